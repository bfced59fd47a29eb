// Stand-in for Cinemachine's CinemachineImpulseSource component: declaration only.
namespace Cinemachine
{
    public class CinemachineImpulseSource : UnityEngine.MonoBehaviour
    {
    }
}
