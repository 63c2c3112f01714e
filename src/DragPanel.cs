/*
 * Turns NGUI press and drag events into touch-down, drag, quick-tap and fling callbacks for
 * subclasses. OnTouchDown starts the velocity tracker and the tap timer. OnDrag feeds the tracker
 * and cancels any pending tap or fling. OnTouchUp decides between a fling and a quick tap. While a
 * fling runs, Update calls Fling each frame to decay the velocity.
 */
using UnityEngine;

public class DragPanel : MonoBehaviour {
    VelocityTracker m_VT = new VelocityTracker();
    private bool m_QuickTap = false;
    private float m_TouchDownTime = 0f;
    private float m_MaxTapDelay = 0.2f;
    private float m_MaxFlingDelay = 0.15f;
    private bool m_Fling = false;
    private Vector2 m_FlingVec = Vector2.zero;
    public float flingStartThresholdVx = 500;        // 开始抛动甩动时的x轴速度
    public float flingStartThresholdVy = 500;        // 开始抛动甩动时的y轴速度

    public float flingEndThresholdVx = 1;        	// 抛动 甩动停止时的x轴速度
    public float flingEndThresholdVy = 1;        	// 抛动 甩动停止时的y轴速度

    public float flingAttenuation = 0.03f;       	// 抛动 甩动时的阻尼系数
    public bool IsConsiderFling = false; 

	public Vector2 M_FlingVec{
		get{return m_FlingVec;}
	}
	public bool M_Fling{
		get{return m_Fling;}
	}

	void Update () {
		if (m_Fling && IsConsiderFling) {
			Fling();
		}
	}

    #region Press Drag 事件
    public void OnDrag(Vector2 delta) {
        m_Fling = false;
        m_QuickTap = false;
        m_VT.Update(delta, Time.time);
        _Drag(delta);
    }

    public void OnPress(bool state) {
        if (state) {
            OnTouchDown();
        }
        else {
            OnTouchUp();
        }
    }

    void OnFling(float velocityX, float velocityY) {
		// 速度阈值对应的屏幕坐标距离随手机大小不同而不同,考虑此为确认是否为fling的条件之一
		if (!IsConsiderFling) {
			return;
		}
        // A fling starts when either axis reaches its start threshold; the check returns early
        // only when both axes are below.
        if (Mathf.Abs(velocityX) < flingStartThresholdVx && Mathf.Abs(velocityY) < flingStartThresholdVy) {
            return;
        }
        m_FlingVec.Set(velocityX, velocityY);
        _FlingStart();
        m_Fling = true;
    }

    public void OnTouchUp() {
        // Only a release within m_MaxFlingDelay (0.15 s) of the tracker's lastTime can count as a
        // fling.
        if (Time.time - m_VT.lastTime < m_MaxFlingDelay) {
			OnFling(m_VT.GetVelocityX(), m_VT.GetVelocityY());
        }

        // A tap needs no drag since touch-down, because OnDrag clears m_QuickTap, and a release
        // within 0.2 s of touch-down.
        if (m_QuickTap && Time.time - m_TouchDownTime < m_MaxTapDelay) {
            OnQuickTap();
        }
        m_QuickTap = false;
        _TouchUp();
    }

    public void OnTouchDown() {
        m_VT.Start(Time.time);
        m_TouchDownTime = Time.time;
        m_QuickTap = true;
        m_Fling = false;
        _TouchDown();
    }

    public void OnQuickTap() {
		_QuickTap ();
    }

    /// <summary>
    /// 抛动切换
    /// </summary>
    void Fling() {
        _Fling();
        // _Fling sees the velocity before it decays. Example: a release at (600, 0) gives _Fling
        // 600 and then 18 the next frame. x then becomes 0.54, both axes are below 1, and the
        // fling ends.
        m_FlingVec *= flingAttenuation;
        // The magnitudes of the components are compared, so the fling ends once both axes fall
        // below their end thresholds, whatever the direction.
        if (Mathf.Abs(m_FlingVec.x) < flingEndThresholdVx && Mathf.Abs(m_FlingVec.y) < flingEndThresholdVy) {
            m_Fling = false;
            _FlingEnd();
        }
    }
    #endregion

    #region 可重写的事件
    public virtual void _TouchDown()
    {

    }

    public virtual void _TouchUp()
    {

    }

    public virtual void _QuickTap()
    {

    }

    public virtual void _FlingStart()
    {

    }

    public virtual void _Fling()
    {

    }

    public virtual void _FlingEnd()
    {

    }

    public virtual void _Drag(Vector2 delta)
    {

    }
    #endregion
}
