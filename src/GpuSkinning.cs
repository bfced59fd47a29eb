using UnityEngine;

/// <summary>
/// Component for GPU skinning (baked animation played on the GPU). Only the Lua binder names it;
/// nothing in this project calls it, so it declares no members of its own.
/// </summary>
public class GpuSkinning : MonoBehaviour
{
}
