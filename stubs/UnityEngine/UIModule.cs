// Stand-in for the engine's CanvasGroup, RectTransformUtility and GUIUtility: declarations only.
namespace UnityEngine
{
    public sealed class CanvasGroup : Behaviour
    {
    }

    public sealed class RectTransformUtility
    {
    }

    public class GUIUtility
    {
    }
}
