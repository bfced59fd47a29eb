// Stand-in for the engine's UnityEngine.Rendering.RenderPipelineManager and OnDemandRendering:
// EngineLoop raises beginFrameRendering once a frame, after the scripts' LateUpdate; nothing renders.
using System;

namespace UnityEngine.Rendering
{
    public static class RenderPipelineManager
    {
        public static event Action<ScriptableRenderContext, Camera[]> beginFrameRendering;

        internal static void BeginFrameRendering()
        {
            beginFrameRendering?.Invoke(new ScriptableRenderContext(), new Camera[0]);
        }
    }

    public static class OnDemandRendering
    {
        public static int renderFrameInterval { get; set; } = 1;
    }
}
