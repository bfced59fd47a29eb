// Stand-in for the Spine runtime (Spine, Spine.Unity) types that the delegate glue names, and the
// named attachment base that its wrap exposes.
namespace Spine
{
    public abstract class Attachment
    {
        protected Attachment(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }

    public class TrackEntry
    {
    }

    public class Event
    {
    }

    /// <summary>
    /// Only the delegate types are given; the tracks, events and playback of the runtime's
    /// AnimationState are absent.
    /// </summary>
    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);

        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);
    }
}

namespace Spine.Unity
{
    public interface ISkeletonAnimation
    {
    }

    public class MeshGeneratorBuffers
    {
    }

    public class SkeletonRendererInstruction
    {
    }

    public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);

    public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);

    public class SkeletonRenderer : UnityEngine.MonoBehaviour
    {
        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);

        public delegate void InstructionDelegate(SkeletonRendererInstruction instruction);
    }
}
