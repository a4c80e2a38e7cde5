using System;
using UnityEngine;

public class Hotspot : MonoBehaviour
{
    /// <summary>
    /// Raised with the new stage's index, its scene and whether the change is instant.
    /// </summary>
    public static event Action<int, string, bool> StufeChanged;

    public void ChangeStufe(int index, string scene, bool instant)
    {
        if (StufeChanged != null)
        {
            StufeChanged(index, scene, instant);
        }
    }
}
