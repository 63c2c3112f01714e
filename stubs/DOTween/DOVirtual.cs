// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): virtual tweens and delayed calls.
namespace DG.Tweening
{
    public static class DOVirtual
    {
        public static Tweener Float(float from, float to, float duration, TweenCallback<float> onVirtualUpdate)
        {
            float value = from;
            Tweener t = DOTween.To(() => value, x => value = x, to, duration);
            t.m_OnUpdate = () => onVirtualUpdate(value);
            return t;
        }

        /// <summary>
        /// Calls back after delay seconds, by default in unscaled time, as DOTween does.
        /// </summary>
        public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
        {
            Sequence s = DOTween.Sequence();
            s.DoAppendInterval(delay);
            s.m_OnComplete = callback;
            s.m_IsIndependentUpdate = ignoreTimeScale;
            return s;
        }
    }
}
