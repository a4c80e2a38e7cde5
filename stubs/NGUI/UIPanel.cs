// Stand-in for NGUI's UIPanel: a clip region on the panel (centre and size), moved by clipOffset as a
// scroll view moves the panel, so that the region stays in place on the screen.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    /// <summary>Centre x, y and size z (width), w (height) in the panel's space.</summary>
    public Vector4 baseClipRegion = Vector4.zero;
    public Vector2 clipOffset = Vector2.zero;

    public Vector4 finalClipRegion { get { return new Vector4(baseClipRegion.x + clipOffset.x, baseClipRegion.y + clipOffset.y, baseClipRegion.z, baseClipRegion.w); } }

    public Vector2 GetViewSize() { return new Vector2(baseClipRegion.z, baseClipRegion.w); }

    /// <summary>The offset that moves the bounds (in the panel's space) inside the clip region; bounds
    /// larger than the region on an axis are moved to cover it instead.</summary>
    public Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
    {
        var r = finalClipRegion;
        return new Vector3(Constrain(min.x, max.x, r.x - r.z * 0.5f, r.x + r.z * 0.5f), Constrain(min.y, max.y, r.y - r.w * 0.5f, r.y + r.w * 0.5f), 0f);
    }

    static float Constrain(float min, float max, float areaMin, float areaMax)
    {
        bool larger = max - min > areaMax - areaMin;
        if (larger ? min > areaMin : min < areaMin) return areaMin - min;
        if (larger ? max < areaMax : max > areaMax) return areaMax - max;
        return 0f;
    }
}
