// Stand-in for Cinemachine's cameras and their nested rig/pipeline delegates that the delegate glue
// names.
using UnityEngine;

namespace Cinemachine
{
    public class CinemachineComponentBase : MonoBehaviour
    {
    }

    public class CinemachineVirtualCamera : MonoBehaviour
    {
        public delegate Transform CreatePipelineDelegate(CinemachineVirtualCamera vcam, string name, CinemachineComponentBase[] copyFrom);

        public delegate void DestroyPipelineDelegate(GameObject pipeline);
    }

    public class CinemachineFreeLook : MonoBehaviour
    {
        public delegate CinemachineVirtualCamera CreateRigDelegate(CinemachineFreeLook vcam, string name, CinemachineVirtualCamera copyFrom);

        public delegate void DestroyRigDelegate(GameObject rig);
    }
}
