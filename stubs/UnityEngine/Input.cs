// Stand-in for UnityEngine.Input (Unity engine): the host sets the mouse, keys, buttons, axes and
// touches (Host.cs); a key or button counts as down in the first frame that sees it pressed.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        internal static Vector3 mouse;
        internal static readonly HashSet<string> held = new HashSet<string>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        internal static Touch[] touchList = new Touch[0];
        static readonly HashSet<string> lastFrame = new HashSet<string>();
        static readonly HashSet<string> down = new HashSet<string>();

        public static Vector3 mousePosition { get { return mouse; } }
        public static bool GetMouseButton(int button) { return held.Contains("mouse" + button); }
        public static bool GetMouseButtonDown(int button) { return down.Contains("mouse" + button); }
        public static bool GetKeyDown(KeyCode key) { return down.Contains("key" + key); }
        public static bool GetButtonDown(string buttonName) { return down.Contains("button" + buttonName); }

        /// <summary>
        /// An axis the host has not set gives 0 here, unlike Unity, which throws an
        /// ArgumentException for an axis that is not set up in the Input Manager.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            float value;
            return axes.TryGetValue(axisName, out value) ? value : 0f;
        }

        public static int touchCount { get { return touchList.Length; } }
        public static Touch[] touches { get { return (Touch[])touchList.Clone(); } }

        internal static void BeginFrame()
        {
            down.Clear();
            foreach (var h in held) if (!lastFrame.Contains(h)) down.Add(h);
        }

        internal static void EndFrame()
        {
            lastFrame.Clear();
            lastFrame.UnionWith(held);
        }

        internal static void Reset()
        {
            mouse = Vector3.zero;
            held.Clear();
            axes.Clear();
            lastFrame.Clear();
            down.Clear();
            touchList = new Touch[0];
        }
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        Mouse0 = 323, Mouse1 = 324, Mouse2 = 325
    }
}
