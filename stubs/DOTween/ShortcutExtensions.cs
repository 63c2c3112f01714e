// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): the shortcut tweens on Transform and Material.
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.position, x => target.position = Snap(x, snapping), endValue, duration);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.localPosition, x => target.localPosition = Snap(x, snapping), endValue, duration);
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.localPosition.x, x =>
            {
                Vector3 p = target.localPosition;
                p.x = snapping ? Mathf.Round(x) : x;
                target.localPosition = p;
            }, endValue, duration);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return DOTween.To(() => target.localPosition.y, y =>
            {
                Vector3 p = target.localPosition;
                p.y = snapping ? Mathf.Round(y) : y;
                target.localPosition = p;
            }, endValue, duration);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.To(() => target.localScale, x => target.localScale = x, endValue, duration);
        }

        /// <summary>
        /// Tweens the euler angles straight from the current ones to endValue.
        /// </summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            // This stub ignores mode and lerps each euler angle from its current value, whereas
            // DOTween's RotateMode.Fast takes the shortest way round: from 350 to 10 degrees it
            // turns 20 degrees, while this stub goes 340 degrees back.
            return DOTween.To(() => target.eulerAngles, x => target.eulerAngles = x, endValue, duration);
        }

        /// <summary>
        /// Jumps to a new random offset of up to strength on each axis vibrato times a second, the
        /// offsets shrinking to nothing when fadeOut is on, and ends where it started. The randomness
        /// angle is not used.
        /// </summary>
        public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1, int vibrato = 10, float randomness = 90, bool snapping = false, bool fadeOut = true)
        {
            return Shake(() => target.localPosition, x => target.localPosition = Snap(x, snapping), duration, strength, vibrato, fadeOut);
        }

        public static Tweener DOShakeRotation(this Transform target, float duration, float strength = 90, int vibrato = 10, float randomness = 90, bool fadeOut = true)
        {
            // This stub also ignores randomness, unlike DOTween, which uses it to vary the
            // direction of each new shake.
            return Shake(() => target.localEulerAngles, x => target.localEulerAngles = x, duration, strength, vibrato, fadeOut);
        }

        public static Tweener DOColor(this Material target, Color endValue, float duration)
        {
            return new TweenerCore<Color>(() => target.color, x => target.color = x, endValue, duration, DOTween.LerpColor);
        }

        public static Tweener DOFade(this Material target, float endValue, float duration)
        {
            return DOTween.ToAlpha(() => target.color, x => target.color = x, endValue, duration);
        }

        private static Tweener Shake(DOGetter<Vector3> getter, DOSetter<Vector3> setter, float duration, float strength, int vibrato, bool fadeOut)
        {
            int steps = System.Math.Max(1, (int)(vibrato * duration));
            int seed = new System.Random().Next();
            return new TweenerCore<Vector3>(getter, setter, Vector3.zero, duration, (start, end, p) =>
            {
                if (p >= 1)
                {
                    return start;
                }
                int step = (int)(p * steps);
                System.Random random = new System.Random(seed + step);
                float amount = strength * (fadeOut ? 1 - (float)step / steps : 1);
                Vector3 offset = new Vector3((float)random.NextDouble() * 2 - 1, (float)random.NextDouble() * 2 - 1, (float)random.NextDouble() * 2 - 1);
                return new Vector3(start.x + offset.x * amount, start.y + offset.y * amount, start.z + offset.z * amount);
            });
        }

        private static Vector3 Snap(Vector3 v, bool snapping)
        {
            return snapping ? new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z)) : v;
        }
    }
}
