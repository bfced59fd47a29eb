// Stand-in for the engine's UnityEngine.Rendering command buffers: commands a render pass records for
// the GPU. There is no GPU here, so they are taken and dropped.
namespace UnityEngine.Rendering
{
    public class CommandBuffer
    {
        public string name { get; set; }

        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter)
        {
        }

        public void ReleaseTemporaryRT(int nameID)
        {
        }

        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest)
        {
        }

        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Material mat)
        {
        }
    }

    public static class CommandBufferPool
    {
        public static CommandBuffer Get(string name)
        {
            return new CommandBuffer { name = name };
        }

        public static void Release(CommandBuffer buffer)
        {
        }
    }

    /// <summary>A render target, named by a shader property id.</summary>
    public struct RenderTargetIdentifier
    {
        readonly int nameID;

        public RenderTargetIdentifier(int nameID)
        {
            this.nameID = nameID;
        }

        public static implicit operator RenderTargetIdentifier(int nameID)
        {
            return new RenderTargetIdentifier(nameID);
        }
    }
}
