// Stand-in for Cinemachine's cameras and their nested rig/pipeline delegates that the delegate glue
// names, and the free-look camera that its wrap exposes. Settings are kept as set; what Cinemachine
// computes each frame to place the camera (rigs, camera state, positions from input) gives the
// neutral value or does nothing.
using UnityEngine;

namespace Cinemachine
{
    public interface ICinemachineCamera
    {
    }

    public struct CameraState
    {
    }

    public struct LensSettings
    {
    }

    public struct AxisState
    {
        public struct Recentering
        {
        }
    }

    public sealed class CinemachineCore
    {
        public enum Stage
        {
            Body = 0,
            Aim = 1,
            Noise = 2,
            Finalize = 3,
        }
    }

    public class CinemachineComponentBase : MonoBehaviour
    {
    }

    public class CinemachineTransposer : CinemachineComponentBase
    {
        public enum BindingMode
        {
            LockToTargetOnAssign = 0,
            LockToTargetWithWorldUp = 1,
            LockToTargetNoRoll = 2,
            LockToTarget = 3,
            WorldSpace = 4,
            SimpleFollowWithWorldUp = 5,
        }
    }

    public class CinemachineOrbitalTransposer : CinemachineTransposer
    {
        public struct Heading
        {
        }
    }

    public abstract class CinemachineVirtualCameraBase : MonoBehaviour, ICinemachineCamera
    {
        public struct TransitionParams
        {
        }

        public bool PreviousStateIsValid { get; set; }

        public virtual bool IsLiveChild(ICinemachineCamera vcam, bool dominantChildOnly = false)
        {
            return false;
        }

        public virtual void OnTargetObjectWarped(Transform target, Vector3 positionDelta) { }

        public virtual void ForceCameraPosition(Vector3 pos, Quaternion rot) { }

        public virtual void OnTransitionFromCamera(ICinemachineCamera fromCam, Vector3 worldUp, float deltaTime) { }
    }

    public class CinemachineVirtualCamera : CinemachineVirtualCameraBase
    {
        public delegate Transform CreatePipelineDelegate(CinemachineVirtualCamera vcam, string name, CinemachineComponentBase[] copyFrom);

        public delegate void DestroyPipelineDelegate(GameObject pipeline);
    }

    public class CinemachineFreeLook : CinemachineVirtualCameraBase
    {
        public delegate CinemachineVirtualCamera CreateRigDelegate(CinemachineFreeLook vcam, string name, CinemachineVirtualCamera copyFrom);

        public delegate void DestroyRigDelegate(GameObject rig);

        public struct Orbit
        {
        }

        public static CreateRigDelegate CreateRigOverride;
        public static DestroyRigDelegate DestroyRigOverride;

        public Transform m_LookAt;
        public Transform m_Follow;
        public bool m_CommonLens;
        public LensSettings m_Lens;
        public TransitionParams m_Transitions;
        public AxisState m_YAxis;
        public AxisState.Recentering m_YAxisRecentering;
        public AxisState m_XAxis;
        public CinemachineOrbitalTransposer.Heading m_Heading;
        public AxisState.Recentering m_RecenterToTargetHeading;
        public CinemachineTransposer.BindingMode m_BindingMode;
        public float m_SplineCurvature;
        public Orbit[] m_Orbits;

        /// <summary>The names of the top, middle and bottom rigs.</summary>
        public static string[] RigNames { get { return new[] { "TopRig", "MiddleRig", "BottomRig" }; } }

        public CameraState State { get { return default(CameraState); } }

        public Transform LookAt { get { return m_LookAt; } set { m_LookAt = value; } }

        public Transform Follow { get { return m_Follow; } set { m_Follow = value; } }

        public CinemachineVirtualCamera GetRig(int i)
        {
            // Returns null for every index, unlike Cinemachine, which gives the top, middle and
            // bottom rig for 0, 1 and 2.
            return null;
        }

        public void UpdateInputAxisProvider() { }

        public void InternalUpdateCameraState(Vector3 worldUp, float deltaTime) { }

        public Vector3 GetLocalPositionForCameraFromInput(float t)
        {
            return Vector3.zero;
        }
    }
}
