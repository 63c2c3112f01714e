// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): making sequences and generic tweens.
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        public static Sequence Sequence()
        {
            return new Sequence();
        }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            // Values move linearly here, since no ease is applied; DOTween eases a new tween with
            // its default ease, OutQuad unless changed.
            return new TweenerCore<float>(getter, setter, endValue, duration, LerpFloat);
        }

        public static Tweener To(DOGetter<long> getter, DOSetter<long> setter, long endValue, float duration)
        {
            return new TweenerCore<long>(getter, setter, endValue, duration, LerpLong);
        }

        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return new TweenerCore<Vector3>(getter, setter, endValue, duration, LerpVector3);
        }

        /// <summary>
        /// Tweens only the alpha of a colour; the other channels stay as the getter reads them.
        /// </summary>
        public static Tweener ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration)
        {
            return To(() => getter().a, x =>
            {
                Color c = getter();
                c.a = x;
                setter(c);
            }, endValue, duration);
        }

        internal static float LerpFloat(float from, float to, float p)
        {
            return from + (to - from) * p;
        }

        internal static long LerpLong(long from, long to, float p)
        {
            return (long)System.Math.Round(from + (to - from) * (double)p);
        }

        internal static Vector3 LerpVector3(Vector3 from, Vector3 to, float p)
        {
            return new Vector3(LerpFloat(from.x, to.x, p), LerpFloat(from.y, to.y, p), LerpFloat(from.z, to.z, p));
        }

        internal static Color LerpColor(Color from, Color to, float p)
        {
            return new Color(LerpFloat(from.r, to.r, p), LerpFloat(from.g, to.g, p), LerpFloat(from.b, to.b, p), LerpFloat(from.a, to.a, p));
        }
    }
}
