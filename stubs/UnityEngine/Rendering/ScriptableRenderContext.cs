// Stand-in for the engine's UnityEngine.Rendering.ScriptableRenderContext: the render pipeline's
// link to the GPU, which is not here; executed command buffers are dropped.
namespace UnityEngine.Rendering
{
    public struct ScriptableRenderContext
    {
        public void ExecuteCommandBuffer(CommandBuffer commandBuffer)
        {
        }
    }
}
