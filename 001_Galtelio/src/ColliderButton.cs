/*
 * Relays an OnClick message sent to this object to the Click event's listeners.
 */
using UnityEngine;
using UnityEngine.Events;

public class ColliderButton : MonoBehaviour
{
    public UnityEvent Click;

    private void OnClick()
    {
        if (Click != null)
        {
            Click.Invoke();
        }
    }
}
