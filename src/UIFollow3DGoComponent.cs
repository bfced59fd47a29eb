/*
 * Holds a world position and target offset, view and projection matrices for two cameras, a
 * world-to-local matrix and a 2D offset.
 */
using Unity.Mathematics;

public struct UIFollow3DGoComponent {
    public float3 worldPosition;
    public float3 targetTfOffset;
    public float4x4 sceneCameraVMatrix;
    public float4x4 sceneCameraPMatrix;
    public float4x4 uiCameraVMatrix;
    public float4x4 uiCameraPMatrix;
    public float4x4 rectWorldToLocalMatrix;
    public float2 offset;
}
