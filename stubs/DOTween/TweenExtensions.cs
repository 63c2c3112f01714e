// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): playback control.
namespace DG.Tweening
{
    public static class TweenExtensions
    {
        /// <summary>
        /// Back to the start values and plays again; with includeDelay false the delay is skipped.
        /// A killed tween stays dead; a null one is ignored.
        /// </summary>
        public static void Restart(this Tween t, bool includeDelay = true, float changeDelayTo = -1)
        {
            if (t != null) t.DoRestart(includeDelay, changeDelayTo);
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            t.m_IsPlaying = false;
            return t;
        }

        public static bool IsPlaying(this Tween t)
        {
            return t.m_IsActive && t.m_IsPlaying;
        }

        /// <summary>
        /// With complete true the tween first jumps to its end and calls OnComplete. A tween nested in
        /// a sequence is killed with its sequence only.
        /// </summary>
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t.m_Sequence == null)
            {
                t.DoKill(complete);
            }
        }
    }
}
