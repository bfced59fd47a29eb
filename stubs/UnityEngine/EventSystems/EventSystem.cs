// Stand-in for the engine's UnityEngine.EventSystems EventSystem, EventTrigger, BaseRaycaster,
// RaycastResult and AbstractEventData: declarations only.
namespace UnityEngine.EventSystems
{
    public abstract class AbstractEventData
    {
    }

    public class EventSystem : UIBehaviour
    {
    }

    public class EventTrigger : MonoBehaviour
    {
    }

    public abstract class BaseRaycaster : UIBehaviour
    {
    }

    public struct RaycastResult
    {
    }
}
