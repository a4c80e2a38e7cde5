// Stand-in for UnityEngine.XR.XRSettings (Unity engine): whether an XR display is active, as the host sets it
// (Host.XRDeviceActive).
namespace UnityEngine.XR
{
    public static class XRSettings
    {
        internal static bool deviceActive;

        static XRSettings() { Host.Cleared += () => deviceActive = false; }

        public static bool isDeviceActive { get { return deviceActive; } }
    }
}
