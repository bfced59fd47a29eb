// Stand-in for Cinemachine's paths and the tracked dolly that rides one. The path settings and
// waypoints and the dolly's settings are kept as set; positions, tangents, orientations, distances
// and damping, which Cinemachine computes along the spline, give the neutral value (zero, identity,
// or the position asked for, unconverted).
using UnityEngine;

namespace Cinemachine
{
    public abstract class CinemachinePathBase : MonoBehaviour
    {
        public enum PositionUnits
        {
            PathUnits = 0,
            Distance = 1,
            Normalized = 2,
        }

        public class Appearance
        {
        }

        public int m_Resolution;
        public Appearance m_Appearance = new Appearance();

        public abstract float MinPos { get; }

        public abstract float MaxPos { get; }

        public abstract bool Looped { get; }

        public abstract int DistanceCacheSampleStepsPerSegment { get; }

        public float PathLength { get { return 0; } }

        public virtual float StandardizePos(float pos) { return pos; }

        public abstract Vector3 EvaluatePosition(float pos);

        public abstract Vector3 EvaluateTangent(float pos);

        public abstract Quaternion EvaluateOrientation(float pos);

        public virtual float FindClosestPoint(Vector3 p, int startSegment, int searchRadius, int stepsPerSegment) { return 0; }

        public float MinUnit(PositionUnits units) { return 0; }

        /// <summary>
        /// Returns 0 for every unit, unlike Cinemachine, which gives 1 for Normalized, the path
        /// length for Distance and MaxPos for path units.
        /// </summary>
        public float MaxUnit(PositionUnits units) { return 0; }

        public virtual float StandardizeUnit(float pos, PositionUnits units) { return pos; }

        public Vector3 EvaluatePositionAtUnit(float pos, PositionUnits units) { return Vector3.zero; }

        public Vector3 EvaluateTangentAtUnit(float pos, PositionUnits units) { return Vector3.zero; }

        public Quaternion EvaluateOrientationAtUnit(float pos, PositionUnits units) { return Quaternion.identity; }

        public virtual void InvalidateDistanceCache() { }

        public bool DistanceCacheIsValid() { return false; }

        public float StandardizePathDistance(float distance) { return distance; }

        public float ToNativePathUnits(float pos, PositionUnits units) { return pos; }

        public float FromPathNativeUnits(float pos, PositionUnits units) { return pos; }
    }

    public class CinemachineSmoothPath : CinemachinePathBase
    {
        public struct Waypoint
        {
        }

        public bool m_Looped;
        public Waypoint[] m_Waypoints = new Waypoint[0];

        public override float MinPos { get { return 0; } }

        /// <summary>One unit per segment between waypoints, and one more back to the start when looped.</summary>
        public override float MaxPos
        {
            get
            {
                int count = m_Waypoints.Length - 1;
                if (count < 1)
                    return 0;
                return m_Looped ? count + 1 : count;
            }
        }

        public override bool Looped { get { return m_Looped; } }

        public override int DistanceCacheSampleStepsPerSegment { get { return m_Resolution; } }

        public override void InvalidateDistanceCache() { }

        public override Vector3 EvaluatePosition(float pos) { return Vector3.zero; }

        public override Vector3 EvaluateTangent(float pos) { return Vector3.zero; }

        public override Quaternion EvaluateOrientation(float pos) { return Quaternion.identity; }
    }

    public class CinemachineTrackedDolly : CinemachineComponentBase
    {
        public enum CameraUpMode
        {
            Default = 0,
            Path = 1,
            PathNoRoll = 2,
            FollowTarget = 3,
            FollowTargetNoRoll = 4,
        }

        public struct AutoDolly
        {
        }

        public CinemachinePathBase m_Path;
        public float m_PathPosition;
        public CinemachinePathBase.PositionUnits m_PositionUnits;
        public Vector3 m_PathOffset;
        public float m_XDamping;
        public float m_YDamping;
        public float m_ZDamping;
        public CameraUpMode m_CameraUp;
        public float m_PitchDamping;
        public float m_YawDamping;
        public float m_RollDamping;
        public AutoDolly m_AutoDolly;

        /// <summary>The dolly works when it is enabled and has a path.</summary>
        public bool IsValid { get { return enabled && m_Path != null; } }

        public CinemachineCore.Stage Stage { get { return CinemachineCore.Stage.Body; } }

        public float GetMaxDampTime() { return 0; }

        public void MutateCameraState(ref CameraState curState, float deltaTime) { }
    }
}
