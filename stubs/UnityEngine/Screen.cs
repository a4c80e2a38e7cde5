// Stand-in for UnityEngine.Screen (Unity engine): the size and display modes that the host gives
// (Host.SetScreenSize, Host.SetResolutions); SetResolution changes them as a desktop player does.
namespace UnityEngine
{
    public static class Screen
    {
        static int w = 1920, h = 1080;
        static FullScreenMode mode = FullScreenMode.FullScreenWindow;
        internal static Resolution[] modes = new Resolution[0];

        public static int width { get { return w; } }
        public static int height { get { return h; } }
        public static Resolution[] resolutions { get { return (Resolution[])modes.Clone(); } }
        public static FullScreenMode fullScreenMode { get { return mode; } set { mode = value; } }

        public static bool fullScreen
        {
            get { return mode != FullScreenMode.Windowed; }
            set { mode = value ? FullScreenMode.FullScreenWindow : FullScreenMode.Windowed; }
        }

        public static void SetResolution(int width, int height, FullScreenMode fullscreenMode)
        {
            // Width and height change at once here; in Unity, a new resolution takes effect only
            // when the current frame has finished.
            SetSize(width, height);
            mode = fullscreenMode;
        }

        internal static void SetSize(int width, int height)
        {
            w = width;
            h = height;
        }

        internal static void Reset()
        {
            SetSize(1920, 1080);
            mode = FullScreenMode.FullScreenWindow;
            modes = new Resolution[0];
        }
    }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public int refreshRate { get; set; }

        public override string ToString() { return width + " x " + height + " @ " + refreshRate + "Hz"; }
    }

    public enum FullScreenMode { ExclusiveFullScreen = 0, FullScreenWindow = 1, MaximizedWindow = 2, Windowed = 3 }
}
