// Stand-in for the Spine runtime's skeleton, skeleton data, skin and animation, and Spine.Unity's
// SkeletonAnimation and SkeletonGraphic components: declarations only.
namespace Spine
{
    public class Skeleton
    {
    }

    public class SkeletonData
    {
    }

    public class Skin
    {
    }

    public class Animation
    {
    }
}

namespace Spine.Unity
{
    public class SkeletonAnimation : SkeletonRenderer
    {
    }

    public class SkeletonGraphic : UnityEngine.UI.MaskableGraphic
    {
    }
}
