/*
 * Each frame the feature hands its single pass the settings' material and the current renderer's
 * colour target. The pass blits that image through the material into a smaller temporary buffer,
 * then copies the buffer back over the source at full size. Nothing is enqueued while no material
 * is set. The static values are read on every Execute, so changes from Lua show on the next frame.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;

/// <summary>
/// Renderer feature that blurs the camera image with a golden-angle bokeh blur: each pixel averages
/// Iteration samples along a spiral of BlurRadius, drawn at 1/RTDownScaling of the screen size by
/// the settings' material. The three values are static, shared by every instance and tuned from Lua.
/// </summary>
public class BokehBlur : ScriptableRendererFeature
{
    [Serializable]
    public class BokehBlurSettings
    {
        public RenderPassEvent renderPassEvent = RenderPassEvent.AfterRenderingTransparents;
        public Material blurMaterial;
    }

    public static float BlurRadius = 1f;
    public static int Iteration = 32;
    public static float RTDownScaling = 2f;

    public BokehBlurSettings settings = new BokehBlurSettings();

    BokehBlurPass blurPass;

    public override void Create()
    {
        blurPass = new BokehBlurPass { renderPassEvent = settings.renderPassEvent };
    }

    public override void AddRenderPasses(ScriptableRenderer renderer, ref RenderingData renderingData)
    {
        if (settings.blurMaterial == null)
            return;
        blurPass.material = settings.blurMaterial;
        // Set again on every call, because the same pass object is reused for each renderer that
        // runs the feature.
        blurPass.source = renderer.cameraColorTarget;
        renderer.EnqueuePass(blurPass);
    }

    class BokehBlurPass : ScriptableRenderPass
    {
        const float GoldenAngle = 2.39996323f;
        static readonly int goldenRotID = Shader.PropertyToID("_GoldenRot");
        static readonly int paramsID = Shader.PropertyToID("_Params");
        static readonly int bufferID = Shader.PropertyToID("_BokehBlurBuffer");

        public Material material;
        public RenderTargetIdentifier source;

        public override void Execute(ScriptableRenderContext context, ref RenderingData renderingData)
        {
            var descriptor = renderingData.cameraData.cameraTargetDescriptor;
            // The cast truncates: a 1920x1080 target with RTDownScaling 2 gives a 960x540 buffer.
            int width = (int)(descriptor.width / RTDownScaling);
            int height = (int)(descriptor.height / RTDownScaling);
            float c = Mathf.Cos(GoldenAngle), s = Mathf.Sin(GoldenAngle);
            // Packs the 2x2 rotation by the golden angle (about 137.5 degrees) into one vector,
            // row by row.
            material.SetVector(goldenRotID, new Vector4(c, s, -s, c));
            // The last two components are the buffer's texel size, e.g. 1/960 and 1/540.
            material.SetVector(paramsID, new Vector4(Iteration, BlurRadius, 1f / width, 1f / height));

            CommandBuffer cmd = CommandBufferPool.Get("BokehBlur");
            cmd.GetTemporaryRT(bufferID, width, height, 0, FilterMode.Bilinear);
            cmd.Blit(source, bufferID, material);
            // The copy back stretches the blurred buffer over the camera image, and bilinear
            // filtering smooths the upscale.
            cmd.Blit(bufferID, source);
            cmd.ReleaseTemporaryRT(bufferID);
            context.ExecuteCommandBuffer(cmd);
            CommandBufferPool.Release(cmd);
        }
    }
}
