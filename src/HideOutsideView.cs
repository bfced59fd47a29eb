using System.Collections.Generic;
using Unity.Collections;
using Unity.Jobs;
using UnityEngine;

/// <summary>
/// Keeps its target active only while this object's position lies in the camera's view, widened
/// by marginRate (0.1 accepts 10% of the screen beyond each edge). Every enabled instance is
/// calculated in one HideOutsideViewCalculator job, once a frame.
/// </summary>
public class HideOutsideView : MonoBehaviour, IComponent<HideOutsideViewComponent, bool>
{
    static readonly List<HideOutsideView> instances = new List<HideOutsideView>();
    static int calculatedFrame = -1;

    public Camera viewCamera;
    public GameObject target;
    public Vector2 marginRate;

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
        return viewCamera != null && target != null;
    }

    public HideOutsideViewComponent Authoring()
    {
        return new HideOutsideViewComponent
        {
            worldPosition = transform.position,
            viewMatrix = viewCamera.worldToCameraMatrix,
            projectionMatrix = viewCamera.projectionMatrix,
            marginRate = marginRate,
        };
    }

    public void ApplyChange(bool value)
    {
        target.SetActive(value);
    }

    void LateUpdate()
    {
        if (calculatedFrame == Time.frameCount)
            return;
        calculatedFrame = Time.frameCount;

        var batch = instances.FindAll(c => c.NeedCalculation());
        var job = new HideOutsideViewCalculator
        {
            inputs = new NativeArray<HideOutsideViewComponent>(batch.Count, Allocator.TempJob),
            outputs = new NativeArray<bool>(batch.Count, Allocator.TempJob),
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
