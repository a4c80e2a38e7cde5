// Stand-in for UnityEngine.QualitySettings (Unity engine): it holds the level and LOD bias set on it.
namespace UnityEngine
{
    public static class QualitySettings
    {
        static int level;

        public static float lodBias = 1f;

        public static int GetQualityLevel() { return level; }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }

        internal static void Reset()
        {
            level = 0;
            lodBias = 1f;
        }
    }
}
