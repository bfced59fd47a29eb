using Unity.Mathematics;

/// <summary>
/// The NDC helpers of the block visibility job. Its last test projects the frustum's ground corners
/// and the block's two triangles to NDC and, per triangle edge, multiplies the side signs of the four
/// corners: the product is 1 unless the edge's line cuts one corner (or three) off the others.
/// </summary>
public static partial class MapStreamerCalculator
{
    /// <summary>Two triangles of three NDC points each.</summary>
    public struct float3x3x2
    {
        public float3x3 c0;
        public float3x3 c1;
    }

    public partial struct CalculateBlockVisibility
    {
        /// <summary>The point's NDC under the world-to-viewport transform, after the divide by w.</summary>
        static float3 WorldToToNDC(float3 p, ref float4x4 worldToViewPort)
        {
            float4 clip = math.mul(worldToViewPort, new float4(p, 1));
            clip /= clip.w;
            return clip.xyz;
        }

        /// <summary>
        /// Side of p against the edge a->b in NDC xy, never zero: 1 on its left or on its line (the z
        /// of the cross product of a->b and a->p is not negative), -1 on its right.
        /// </summary>
        static float nzDot(float3 a, float3 b, float3 p)
        {
            float crossZ = (b.x - a.x) * (p.y - a.y) - (b.y - a.y) * (p.x - a.x);
            return crossZ >= 0 ? 1f : -1f;
        }
    }
}
