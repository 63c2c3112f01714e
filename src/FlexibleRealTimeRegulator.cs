/*
 * Times a wait against Unity's Time.realtimeSinceStartup, so Time.timeScale does not affect it.
 * ResetPeriodTime or ReEnableRegulator must run before IsTimeEnd can report true. A disabled
 * regulator always reports false.
 */
using UnityEngine;

public class FlexibleRealTimeRegulator
{
    private float m_dWaitTime;
    private float m_dStartTime;

    //是否启用计时器
    private bool enable;

    /// <summary>
    /// 构造函数
    /// </summary>
    public FlexibleRealTimeRegulator()
    {
        enable = false;
        m_dWaitTime = 0;
    }



    //判断是否时间到
    /// <summary>
    /// 判断计时是否结束
    /// </summary>
    public bool IsTimeEnd()
    {
        if (!enable)
        {
            return false;
        }
        float realTime = Time.realtimeSinceStartup;
        // This compares elapsed unscaled seconds with the wait. For example, a regulator started
        // at 10.0 with a 2.0 wait reports true from 12.0 on, and a 0 wait reports true at once.
        if (realTime - m_dStartTime >= m_dWaitTime)
        {
            //当经过的时间超出设置值，则计时器结束            
            return true;
        }
        return false;
    }

    /// <summary>
    /// 重启计时器，计时设置的值不会重置
    /// </summary>
    public void ReEnableRegulator()
    {
        enable = true;
        m_dStartTime = Time.realtimeSinceStartup;
    }

    public void ResetPeriodTime(float waitTime)
    {
        m_dWaitTime = waitTime;
        m_dStartTime = Time.realtimeSinceStartup;
        enable = true;
    }
    /// <summary>
    /// 禁用计时器
    /// </summary>
    public void DisableRegulator()
    {
        enable = false;
    }

}
