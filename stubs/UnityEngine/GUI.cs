// Stand-in for UnityEngine.GUI, GUILayout, Gizmos and Cursor (Unity engine): nothing is drawn; the
// labels of the last OnGUI pass are kept in Host.GuiLabels so what the overlay shows can be read.
// As in Unity, a GUI call outside OnGUI throws.
namespace UnityEngine
{
    public static class GUI
    {
        public static void Label(Rect position, string text) { InOnGui(); Host.GuiLabels.Add(text); }

        internal static void InOnGui()
        {
            if (!Host.InOnGui) throw new System.ArgumentException("You can only call GUI functions from inside OnGUI.");
        }

        /// <summary>No one drags the slider here, so it keeps its value, within its range.</summary>
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
        {
            InOnGui();
            return Mathf.Clamp(value, Mathf.Min(leftValue, rightValue), Mathf.Max(leftValue, rightValue));
        }
    }

    public static class GUILayout
    {
        public static void Label(string text) { GUI.InOnGui(); Host.GuiLabels.Add(text); }
    }

    public static class Gizmos
    {
        public static Color color = Color.white;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
    }

    public static class Cursor
    {
        public static CursorLockMode lockState = CursorLockMode.None;
    }

    public enum CursorLockMode { None = 0, Locked = 1, Confined = 2 }
}
