/*
 * When the UICenterOnChild finishes centering, sends dropEventName to the assigned FSM. If no
 * UICenterOnChild is assigned or found, the component disables itself.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class CenterOnChildToPlaymaker : MonoBehaviour {

    public UICenterOnChild centerScript;

    public string dropEventName = "OnDrop";

    public PlayMakerFSM fsm;
	// Use this for initialization
	void Start () {
		if(!centerScript) {
			centerScript = GetComponent<UICenterOnChild>();
		}
		if(centerScript) {
			// Unsubscribing first prevents a double subscription.
			centerScript.onFinished -= onFinished;
			centerScript.onFinished += onFinished;
		} else {
			this.enabled = false;
		}
	}

	public void onFinished() {
        fsm.Fsm.SendEventToFsmOnGameObject(fsm.gameObject, fsm.Fsm.Name, dropEventName);
    }
}
