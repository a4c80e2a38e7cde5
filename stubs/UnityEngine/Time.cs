// Stand-in for UnityEngine.Time (Unity engine): the host sets deltaTime each frame and time follows.
namespace UnityEngine
{
    public static class Time
    {
        static double now;

        public static float deltaTime { get; private set; }
        public static float time { get { return (float)now; } }
        public static int frameCount { get; private set; }
        internal static double timeAsDouble { get { return now; } }

        internal static void Advance(float dt)
        {
            deltaTime = dt;
            now += dt;
            frameCount++;
        }

        internal static void Reset()
        {
            now = 0;
            deltaTime = 0;
            frameCount = 0;
        }
    }
}
