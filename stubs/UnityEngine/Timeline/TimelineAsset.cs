// Stand-in for the engine's UnityEngine.Timeline TimelineAsset, TimelineClip and SignalEmitter
// (declarations only; nothing is played).
namespace UnityEngine.Timeline
{
    public class TimelineAsset : Playables.PlayableAsset
    {
    }

    public class TimelineClip
    {
    }

    public class SignalEmitter : Marker
    {
    }
}
