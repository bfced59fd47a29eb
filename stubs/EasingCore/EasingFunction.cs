// Stand-in for EasingCore's EasingFunction: the easing curve of an Ease as a function of t in [0, 1]
// (the standard power, sine, exponential, circular, elastic, back and bounce curves).
using System;
using DG.Tweening;

namespace EasingCore
{
    public static class EasingFunction
    {
        public static Func<float, float> Get(Ease type)
        {
            switch (type)
            {
                case Ease.InSine: return t => 1 - (float)Math.Cos(t * Math.PI / 2);
                case Ease.InQuad: return t => t * t;
                case Ease.InCubic: return t => t * t * t;
                case Ease.InQuart: return t => t * t * t * t;
                case Ease.InQuint: return t => t * t * t * t * t;
                case Ease.InExpo: return t => t == 0 ? 0 : (float)Math.Pow(2, 10 * t - 10);
                case Ease.InCirc: return t => 1 - (float)Math.Sqrt(1 - t * t);
                case Ease.InElastic: return t => t == 0 || t == 1 ? t : -(float)(Math.Pow(2, 10 * t - 10) * Math.Sin((t * 10 - 10.75) * 2 * Math.PI / 3));
                case Ease.InBack: return t => 2.70158f * t * t * t - 1.70158f * t * t;
                case Ease.InBounce: return t => 1 - OutBounce(1 - t);
            }
            if (type >= Ease.OutSine && type <= Ease.InOutBounce)
            {
                // Out and InOut curves come from the In curve of the same family.
                int family = ((int)type - (int)Ease.InSine) / 3;
                Func<float, float> inCurve = Get((Ease)((int)Ease.InSine + family * 3));
                if (((int)type - (int)Ease.InSine) % 3 == 1)
                    return t => 1 - inCurve(1 - t);
                return t => t < 0.5f ? inCurve(2 * t) / 2 : 1 - inCurve(2 - 2 * t) / 2;
            }
            return t => t;
        }

        static float OutBounce(float t)
        {
            const float n = 7.5625f, d = 2.75f;
            if (t < 1 / d) return n * t * t;
            if (t < 2 / d) return n * (t -= 1.5f / d) * t + 0.75f;
            if (t < 2.5 / d) return n * (t -= 2.25f / d) * t + 0.9375f;
            return n * (t -= 2.625f / d) * t + 0.984375f;
        }
    }
}
