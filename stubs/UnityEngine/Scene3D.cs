// Stand-in for the engine's 3D scene types that the Lua binder names: colliders, Rigidbody, Physics
// and Physics2D, the mesh, skinned, line, trail and particle renderers, ParticleSystem and its main
// module, MaterialPropertyBlock, ShaderVariantCollection, RenderTexture, TextMesh, the text
// generator, the audio behaviour base, TrackedReference and the engine enums they use
// (declarations only; nothing collides, moves, draws or plays).
namespace UnityEngine
{
    public class Collider : Component
    {
    }

    public class BoxCollider : Collider
    {
    }

    public class SphereCollider : Collider
    {
    }

    public class MeshCollider : Collider
    {
    }

    public class CapsuleCollider : Collider
    {
    }

    public class CharacterController : Collider
    {
    }

    public class Rigidbody : Component
    {
    }

    public class Physics
    {
    }

    public class Physics2D
    {
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    public sealed class LineRenderer : Renderer
    {
    }

    public sealed class TrailRenderer : Renderer
    {
    }

    public sealed class ParticleSystemRenderer : Renderer
    {
    }

    public sealed class ParticleSystem : Component
    {
        public struct MainModule
        {
        }
    }

    public sealed class MaterialPropertyBlock
    {
    }

    public sealed class ShaderVariantCollection : Object
    {
    }

    public class RenderTexture : Texture
    {
    }

    public enum RenderTextureFormat
    {
    }

    public enum SkinWeights
    {
    }

    public enum LightType
    {
    }

    public enum Space
    {
    }

    public sealed class TextMesh : Component
    {
    }

    public sealed class TextGenerator
    {
    }

    public struct TextGenerationSettings
    {
    }

    public enum TextAnchor
    {
    }

    public enum HorizontalWrapMode
    {
    }

    public class AudioBehaviour : Behaviour
    {
    }

    public class TrackedReference
    {
    }
}
