// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): a timeline of nested tweens.
using System.Collections.Generic;

namespace DG.Tweening
{
    /// <summary>
    /// Nested tweens sit on the timeline at m_SequencedPosition; moving the sequence to a time moves
    /// each reached tween to its own time, forward in order or backward in reverse order.
    /// </summary>
    public sealed class Sequence : Tween
    {
        private List<Tween> m_Tweens = new List<Tween>();
        private float m_LastInsertPosition;
        private float m_Position;

        internal Sequence()
        {
        }

        internal void DoInsert(float position, Tween t)
        {
            if (t == null || t.m_Sequence != null || t == this)
            {
                return;
            }
            t.m_Sequence = this;
            if (t.m_Loops < 0)
            {
                t.m_Loops = 1;
            }
            t.m_SequencedPosition = position + t.m_Delay;
            m_LastInsertPosition = position;
            m_Tweens.Add(t);
            m_Duration = System.Math.Max(m_Duration, t.m_SequencedPosition + t.FullDuration);
        }

        internal void DoAppend(Tween t)
        {
            DoInsert(m_Duration, t);
        }

        internal void DoJoin(Tween t)
        {
            DoInsert(m_LastInsertPosition, t);
        }

        internal void DoAppendInterval(float interval)
        {
            m_Duration += interval;
            m_LastInsertPosition = m_Duration;
        }

        internal override void Startup()
        {
        }

        internal override void Apply(float t)
        {
            if (t < m_Position)
            {
                for (int i = m_Tweens.Count - 1; i >= 0 && m_IsActive; i--)
                {
                    Tween tween = m_Tweens[i];
                    if (!tween.m_HasStarted || !tween.m_IsActive)
                    {
                        continue;
                    }
                    float local = t - tween.m_SequencedPosition;
                    if (local <= 0)
                    {
                        tween.Rewind();
                    }
                    else
                    {
                        tween.Goto(local);
                    }
                }
            }
            else
            {
                for (int i = 0; i < m_Tweens.Count && m_IsActive; i++)
                {
                    Tween tween = m_Tweens[i];
                    if (t < tween.m_SequencedPosition || !tween.m_IsActive)
                    {
                        continue;
                    }
                    tween.Goto(t - tween.m_SequencedPosition);
                }
            }
            m_Position = t;
        }

        internal override void OnKill()
        {
            for (int i = 0; i < m_Tweens.Count; i++)
            {
                m_Tweens[i].DoKill(false);
            }
        }
    }
}
