// Stand-in for the Universal Render Pipeline (UnityEngine.Rendering.Universal): the renderer-feature
// and render-pass bases the project's features derive from, with no renderer behind them. A
// renderer would call a feature's AddRenderPasses each frame and run the queued passes' Execute.
using System.Collections.Generic;

namespace UnityEngine.Rendering.Universal
{
    public abstract class ScriptableRendererFeature : ScriptableObject
    {
        public abstract void Create();

        public abstract void AddRenderPasses(ScriptableRenderer renderer, ref RenderingData renderingData);
    }

    public abstract class ScriptableRenderer
    {
        readonly List<ScriptableRenderPass> activeRenderPassQueue = new List<ScriptableRenderPass>();

        public RenderTargetIdentifier cameraColorTarget { get; protected set; }

        public void EnqueuePass(ScriptableRenderPass pass)
        {
            activeRenderPassQueue.Add(pass);
        }
    }

    public abstract class ScriptableRenderPass
    {
        public RenderPassEvent renderPassEvent { get; set; }

        public abstract void Execute(ScriptableRenderContext context, ref RenderingData renderingData);
    }

    public enum RenderPassEvent
    {
        AfterRenderingTransparents = 500,
    }

    public struct RenderingData
    {
        public CameraData cameraData;
    }

    public struct CameraData
    {
        public RenderTextureDescriptor cameraTargetDescriptor;
    }
}
