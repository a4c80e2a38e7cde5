using UnityEngine;
using UnityEngine.XR;

namespace HutongGames.PlayMaker.Actions
{
    public static class ShouldBeVR
    {
        /// <summary>
        /// In the editor the argument decides; in a player, whether an XR display is active.
        /// </summary>
        public static bool GetShouldBeVRActive(bool showVRInEditor)
        {
            if (Application.isEditor)
            {
                return showVRInEditor;
            }

            return XRSettings.isDeviceActive;
        }
    }
}
