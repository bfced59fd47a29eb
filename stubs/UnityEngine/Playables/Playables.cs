// Stand-in for the engine's UnityEngine.Playables types that the timeline wraps name: the playable
// asset base and the playable, graph and binding handles (declarations only; nothing is played).
namespace UnityEngine.Playables
{
    public abstract class PlayableAsset : ScriptableObject
    {
    }

    public struct Playable
    {
    }

    public struct PlayableGraph
    {
    }

    public struct PlayableBinding
    {
    }
}
