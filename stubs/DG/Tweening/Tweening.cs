// Stand-in for DOTween's (DG.Tweening) tween classes, its static DOTween entry point, the tween
// settings holder and its loop, path, rotate and update enums: declarations only.
namespace DG.Tweening.Core
{
    public abstract class ABSSequentiable
    {
    }
}

namespace DG.Tweening
{
    public static class DOTween
    {
    }

    public abstract class Tween : DG.Tweening.Core.ABSSequentiable
    {
    }

    public abstract class Tweener : Tween
    {
    }

    public sealed class Sequence : Tween
    {
    }

    public class TweenParams
    {
    }

    public enum LoopType
    {
    }

    public enum PathMode
    {
    }

    public enum PathType
    {
    }

    public enum RotateMode
    {
    }

    public enum UpdateType
    {
    }
}
