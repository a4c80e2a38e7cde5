// Stand-in for NGUI's UICenterOnChild: it springs its panel until a child sits in the middle of the
// clip region, then calls onFinished.
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnFinished();
    public OnFinished onFinished;
    public float springStrength = 8f;

    UIPanel panel;
    Vector3 target;
    bool moving;

    /// <summary>Starts moving the panel above so that the child comes to the middle of its clip region.</summary>
    public void CenterOn(Transform child)
    {
        panel = GetComponentInParent<UIPanel>();
        var r = panel.finalClipRegion;
        var p = panel.transform.InverseTransformPoint(child.position);
        target = panel.transform.localPosition + new Vector3(r.x - p.x, r.y - p.y, 0f);
        moving = true;
    }

    void Update()
    {
        if (!moving) return;
        var t = panel.transform;
        var next = Vector3.Lerp(t.localPosition, target, 1f - Mathf.Exp(-springStrength * Time.deltaTime));
        if ((target - next).sqrMagnitude < 0.0001f) next = target;
        var delta = next - t.localPosition;
        t.localPosition = next;
        panel.clipOffset -= new Vector2(delta.x, delta.y);
        if (next != target) return;
        moving = false;
        if (onFinished != null) onFinished();
    }
}
