// Stand-in for Slate's ActionClip, ActorActionClip<T> and CutsceneTrack (Slate Cinematic Sequencer): the calls a cutscene makes on a clip.
using UnityEngine;

namespace Slate
{
    /// <summary>A track of a cutscene: its clips are its child objects; it animates its actor.</summary>
    public class CutsceneTrack : MonoBehaviour
    {
        public GameObject actor;
    }

    public abstract class ActionClip : MonoBehaviour
    {
        public float startTime { get; set; }
        public float endTime { get { return startTime + length; } }
        public virtual float length { get { return 0; } set { } }
        public virtual float blendIn { get { return 0; } set { } }
        public virtual float blendOut { get { return 0; } set { } }
        public virtual string info { get { return GetType().Name; } }
        public virtual bool isValid { get { return true; } }

        /// <summary>The track on the clip's parent object.</summary>
        public CutsceneTrack parent { get { return transform.parent != null ? transform.parent.GetComponent<CutsceneTrack>() : null; } }

        /// <summary>At the clip's own time (0 at its start): rises from 0 to 1 over blendIn, falls to 0 over the last blendOut.</summary>
        public float GetClipWeight(float time)
        {
            return Mathf.Clamp01(Mathf.Min(blendIn > 0 ? time / blendIn : 1, blendOut > 0 ? (length - time) / blendOut : 1));
        }

        // What a cutscene calls, with the clip's own times: it enters the clip, updates it while it
        // plays and exits it past its end; rewound, it enters it from its end and leaves it before its start.
        public void Enter() { OnEnter(); }
        public void Update(float time, float previousTime) { OnUpdate(time, previousTime); }
        public void Exit() { OnExit(); }
        public void ReverseEnter() { OnReverseEnter(); }
        public void Reverse() { OnReverse(); }

        protected virtual void OnEnter() { }
        protected virtual void OnUpdate(float time, float previousTime) { OnUpdate(time); }
        protected virtual void OnUpdate(float time) { }
        protected virtual void OnExit() { }
        protected virtual void OnReverseEnter() { }
        protected virtual void OnReverse() { }
    }

    /// <summary>A clip on the T of its track's actor.</summary>
    public abstract class ActorActionClip<T> : ActionClip where T : Component
    {
        public T actor { get { var track = parent; return track != null && track.actor != null ? track.actor.GetComponent<T>() : null; } }
        public override bool isValid { get { return actor != null; } }
    }
}
