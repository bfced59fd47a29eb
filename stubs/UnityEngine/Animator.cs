// Stand-in for the engine's animation players that the Lua binder names: the legacy Animation
// component and its AnimationState, Animator with its controller, state info, parameters and
// state machine behaviours, the Motion base of clips, and their enums (declarations only; nothing
// is played).
namespace UnityEngine
{
    public class Motion : Object
    {
    }

    public sealed class Animation : Behaviour
    {
    }

    public sealed class AnimationState : TrackedReference
    {
    }

    public enum AnimationBlendMode
    {
    }

    public enum PlayMode
    {
    }

    public enum QueueMode
    {
    }

    public enum WrapMode
    {
    }

    public class Animator : Behaviour
    {
    }

    public struct AnimatorStateInfo
    {
    }

    public enum AnimatorUpdateMode
    {
    }

    public sealed class AnimatorControllerParameter
    {
    }

    public class RuntimeAnimatorController : Object
    {
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
    }
}
