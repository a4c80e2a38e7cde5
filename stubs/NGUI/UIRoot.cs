// Stand-in for NGUI's UIRoot: the root of the UI, whose virtual height maps screen pixels to NGUI pixels.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    /// <summary>The virtual height of the UI in NGUI pixels.</summary>
    public int manualHeight = 720;

    /// <summary>NGUI pixels per screen pixel: the virtual height over the screen height.</summary>
    public float pixelSizeAdjustment { get { return (float)manualHeight / Screen.height; } }
}
