using UnityEngine;
using System;

/// <summary>
/// The 3D table camera. It orbits the target centre (the cue ball, or the moving balls' follow point
/// while a shot runs) at a pitch and a yaw. The yaw is the aim: with isRotateTargetToCameraDir the
/// follow target (the cue) is turned to the camera heading each frame. The input and the AI set
/// IdealPitch / IdealYaw; the camera eases to them when smoothPosition is on.
/// </summary>
public class CameraSF : CameraSmoothFollow
{
    public float minPitch = 8f;
    public float maxPitch = 85f;
    public float defaultPitch = 30f;
    /// <summary>
    /// 相机到望向位置的距离
    /// </summary>
    public float viewDistance = 120f;
    public float smoothSpeed = 6f;
    /// <summary>
    /// Degrees turned per unit of drag; fine adjust turns a quarter of that.
    /// </summary>
    public float dragSpeed = 0.2f;

    [NonSerialized]
    public bool smoothPosition = true;
    [NonSerialized]
    public bool isRotateTargetToCameraDir;

    float m_IdealPitch = 30f;
    float m_IdealYaw;
    float m_Pitch = 30f;
    float m_Yaw;
    bool m_IsFineAdjust;
    bool m_IsDynamicFollow;
    /// <summary>
    /// An angle from the net opponent eases in even when smoothPosition is off.
    /// </summary>
    bool m_IsNetSmooth;
    Vector3 m_CenterPot;
    bool m_CenterValid;

    public float IdealPitch
    {
        get { return m_IdealPitch; }
        set { m_IdealPitch = Mathf.Clamp(value, minPitch, maxPitch); }
    }

    public float IdealYaw
    {
        get { return m_IdealYaw; }
        set { m_IdealYaw = value; }
    }

    public float Pitch
    {
        get { return m_Pitch; }
    }

    public bool IsFineAdjust
    {
        set { m_IsFineAdjust = value; }
    }

    /// <summary>
    /// 依据设定的角度Y立即设定相机的位置
    /// </summary>
    public new void InitCameraDir(float angleY)
    {
        m_IdealYaw = m_Yaw = angleY;
        m_Pitch = m_IdealPitch;
        m_IsNetSmooth = false;
        m_CenterValid = false;
        UpdatePosition();
    }

    public void _Reset()
    {
        m_IdealPitch = m_Pitch = Mathf.Clamp(defaultPitch, minPitch, maxPitch);
        m_IsNetSmooth = false;
        m_IsDynamicFollow = false;
        m_CenterValid = false;
        isOnDrageScreen = false;
        smoothPosition = true;
        EndFling();
    }

    /// <summary>
    /// Angle from the net opponent. Immediately is used for the fine adjust, which must match
    /// exactly.
    /// </summary>
    public void SetAngle(float pitch, float yaw, bool immediately)
    {
        IdealPitch = pitch;
        m_IdealYaw = yaw;
        if (immediately)
        {
            m_Pitch = m_IdealPitch;
            m_Yaw = m_IdealYaw;
            m_IsNetSmooth = false;
        }
        else
        {
            m_IsNetSmooth = true;
        }
    }

    public void ResetNetSmooth()
    {
        m_IsNetSmooth = false;
    }

    /// <summary>
    /// 鼠标滑动调用: x turns the yaw, y the pitch.
    /// </summary>
    public void OnDrag(Vector2 delta)
    {
        float speed = m_IsFineAdjust ? dragSpeed * 0.25f : dragSpeed;
        m_IdealYaw += delta.x * speed;
        IdealPitch = m_IdealPitch - delta.y * speed;
    }

    /// <summary>
    /// Fine adjust: turns the yaw by angle per second, applied at once.
    /// </summary>
    public void RotateCamareY(float angle)
    {
        m_IdealYaw += angle * Time.deltaTime;
        m_Yaw = m_IdealYaw;
    }

    /// <summary>
    /// While a shot runs the centre eases after the follow point instead of snapping to it.
    /// </summary>
    public void StartDynamicFollow()
    {
        m_IsDynamicFollow = true;
    }

    public void EndDynamicFollow()
    {
        m_IsDynamicFollow = false;
        m_CenterValid = false;
    }

    void LateUpdate()
    {
        if (isStartFling && !isOnDrageScreen)
        {
            UpdateFling();
        }

        if (smoothPosition || m_IsNetSmooth)
        {
            float t = Mathf.Clamp01(Time.deltaTime * smoothSpeed);
            m_Pitch = Mathf.Lerp(m_Pitch, m_IdealPitch, t);
            m_Yaw = Mathf.LerpAngle(m_Yaw, m_IdealYaw, t);
            if (m_IsNetSmooth && Mathf.Abs(Mathf.DeltaAngle(m_Yaw, m_IdealYaw)) < 0.01f && Mathf.Abs(m_Pitch - m_IdealPitch) < 0.01f)
            {
                m_IsNetSmooth = false;
            }
        }
        else
        {
            m_Pitch = m_IdealPitch;
            m_Yaw = m_IdealYaw;
        }

        UpdatePosition();

        if (isFollow && isRotateTargetToCameraDir && !m_IsDynamicFollow)
        {
            RotateTargetToCameraDir();
        }
    }

    void UpdateFling()
    {
        // Same decay as CameraSmoothFollow: velocity × 0.03, stopping below 0.2.
        Vector2 lastDelta = flingVector2 * 0.03f;
        if (lastDelta.sqrMagnitude < 0.2f * 0.2f)
        {
            return;
        }
        m_IdealYaw += lastDelta.x * Time.deltaTime * 3;
        flingVector2 = Vector2.Lerp(flingVector2, Vector2.zero, Time.deltaTime * 2);
    }

    Vector3 CenterPosition()
    {
        Transform center = targetCenter != null ? targetCenter : target;
        if (center == null)
        {
            return m_CenterPot;
        }
        if (m_IsDynamicFollow && m_CenterValid)
        {
            m_CenterPot = Vector3.Lerp(m_CenterPot, center.position, Mathf.Clamp01(Time.deltaTime * 2));
        }
        else
        {
            m_CenterPot = center.position;
        }
        m_CenterValid = true;
        return m_CenterPot;
    }

    void UpdatePosition()
    {
        Quaternion rot = Quaternion.Euler(m_Pitch, m_Yaw, 0);
        transform.position = CenterPosition() - rot * Vector3.forward * viewDistance;
        transform.rotation = rot;
    }

    /// <summary>
    /// Turns the target about the centre so its heading matches the camera yaw.
    /// </summary>
    void RotateTargetToCameraDir()
    {
        if (target == null || targetCenter == null)
        {
            return;
        }
        Vector3 f = target.forward;
        float targetYaw = Mathf.Atan2(f.x, f.z) * Mathf.Rad2Deg;
        float angle = Mathf.DeltaAngle(targetYaw, m_Yaw);
        if (Mathf.Abs(angle) > 0.001f)
        {
            target.RotateAround(targetCenter.position, Vector3.up, angle);
        }
    }
}
