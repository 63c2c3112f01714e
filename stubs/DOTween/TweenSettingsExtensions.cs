// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): the chained settings, callbacks and sequence building.
namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween
        {
            t.m_AutoKill = autoKillOnCompletion;
            return t;
        }

        /// <summary>
        /// -1 loops forever; inside a sequence that counts as one loop.
        /// </summary>
        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            t.m_Loops = loops;
            return t;
        }

        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t.m_Loops = loops;
            t.m_LoopType = loopType;
            return t;
        }

        /// <summary>
        /// Easing plays linearly in this stand-in, whatever the ease.
        /// </summary>
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease, float overshootOrAmplitude, float period) where T : Tween
        {
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            t.m_Delay = delay;
            return t;
        }

        /// <summary>
        /// True plays the tween in unscaled time, so Time.timeScale does not slow or stop it.
        /// </summary>
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
        {
            t.m_IsIndependentUpdate = isIndependentUpdate;
            return t;
        }

        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween
        {
            t.m_OnStart = action;
            return t;
        }

        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            t.m_OnUpdate = action;
            return t;
        }

        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.m_OnStepComplete = action;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.m_OnComplete = action;
            return t;
        }

        public static T OnKill<T>(this T t, TweenCallback action) where T : Tween
        {
            t.m_OnKill = action;
            return t;
        }

        /// <summary>
        /// Puts t after everything already in the sequence; a null tween is skipped.
        /// </summary>
        public static Sequence Append(this Sequence s, Tween t)
        {
            s.DoAppend(t);
            return s;
        }

        /// <summary>
        /// Puts t at the same time as the tween added last; a null tween is skipped.
        /// </summary>
        public static Sequence Join(this Sequence s, Tween t)
        {
            s.DoJoin(t);
            return s;
        }
    }
}
