// Stand-in for the engine's UnityEngine.Events UnityEventBase, UnityEvent and UnityEvent<T0>, the
// bases of the UI widgets' event types: declarations only.
namespace UnityEngine.Events
{
    public abstract class UnityEventBase
    {
    }

    public class UnityEvent : UnityEventBase
    {
    }

    public class UnityEvent<T0> : UnityEventBase
    {
    }
}
