// Stand-in for Cinemachine's impulse definition (the shape and spread of a camera shake) and the
// impulse manager types it names. The settings are kept as set; an event is made when asked, but no
// camera is shaken.
using UnityEngine;

namespace Cinemachine
{
    public abstract class SignalSourceAsset : ScriptableObject
    {
    }

    public class CinemachineImpulseManager
    {
        public struct EnvelopeDefinition
        {
        }

        public class ImpulseEvent
        {
            public enum DirectionMode
            {
                Fixed = 0,
                RotateTowardSource = 1,
            }

            public enum DissipationMode
            {
                LinearDecay = 0,
                SoftDecay = 1,
                ExponentialDecay = 2,
            }
        }
    }

    public class CinemachineImpulseDefinition
    {
        public enum ImpulseShapes
        {
            Custom = 0,
            Recoil = 1,
            Bump = 2,
            Explosion = 3,
            Rumble = 4,
        }

        public enum ImpulseTypes
        {
            Uniform = 0,
            Dissipating = 1,
            Propagating = 2,
            Legacy = 3,
        }

        public enum RepeatMode
        {
            Overlap = 0,
            Stop = 1,
        }

        public int m_ImpulseChannel;
        public ImpulseShapes m_ImpulseShape;
        public AnimationCurve m_CustomImpulseShape;
        public float m_ImpulseDuration;
        public ImpulseTypes m_ImpulseType;
        public float m_DissipationRate;
        public SignalSourceAsset m_RawSignal;
        public float m_AmplitudeGain;
        public float m_FrequencyGain;
        public RepeatMode m_RepeatMode;
        public bool m_Randomize;
        public CinemachineImpulseManager.EnvelopeDefinition m_TimeEnvelope;
        public float m_ImpactRadius;
        public CinemachineImpulseManager.ImpulseEvent.DirectionMode m_DirectionMode;
        public CinemachineImpulseManager.ImpulseEvent.DissipationMode m_DissipationMode;
        public float m_DissipationDistance;
        public float m_PropagationSpeed;

        public void OnValidate() { }

        public void CreateEvent(Vector3 position, Vector3 velocity)
        {
            CreateAndReturnEvent(position, velocity);
        }

        public CinemachineImpulseManager.ImpulseEvent CreateAndReturnEvent(Vector3 position, Vector3 velocity)
        {
            // Returns an empty event that no impulse manager holds, unlike Cinemachine, which
            // fills the event from these settings and adds it to the manager.
            return new CinemachineImpulseManager.ImpulseEvent();
        }
    }
}
