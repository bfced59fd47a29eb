/*
 * Holds a world position, view and projection matrices, and a 2D margin rate as plain struct data.
 */
using Unity.Mathematics;

public struct HideOutsideViewComponent {
    public float3 worldPosition;
    public float4x4 viewMatrix;
    public float4x4 projectionMatrix;
    public float2 marginRate;
}
