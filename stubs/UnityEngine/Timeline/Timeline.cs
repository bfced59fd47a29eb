// Stand-in for the engine's UnityEngine.Timeline assets that the wraps expose: tracks, markers and the
// animation clip asset. Their settings are kept as set; building playables and gathering animated
// properties, which the engine does when a timeline plays, give the neutral value or do nothing.
using System.Collections.Generic;
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
    public interface IPropertyCollector
    {
    }

    [System.Flags]
    public enum ClipCaps
    {
        None = 0,
        Looping = 1,
        Extrapolation = 2,
        ClipIn = 4,
        SpeedMultiplier = 8,
        Blending = 16,
    }

    [System.Flags]
    public enum MatchTargetFields
    {
        PositionX = 1,
        PositionY = 2,
        PositionZ = 4,
        RotationX = 8,
        RotationY = 16,
        RotationZ = 32,
    }

    public abstract class TrackAsset : PlayableAsset
    {
        public virtual IEnumerable<PlayableBinding> outputs { get { return new PlayableBinding[0]; } }
    }

    public class GroupTrack : TrackAsset
    {
    }

    public abstract class Marker : ScriptableObject
    {
        public TrackAsset parent { get; private set; }

        public double time { get; set; }

        public virtual void OnInitialize(TrackAsset aPent)
        {
        }
    }

    public class AnimationPlayableAsset : PlayableAsset
    {
        public enum LoopMode
        {
            UseSourceAsset = 0,
            On = 1,
            Off = 2,
        }

        Vector3 m_EulerAngles;

        public Vector3 position { get; set; }

        public Quaternion rotation { get; set; } = Quaternion.identity;

        /// <summary>Setting the angles sets rotation to match.</summary>
        public Vector3 eulerAngles
        {
            get { return m_EulerAngles; }
            set { m_EulerAngles = value; rotation = Quaternion.Euler(value.x, value.y, value.z); }
        }

        public bool useTrackMatchFields { get; set; }

        public MatchTargetFields matchTargetFields { get; set; }

        public bool removeStartOffset { get; set; }

        public bool applyFootIK { get; set; }

        public LoopMode loop { get; set; }

        public AnimationClip clip { get; set; }

        public double duration { get { return 0; } }

        public IEnumerable<PlayableBinding> outputs { get { return new PlayableBinding[0]; } }

        public ClipCaps clipCaps { get { return ClipCaps.None; } }

        public Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            return default(Playable);
        }

        /// <summary>Puts the clip's offset back at the origin.</summary>
        public void ResetOffsets()
        {
            position = Vector3.zero;
            eulerAngles = Vector3.zero;
        }

        public void GatherProperties(PlayableDirector director, IPropertyCollector driver)
        {
        }
    }
}
