// Stand-in for the engine's UnityEngine.Screen: a fixed window size of this desktop player.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; set; } = 1280;

        public static int height { get; set; } = 720;

        public static int sleepTimeout { get; set; }
    }
}
