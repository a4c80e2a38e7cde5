// Stand-in for UnityEngine.SystemInfo (Unity engine): the device model that the host sets (Host.DeviceModel).
namespace UnityEngine
{
    public static class SystemInfo
    {
        internal static string model;

        static SystemInfo() { Reset(); Host.Cleared += Reset; }

        static void Reset() { model = "PC"; }

        public static string deviceModel { get { return model; } }
    }
}
