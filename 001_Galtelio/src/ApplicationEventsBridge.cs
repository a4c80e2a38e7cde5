/*
 * Forwards application pause and resume to a PlayMaker FSM as the events appPause and appReturn.
 * OnEnable falls back to an FSM on the same object, and the component disables itself when it
 * finds none.
 */
using HutongGames.PlayMaker;
using UnityEngine;

public class ApplicationEventsBridge : MonoBehaviour
{
	public PlayMakerFSM targetFSM;

	void OnEnable()
	{
		if (targetFSM == null)
		{
            targetFSM = GetComponent<PlayMakerFSM>();
		}

		if (targetFSM == null)
		{
			enabled = false;
			Debug.LogWarning("No Fsm Target assigned");
		}
	}

    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus) //If the application is in pause mode
        {
            targetFSM.SendEvent("appPause"); //Send an event to PlayMaker
            Debug.Log("pause");
        }
        if (!pauseStatus)
        {
            targetFSM.SendEvent("appReturn");
            Debug.Log("return");
        }
    }
}
