/*
 * In Awake, unless EnableScript is off, asks ShouldBeVR.GetShouldBeVRActive (passing
 * ShowVRInEditor) whether VR applies. It then activates the VR objects and deactivates the NotVR
 * ones, or the reverse, skipping null entries.
 */
using UnityEngine;
using HutongGames.PlayMaker.Actions;


public class DeactivateOnPlatform : MonoBehaviour
{
    public bool EnableScript = true;
    public bool ShowVRInEditor = false;
    public bool ShowOnIOS = true;
    public bool ShowOnAndroid = true;

    public GameObject[] VR;
    public GameObject[] NotVR;

    void Awake()
    {
        if (EnableScript)
        {
            bool showVR = ShouldBeVR.GetShouldBeVRActive(ShowVRInEditor);

            SetActiveGOs(VR, showVR);
            SetActiveGOs(NotVR, !showVR);
        }
    }

    void SetActiveGOs(GameObject[] list, bool value)
    {
        for (int i = 0; i < list.Length; i++)
        {
            if (list[i] == null)
                continue;
            list[i].SetActive(value);
        }
    }
}
