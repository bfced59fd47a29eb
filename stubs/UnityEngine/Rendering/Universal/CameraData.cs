// Stand-in for the Universal Render Pipeline's camera additions: UniversalAdditionalCameraData,
// CameraRenderType and the CameraExtensions class (declarations only; no camera renders).
namespace UnityEngine.Rendering.Universal
{
    public class UniversalAdditionalCameraData : MonoBehaviour
    {
    }

    public enum CameraRenderType
    {
    }

    public static class CameraExtensions
    {
    }
}
