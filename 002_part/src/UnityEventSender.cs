/*
 * Invokes the listeners wired to its UnityEvent whenever SendEvent is called.
 */
using UnityEngine;
using UnityEngine.Events;

public class UnityEventSender : MonoBehaviour
{
	public UnityEvent Event;

	public void SendEvent()
	{
		Event.Invoke();
	}
}
