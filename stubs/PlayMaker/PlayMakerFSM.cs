// Stand-in for PlayMaker's PlayMakerFSM, Fsm, FsmStateAction and ActionHelpers (HutongGames PlayMaker).
// A plain stand-in: no state graph. Each FSM holds its named variables (FsmVariables, and the static
// FsmVariables.GlobalVariables) and records every event it is sent, in order, in SentEvents
// (SendEvent, Fsm.SendEventToFsmOnGameObject, and FsmStateAction.Event from its actions).
// Host use: fsm.EnterState(action1, action2...) enters a state made of those actions as PlayMaker does:
// each action gets its Fsm and Owner, then OnEnter is called in order; each frame (the component's
// Update) OnUpdate is called on each action that has not called Finish(). action.Finished tells
// whether it finished. Declare an FSM's variables with fsm.FsmVariables.Add(new FsmFloat("x")).
using System.Collections.Generic;
using System.Linq;
using HutongGames.PlayMaker;
using UnityEngine;

public class PlayMakerFSM : MonoBehaviour
{
    public PlayMakerFSM() { Fsm = new Fsm(this); }

    public Fsm Fsm { get; private set; }
    public FsmVariables FsmVariables { get { return Fsm.Variables; } }
    public string FsmName { get { return Fsm.Name; } set { Fsm.Name = value; } }
    /// <summary>Every event this FSM was sent, in order.</summary>
    public List<string> SentEvents { get { return Fsm.SentEvents; } }

    public void SendEvent(string eventName) { Fsm.Event(eventName); }

    /// <summary>Host: enters a state made of these actions (Fsm and Owner set, OnEnter each in order).</summary>
    public void EnterState(params FsmStateAction[] actions) { Fsm.EnterState(actions); }

    void Update() { Fsm.Update(); }
}

namespace HutongGames.PlayMaker
{
    public class Fsm
    {
        FsmStateAction[] state = new FsmStateAction[0];

        public Fsm(MonoBehaviour owner) { Owner = owner; }

        public string Name = "FSM";
        public MonoBehaviour Owner { get; private set; }
        public GameObject GameObject { get { return Owner != null ? Owner.gameObject : null; } }
        public FsmVariables Variables = new FsmVariables();
        public readonly List<string> SentEvents = new List<string>();

        public void Event(string eventName) { SentEvents.Add(eventName); }

        public void Event(FsmEvent fsmEvent)
        {
            if (fsmEvent != null) Event(fsmEvent.Name);
        }

        /// <summary>Sends the event to each FSM of that name on the object (every FSM when the name is empty).</summary>
        public void SendEventToFsmOnGameObject(GameObject gameObject, string fsmName, string fsmEvent)
        {
            if (gameObject == null) return;
            foreach (var fsm in gameObject.GetComponents<PlayMakerFSM>())
                if (string.IsNullOrEmpty(fsmName) || fsm.FsmName == fsmName) fsm.SendEvent(fsmEvent);
        }

        public GameObject GetOwnerDefaultTarget(FsmOwnerDefault ownerDefault)
        {
            if (ownerDefault == null) return null;
            return ownerDefault.OwnerOption == OwnerDefaultOption.UseOwner ? GameObject : ownerDefault.GameObject.Value;
        }

        public void EnterState(params FsmStateAction[] actions)
        {
            state = actions;
            foreach (var a in actions) a.Init(this);
            foreach (var a in actions) a.OnEnter();
        }

        internal void Update()
        {
            foreach (var a in state.ToArray()) if (!a.Finished) a.OnUpdate();
        }
    }

    public abstract class FsmStateAction
    {
        public Fsm Fsm { get; private set; }
        public GameObject Owner { get { return Fsm != null ? Fsm.GameObject : null; } }
        public bool Finished { get; private set; }

        internal void Init(Fsm fsm)
        {
            Fsm = fsm;
            Finished = false;
        }

        public virtual void Reset() { }
        public virtual void OnEnter() { }
        public virtual void OnUpdate() { }

        public void Finish() { Finished = true; }

        /// <summary>Sends the event to the action's FSM; a null event is ignored.</summary>
        public void Event(FsmEvent fsmEvent) { Fsm.Event(fsmEvent); }
    }

    public class FsmEvent
    {
        public FsmEvent(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public enum OwnerDefaultOption { UseOwner, SpecifyGameObject }

    public class FsmOwnerDefault
    {
        public OwnerDefaultOption OwnerOption;
        public FsmGameObject GameObject = new FsmGameObject();
    }

    public static class ActionHelpers
    {
        /// <summary>The object's FSM of that name, or its first FSM when no name is given.</summary>
        public static PlayMakerFSM GetGameObjectFsm(GameObject go, string fsmName = null)
        {
            return go.GetComponents<PlayMakerFSM>().FirstOrDefault(f => string.IsNullOrEmpty(fsmName) || f.FsmName == fsmName);
        }
    }
}
