using System.Collections.Generic;
using Unity.Collections;
using Unity.Jobs;
using Unity.Mathematics;
using UnityEngine;

/// <summary>
/// Keeps this UI element over a 3D target: the target's position plus targetOffset, seen by the
/// scene camera, is placed at the same screen point in front of the UI camera, and the element's
/// local position becomes that point in its parent's space plus offset. Every enabled instance is
/// calculated in one UIFollow3DGoCalculator job, once a frame.
/// </summary>
public class UIFollow3DGo : MonoBehaviour, IComponent<UIFollow3DGoComponent, float2>
{
    static readonly List<UIFollow3DGo> instances = new List<UIFollow3DGo>();
    static int calculatedFrame = -1;

    public Transform target;
    public Vector3 targetOffset;
    public Camera sceneCamera;
    public Camera uiCamera;
    public Vector2 offset;

    void OnEnable()
    {
        instances.Add(this);
    }

    void OnDisable()
    {
        instances.Remove(this);
    }

    public bool NeedCalculation()
    {
        return target != null && sceneCamera != null && uiCamera != null;
    }

    public UIFollow3DGoComponent Authoring()
    {
        var parent = transform.parent;
        return new UIFollow3DGoComponent
        {
            worldPosition = target.position,
            targetTfOffset = targetOffset,
            sceneCameraVMatrix = sceneCamera.worldToCameraMatrix,
            sceneCameraPMatrix = sceneCamera.projectionMatrix,
            uiCameraVMatrix = uiCamera.worldToCameraMatrix,
            uiCameraPMatrix = uiCamera.projectionMatrix,
            rectWorldToLocalMatrix = parent != null ? parent.worldToLocalMatrix : Matrix4x4.identity,
            offset = offset,
        };
    }

    public void ApplyChange(float2 value)
    {
        transform.localPosition = new Vector3(value.x, value.y, transform.localPosition.z);
    }

    void LateUpdate()
    {
        if (calculatedFrame == Time.frameCount)
            return;
        calculatedFrame = Time.frameCount;

        var batch = instances.FindAll(c => c.NeedCalculation());
        var job = new UIFollow3DGoCalculator
        {
            inputs = new NativeArray<UIFollow3DGoComponent>(batch.Count, Allocator.TempJob),
            outputs = new NativeArray<float2>(batch.Count, Allocator.TempJob),
        };
        for (int i = 0; i < batch.Count; i++)
            job.inputs[i] = batch[i].Authoring();
        job.Schedule(batch.Count, 16).Complete();
        for (int i = 0; i < batch.Count; i++)
            batch[i].ApplyChange(job.outputs[i]);
        job.inputs.Dispose();
        job.outputs.Dispose();
    }
}
