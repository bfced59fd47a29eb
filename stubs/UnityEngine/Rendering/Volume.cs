// Stand-in for the engine's UnityEngine.Rendering GraphicsSettings and the render pipeline's Volume
// component (declarations only; no pipeline reads them).
namespace UnityEngine.Rendering
{
    public sealed class GraphicsSettings : Object
    {
    }

    public class Volume : MonoBehaviour
    {
    }
}
