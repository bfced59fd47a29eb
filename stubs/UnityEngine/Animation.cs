// Stand-in for the engine's animation assets that the wraps name: AnimationCurve and AnimationClip
// (declarations only; nothing is sampled or played).
namespace UnityEngine
{
    public class AnimationCurve
    {
    }

    public sealed class AnimationClip : Motion
    {
    }
}
