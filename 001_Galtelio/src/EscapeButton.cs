/*
 * Invokes OnClick on each frame the Escape key goes down.
 */
using UnityEngine;
using UnityEngine.Events;

public class EscapeButton : MonoBehaviour
{
    public UnityEvent OnClick;

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape) && OnClick != null)
            OnClick.Invoke();
    }

}
