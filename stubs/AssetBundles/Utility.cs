// Stand-in for AssetBundles.Utility (Unity's AssetBundle Manager): the name of the platform folder
// that holds the bundles built for the running platform.
using UnityEngine;

namespace AssetBundles
{
    public class Utility
    {
        public static string GetPlatformName()
        {
            switch (Application.platform)
            {
                case RuntimePlatform.IPhonePlayer: return "iOS";
                case RuntimePlatform.WindowsPlayer: case RuntimePlatform.WindowsEditor: return "Windows";
                case RuntimePlatform.OSXPlayer: case RuntimePlatform.OSXEditor: return "OSX";
                case RuntimePlatform.LinuxPlayer: case RuntimePlatform.LinuxEditor: return "Linux";
                case RuntimePlatform.WebGLPlayer: return "WebGL";
                default: return Application.platform.ToString();
            }
        }
    }
}
