// Stand-in for the engine's UnityEngine.Time: real time and a frame count, advanced by EngineLoop.
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// The stopwatch starts when this class is first used. So realtimeSinceStartup counts from
        /// then, not from application start as in Unity.
        /// </summary>
        static readonly Stopwatch clock = Stopwatch.StartNew();
        static float frameStart;
        static float lastFrameStart;

        public static float realtimeSinceStartup
        {
            get { return (float)clock.Elapsed.TotalSeconds; }
        }

        public static float time
        {
            get { return frameStart; }
        }

        public static float unscaledDeltaTime
        {
            get { return frameStart - lastFrameStart; }
        }

        public static float deltaTime
        {
            get { return unscaledDeltaTime * timeScale; }
        }

        public static float timeScale { get; set; } = 1f;

        public static int frameCount { get; private set; }

        internal static void BeginFrame()
        {
            lastFrameStart = frameCount == 0 ? realtimeSinceStartup : frameStart;
            frameStart = realtimeSinceStartup;
            frameCount++;
        }
    }
}
