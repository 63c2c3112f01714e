// Stand-in for DOTween (DG.Tweening 1.x as this project calls it): a tweener over getter/setter delegates.
using System;

namespace DG.Tweening.Core
{
    /// <summary>
    /// Reads the start value through the getter when it first plays and sets each step through the
    /// setter; m_Lerp maps start, end and the loop's progress (0..1) to the value. Easing is linear.
    /// </summary>
    internal sealed class TweenerCore<T> : Tweener
    {
        private DOGetter<T> m_Getter;
        private DOSetter<T> m_Setter;
        private Func<T, T, float, T> m_Lerp;
        private T m_StartValue;
        private T m_EndValue;

        internal TweenerCore(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
            : base(duration)
        {
            m_Getter = getter;
            m_Setter = setter;
            m_EndValue = endValue;
            m_Lerp = lerp;
        }

        internal override void Startup()
        {
            m_StartValue = m_Getter();
        }

        internal override void Apply(float t)
        {
            m_Setter(m_Lerp(m_StartValue, m_EndValue, m_Duration > 0 ? t / m_Duration : 1));
        }
    }
}
