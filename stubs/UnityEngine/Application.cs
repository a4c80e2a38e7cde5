// Stand-in for UnityEngine.Application (Unity engine): the platform, editor flag and folders are
// set by the host (Host.cs); the system language comes from the machine's culture.
using System;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        internal static bool editor;
        internal static RuntimePlatform runtimePlatform;
        internal static string streaming, persistent;

        static Application() { Reset(); }

        public static bool isEditor { get { return editor; } }
        /// <summary>
        /// Always true here, even when isEditor is set; Unity gives false in the editor outside
        /// play mode.
        /// </summary>
        public static bool isPlaying { get { return true; } }
        public static RuntimePlatform platform { get { return runtimePlatform; } }
        public static bool isMobilePlatform { get { return runtimePlatform == RuntimePlatform.Android || runtimePlatform == RuntimePlatform.IPhonePlayer; } }
        public static string streamingAssetsPath { get { return streaming; } }
        public static string persistentDataPath { get { return persistent; } }

        /// <summary>The language of the machine's culture, by its English name.</summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                var culture = CultureInfo.CurrentUICulture;
                while (!culture.IsNeutralCulture && !Equals(culture.Parent, CultureInfo.InvariantCulture)) culture = culture.Parent;
                SystemLanguage language;
                string english = culture.EnglishName.Split(' ', '(')[0];
                return Enum.TryParse(english, out language) ? language : SystemLanguage.Unknown;
            }
        }

        internal static void Reset()
        {
            editor = false;
            runtimePlatform = RuntimePlatform.LinuxPlayer;
            streaming = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
            // Unity builds this path from the company and product names; here it is a fixed folder
            // under the local application data folder.
            persistent = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Program");
        }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
        Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian, Japanese, Korean,
        Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian,
        Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown
    }
}
