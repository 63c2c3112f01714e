// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): the base of tweeners and sequences.
using DG.Tweening.Core;

namespace DG.Tweening
{
    /// <summary>
    /// A tween plays m_Loops loops of m_Duration seconds each after m_Delay seconds, either on its
    /// own (ticked by DOTweenComponent) or nested in a sequence that moves it along its timeline.
    /// Start values are taken the first time it plays, as DOTween does.
    /// </summary>
    public abstract class Tween
    {
        internal float m_Duration;
        internal float m_Delay;
        internal int m_Loops = 1;
        internal LoopType m_LoopType = LoopType.Restart;
        internal bool m_AutoKill = true;
        internal bool m_IsIndependentUpdate;

        internal TweenCallback m_OnStart;
        internal TweenCallback m_OnUpdate;
        internal TweenCallback m_OnStepComplete;
        internal TweenCallback m_OnComplete;
        internal TweenCallback m_OnKill;

        // The sequence this tween is nested in (null when it plays on its own) and its place there.
        internal Sequence m_Sequence;
        internal float m_SequencedPosition;

        internal bool m_IsActive = true;
        internal bool m_IsPlaying = true;
        internal bool m_HasStarted;
        internal bool m_IsComplete;
        internal float m_ElapsedDelay;
        // Time played since the start, all loops together, without the delay.
        internal float m_Elapsed;
        internal int m_CompletedLoops;

        internal Tween()
        {
            DOTweenComponent.Add(this);
        }

        internal int LoopCount
        {
            get { return m_Loops < 0 && m_Duration > 0 ? int.MaxValue : System.Math.Max(m_Loops, 1); }
        }

        internal float FullDuration
        {
            get { return LoopCount == int.MaxValue ? float.PositiveInfinity : m_Duration * LoopCount; }
        }

        /// <summary>
        /// Takes the start values, the first time the tween plays.
        /// </summary>
        internal abstract void Startup();

        /// <summary>
        /// Sets the tweened values to where they are at time t (0..m_Duration) of a loop.
        /// </summary>
        internal abstract void Apply(float t);

        internal void Update(float deltaTime)
        {
            if (!m_IsActive || !m_IsPlaying)
            {
                return;
            }
            if (m_ElapsedDelay < m_Delay)
            {
                m_ElapsedDelay += deltaTime;
                if (m_ElapsedDelay < m_Delay)
                {
                    return;
                }
                deltaTime = m_ElapsedDelay - m_Delay;
                m_ElapsedDelay = m_Delay;
            }
            Goto(m_Elapsed + deltaTime);
        }

        /// <summary>
        /// Moves to the given time (all loops together), firing the callbacks that this passes.
        /// </summary>
        internal void Goto(float to)
        {
            if (!m_HasStarted)
            {
                m_HasStarted = true;
                Startup();
                Fire(m_OnStart);
                if (!m_IsActive)
                {
                    return;
                }
            }
            float full = FullDuration;
            bool complete = to >= full;
            if (complete)
            {
                if (m_IsComplete)
                {
                    return;
                }
                to = full;
            }
            if (to < 0)
            {
                to = 0;
            }
            int loops = complete ? LoopCount : (m_Duration > 0 ? (int)(to / m_Duration) : 0);
            if (to < m_Elapsed)
            {
                m_CompletedLoops = loops;
                m_IsComplete = false;
            }
            while (m_CompletedLoops < loops)
            {
                ApplyLoopTime(m_CompletedLoops, m_Duration);
                m_CompletedLoops++;
                Fire(m_OnStepComplete);
                if (!m_IsActive)
                {
                    return;
                }
                if (m_LoopType == LoopType.Restart && (m_CompletedLoops < loops || !complete))
                {
                    Apply(0);
                }
            }
            m_Elapsed = to;
            if (!complete)
            {
                ApplyLoopTime(m_CompletedLoops, to - m_CompletedLoops * m_Duration);
            }
            Fire(m_OnUpdate);
            if (complete && m_IsActive)
            {
                m_IsComplete = true;
                if (m_Sequence == null)
                {
                    m_IsPlaying = false;
                }
                Fire(m_OnComplete);
                if (m_AutoKill && m_Sequence == null)
                {
                    DoKill(false);
                }
            }
        }

        private void ApplyLoopTime(int loop, float t)
        {
            Apply(m_LoopType == LoopType.Yoyo && loop % 2 == 1 ? m_Duration - t : t);
        }

        /// <summary>
        /// Back to the start values, without callbacks.
        /// </summary>
        internal void Rewind()
        {
            m_Elapsed = 0;
            m_CompletedLoops = 0;
            m_IsComplete = false;
            if (m_HasStarted)
            {
                Apply(0);
            }
        }

        internal void DoRestart(bool includeDelay, float changeDelayTo)
        {
            if (!m_IsActive)
            {
                return;
            }
            if (changeDelayTo >= 0)
            {
                m_Delay = changeDelayTo;
            }
            Rewind();
            m_ElapsedDelay = includeDelay ? 0 : m_Delay;
            m_IsPlaying = true;
        }

        internal void DoKill(bool complete)
        {
            if (!m_IsActive)
            {
                return;
            }
            if (complete && !m_IsComplete && LoopCount != int.MaxValue)
            {
                Goto(FullDuration);
                if (!m_IsActive)
                {
                    return;
                }
            }
            m_IsActive = false;
            m_IsPlaying = false;
            OnKill();
            Fire(m_OnKill);
        }

        internal virtual void OnKill()
        {
        }

        /// <summary>
        /// As in DOTween's safe mode, an error in a callback is logged and the tween goes on.
        /// </summary>
        internal static void Fire(TweenCallback callback)
        {
            if (callback == null)
            {
                return;
            }
            try
            {
                callback();
            }
            catch (System.Exception e)
            {
                UnityEngine.Debug.LogWarning("DOTween: an error inside a tween callback: " + e);
            }
        }
    }
}
