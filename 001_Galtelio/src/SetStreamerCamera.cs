/*
 * On Awake, passes CameraTarget to every MeshStreamerLODGroup on this object or below, inactive
 * ones included.
 */
using UnityEngine;

public class SetStreamerCamera : MonoBehaviour {

    public Camera CameraTarget;

    public void Awake()
    {
        var streamers = GetComponentsInChildren<MeshStreamerLODGroup>(true);
        foreach (var streamer in streamers)
        {
            streamer.SetCamera(CameraTarget);
        }
    }

}
