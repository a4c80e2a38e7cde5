/*
 * Forwards a named event to every assigned PlayMaker state machine, skipping empty slots.
 */
using UnityEngine;

public class SendPlaymakerEvents : MonoBehaviour 
{
	public PlayMakerFSM[] Targets;

	public void Send(string value)
	{
		for (int i = 0; i < Targets.Length; i++) {
			if (Targets[i] != null) {
				Targets[i].SendEvent(value);
			}
		}
	}
}
