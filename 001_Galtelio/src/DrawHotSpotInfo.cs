/*
 * Logs each Hotspot.StufeChanged notification. Each frame, Index records this instance's one-based
 * position in the Update order, using a static counter that LateUpdate resets.
 */
using UnityEngine;

public class DrawHotSpotInfo : MonoBehaviour
{
    public Rect rect = new Rect(0, 0, 400, 20);
    public Hotspot Target;
    public static int index = 0;
    public int Index;

    void Awake()
    {
        Hotspot.StufeChanged += Stufe;
    }

    void OnDestroy()
    {
        Hotspot.StufeChanged -= Stufe;
    }

    void Stufe(int index, string scene, bool instant)
    {
        Debug.Log("Stufe Changed:" + index + " scene:" + scene);
    }

    void Update()
    {
        index++;
        Index = index;
    }
    void LateUpdate()
    {
        index = 0;
    }
}
