/*
 * Passes the float given to SendEvent on to every listener of its event.
 */
using UnityEngine;
using UnityEngine.Events;

public class UnityFloatEventSender : MonoBehaviour
{
	[System.Serializable]
	public class FloatEvent : UnityEvent<float> { }
	public FloatEvent Event;

	public void SendEvent(float value)
	{
		Event.Invoke(value);
	}
}
