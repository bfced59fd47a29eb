/*
 * Burst-compiled parallel job that turns each input's world position plus target offset into a 2D
 * position in a rect's local space. For each index, the point is projected through the scene
 * camera's projection-view matrix and then unprojected through the inverse of the UI camera's. The
 * result is mapped by the rect's world-to-local matrix, and the per-element offset is added.
 */
using komiyamma.unity.ui;
using Unity.Burst;
using Unity.Collections;
using Unity.Jobs;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.Jobs;

[BurstCompile]
public struct UIFollow3DGoCalculator : IJobParallelFor
{
    [ReadOnly] public NativeArray<UIFollow3DGoComponent> inputs;
    [WriteOnly] public NativeArray<float2> outputs;

    public void Execute(int index)
    {
        var inputData = inputs[index];
        var sceneCameraPMatrix = inputData.sceneCameraPMatrix;
        var sceneCameraVMatrix = inputData.sceneCameraVMatrix;
        var uiCameraPMatrix = inputData.uiCameraPMatrix;
        var uicameraVMatrix = inputData.uiCameraVMatrix;
        var worldPosition = inputData.worldPosition;

        var tfOffset = inputData.targetTfOffset;
        var rectWorldToLocalMatrix  = inputData.rectWorldToLocalMatrix;// Transform Rect
        var offset = inputData.offset; // SelfOffset

        var clipPos = math.mul(math.mul(sceneCameraPMatrix, sceneCameraVMatrix), new float4(worldPosition + tfOffset, 1));// ClipPos = CamrePPos

        // After this divide, xyz are scene-camera NDC in [-1, 1]. Inverting the UI camera's
        // matrices maps those NDC to a point in UI-camera world space.
        clipPos /= clipPos.w; // perspective devide
        var vpNDC = math.mul(math.inverse(math.mul(uiCameraPMatrix, uicameraVMatrix)), clipPos);
        vpNDC /= vpNDC.w;

        var rectNormalizedPos = math.mul(rectWorldToLocalMatrix, vpNDC);
        //offset
        outputs[index] = rectNormalizedPos.xy + offset;
    }
}
