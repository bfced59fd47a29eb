using komiyamma.unity.ui;
using Unity.Burst;
using Unity.Collections;
using Unity.Jobs;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.Jobs;

[BurstCompile]
public struct HideOutsideViewCalculator : IJobParallelFor
{
    [ReadOnly] public NativeArray<HideOutsideViewComponent> inputs;
    [WriteOnly] public NativeArray<bool> outputs;

    /// <summary>
    /// Writes true when the world position, projected to 0..1 viewport space, lies inside the
    /// screen widened by marginRate on each side; a margin of 0.1 accepts x from -0.1 to 1.1.
    /// </summary>
    public void Execute(int index)
    {
        var inputData = inputs[index];

        var marginRate = inputData.marginRate;
        var viewMatrix = inputData.viewMatrix;
        var projectionMatrix = inputData.projectionMatrix;
        var world = inputData.worldPosition;

        var clipPos = math.mul(projectionMatrix, math.mul( viewMatrix, new float4( world , 1) ));

        // Points behind the camera, where w is negative, would come out mirrored by the divide, so
        // they count as outside.
        var inFront = clipPos.w > 0;
        clipPos /= clipPos.w; // perspective devide
        clipPos.xy = (clipPos.xy + 1.0f) / 2.0f; // Map range from [-1, 1] to [0, 1]

        // 这里用NDC坐标判断是否在可见范围内
        outputs[index] = inFront
                && clipPos.x > -marginRate.x
                && clipPos.x < 1.0f + marginRate.x
                && clipPos.y > -marginRate.y
                && clipPos.y < 1.0f + marginRate.y;
    }
}
