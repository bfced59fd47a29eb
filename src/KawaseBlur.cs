using UnityEngine.Rendering.Universal;

/// <summary>
/// Renderer feature for a Kawase blur. Only the Lua binder names it; nothing in this project
/// configures or calls it, so it declares no members of its own.
/// </summary>
public abstract class KawaseBlur : ScriptableRendererFeature
{
}
