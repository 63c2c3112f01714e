/*
 * A repeating timer that its owner must drive by calling Update every frame; it does nothing until
 * Restart activates it. Each time the accumulated time exceeds the interval, it invokes both the
 * OnTime event and the Delegate_OnTime field. It then subtracts the interval, so leftover time
 * carries over. Pause and Resume keep the accumulated time, while Init and Restart clear it.
 */
using UnityEngine;

public class SimpleTimer
{
    public delegate void OnTimeDelegate();
    public event OnTimeDelegate OnTime;
    public OnTimeDelegate Delegate_OnTime;


    bool m_IsImmediately = false;
    float m_Interval = 1.0f;
    float m_Elapse = 0.0f;
    bool m_Active = false;
    bool m_IgnoreTimeScale = false;

    public bool Active
    {
        get
        {
            return m_Active;
        }
    }
    public SimpleTimer(float interval)
    {
        m_Interval = interval;
        m_IgnoreTimeScale = false;
    }
    /// <summary>
    /// The flag selects RealTime.deltaTime instead of the time-scaled Time.deltaTime.
    /// </summary>
    public SimpleTimer(float interval,bool ingroTiemScale)
    {
        m_Interval = interval;
        m_IgnoreTimeScale = ingroTiemScale;
    }
    /// <summary>
    /// Stops the timer as well as clearing it.
    /// </summary>
    public void Init()
    {
        m_IsImmediately = false;
        m_Elapse = 0.0f;
        m_Active = false;
    }
    public void Update()
    {
        if (!m_Active)
        {
            return;
        }
        // An immediate restart fires on the next Update without waiting and starts the interval
        // from zero.
        if (m_IsImmediately)
        {
            m_IsImmediately = false;
            m_Elapse = 0;
            if (OnTime != null)
            {
                OnTime();
            }
            if (Delegate_OnTime != null)
            {
                Delegate_OnTime();
            }
        }
        else
        {
            m_Elapse += m_IgnoreTimeScale ? RealTime.deltaTime : UnityEngine.Time.deltaTime;
            // The test is strictly greater, and the timer fires at most once per Update: with
            // interval 1 and a 2.5 s frame, it fires once, keeps 1.5, and fires again on the next
            // frame.
            if (m_Elapse > m_Interval)
            {
                if (OnTime != null)
                {
                    OnTime();
                }
                if (Delegate_OnTime != null)
                {
                    Delegate_OnTime();
                }
                m_Elapse -= m_Interval;
            }
        }
    }

    public void Restart(bool isImmediately = false)
    {
        m_Active = true;
        m_IsImmediately = isImmediately;
        m_Elapse = 0.0f;
    }
    public void Pause()
    {
        m_Active = false;
    }
    public void Resume()
    {
        m_Active = true;
    }
}
