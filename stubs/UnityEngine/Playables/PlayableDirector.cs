// Stand-in for the engine's UnityEngine.Playables.PlayableDirector, the timeline player component.
namespace UnityEngine.Playables
{
    public class PlayableDirector : Behaviour
    {
    }
}
