// Stand-in for NGUI's UIScrollView: the bounds of its content widgets in the panel's space, moving the
// panel with its clip offset, and the drag-finished notification that the host raises when a drag ends.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public delegate void OnDragNotification();
    public OnDragNotification onDragFinished;

    /// <summary>The bounds of the active, enabled widgets below it, in its own (the panel's) space.</summary>
    public Bounds bounds
    {
        get
        {
            bool any = false;
            var b = new Bounds(Vector3.zero, Vector3.zero);
            foreach (var w in GetComponentsInChildren<UIWidget>())
            {
                if (!w.enabled) continue;
                foreach (var corner in w.worldCorners)
                {
                    var p = transform.InverseTransformPoint(corner);
                    if (any) b.Encapsulate(p);
                    else b = new Bounds(p, Vector3.zero);
                    any = true;
                }
            }
            return b;
        }
    }

    /// <summary>Moves the panel by the offset and its clip region back, so the content scrolls.</summary>
    public void MoveRelative(Vector3 relative)
    {
        transform.localPosition += relative;
        var panel = GetComponent<UIPanel>();
        if (panel != null) panel.clipOffset -= new Vector2(relative.x, relative.y);
    }
}
