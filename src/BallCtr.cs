/*
 * Mirrors one PoolBall data object as a visible ball: Init sets the texture and scale, SetPoolBall
 * binds the data and routes its end-in-hole callback to Hide, and UpdatePotAndRotation copies the
 * mapped position and rotation while the ball is shown. Show and Hide switch the ball and its
 * shadow together, and Hide also parks the ball far below the table at hidePos. Init and
 * SetPoolBall must run first, since Show, Sync, Reset, ActualPot and the rigidbody methods use
 * what they set.
 */
using UnityEngine;

public class BallCtr : MonoBehaviour
{
    public int id;
    Rigidbody m_Rigidbody;
    Material m_Material;
    /// <summary>
    /// Read by IsMoveStatic and SetStatic, so a pocketed ball counts as still and keeps its
    /// velocity; __Reset clears it.
    /// </summary>
    bool m_Inhole = false;
    //球进洞回调
    public delegate void delegate_Inhole(BallCtr ballCtr);
    public delegate_Inhole dg_InHole;

    Vector3 hidePos = new Vector3(0, -10000, 0);

    /// <summary>
    /// Set by Show and Hide; it stops UpdatePotAndRotation from pulling a hidden ball back from
    /// hidePos.
    /// </summary>
    bool m_Visible = false;

    PoolBall m_PoolBall;

    Vector3 m_BottomPot; // 台球的底部的点, 供洞袋箭头计算方向。
    /// <summary>
    /// Grows with PoolRule.BALL_S, the same factor Init uses for the scale.
    /// </summary>
    public float R
    {
        get
        {
            return 2.857f * PoolRule.BALL_S;
        }
    }

    public Vector3 BottomPot
    {
        get
        {
            // Shared buffer; Vector3 is a struct, so the caller gets a copy. Lowering by R - 0.1
            // gives a point just above the ball's lowest point, e.g. R = 1 and y = 5 give y = 4.1.
            m_BottomPot = transform.localPosition;
            m_BottomPot.y -= (R - 0.1f);
            return m_BottomPot;
        }
    }

    public Vector3 BottomPotWorld
    {
        get
        {
            m_BottomPot = transform.position;
            m_BottomPot.y -= (R - 0.1f);
            return m_BottomPot;
        }
    }

    GameObject m_Shadow;
    public void SetShadow(GameObject shadow)
    {
        m_Shadow = shadow;
    }

    public void Show()
    {

        // The data's z is zeroed first, so the mapped position is taken at z = 0.
        m_PoolBall.z = 0;
        Util3D.SetItemVisible(this, true);
        Util3D.SetItemVisible(m_Shadow, true);
        transform.localPosition = m_PoolBall.MapPot2Real();
        m_Visible = true;
    }
    public void Hide()
    {
        Util3D.SetItemVisible(this, false);
        Util3D.SetItemVisible(m_Shadow, false);
        m_Visible = false;
        transform.transform.position = hidePos;
    }

    public void Sync()
    {
        if (m_PoolBall.IsVisible())
        {
            Show();
        }
        else
        {
            Hide();
        }
    }

    // Use this for initialization
    private void Start()
    {

    }

    // Update is called once per frame
    private void Update()
    {

    }


    public void Init(int id)
    {
        this.id = id;

        m_Material = GetComponentInChildren<Renderer>().material;
        Texture tex = ResourceMgr.Instance().M_TexResourceMgr.GetBallTexById(id);
        m_Material.SetTexture("_MainTex", tex);

        m_Rigidbody = GetComponentInChildren<Rigidbody>();

        transform.localScale = Vector3.one * PoolRule.BALL_S;
    }

    /// <summary>
    /// 设置球体材质
    /// </summary>
    /// <param name="BallTextureId"></param>
    public void SetBallTexture(int BallTextureId)
    {
        m_Material = GetComponentInChildren<Renderer>().material;
        Texture tex = ResourceMgr.Instance().M_TexResourceMgr.GetBallTexById(BallTextureId);
        m_Material.SetTexture("_MainTex", tex);
    }


    void CheckInHole()
    {
        if (m_Inhole)
        {
            return;
        }
        m_Inhole = transform.localPosition.y < -1000;
        m_Inhole = false;
        if (m_Inhole)
        {
            Hide();
            if (dg_InHole != null)
            {
                dg_InHole (this);
            }
        }
    }

    // 只是重设，重新开始，但是不改变物理参数。换位置或者重新开始时用
	public void __Reset(Vector3 pot, bool local)
	{
        // Cleared first so that SetStatic below zeroes the velocities.
        m_Inhole = false;
        Show ();
		if (local) {
			// Replaces the mapped position that Show has just set.
			transform.localPosition = pot;
		} else {
			transform.position = pot;
		}
		SetStatic ();
	}

    //判断球运动是否静止
    public bool IsMoveStatic()
    {
        // A squared speed below 400 means a speed below 20; e.g. velocity (12, 0, 15) has
        // sqrMagnitude 369 and counts as still.
        return m_Inhole || (m_Rigidbody.velocity.sqrMagnitude < 400);
    }

    // 大力出奇迹！
    public void SetStatic()
    {
        if (!m_Inhole)
        {
            m_Rigidbody.velocity = Vector3.zero;
            m_Rigidbody.angularVelocity = Vector3.zero;
        }
    }

    /// <summary>
    /// 绑定所绑定的真数据
    /// </summary>
    /// <param name="poolBall"></param>
    public void SetPoolBall(PoolBall poolBall)
    {
        m_PoolBall = poolBall;
        m_PoolBall.dg_EndInHole = Hide;
    }

    Vector3 tmp;
    /// <summary>
    /// Skips until data is bound and while the ball is hidden.
    /// </summary>
    public void UpdatePotAndRotation()
    {
        if (m_PoolBall == null)
        {
            return;
        }
        if (!m_Visible)
        {
            return;
        }

        tmp = m_PoolBall.MapPot2Real();
        // 按照理论,应该直接设置。但是接近轨道的时候，面板有些不平，于是被弹起来了。不优美。
        transform.localPosition = Vector3.Lerp(transform.localPosition, tmp, 1);
        transform.rotation = Util3D.XYZ_2_ZNXY(m_PoolBall.quat);
    }

    public Vector3 ActualPot
    {
        get
        {
            // Takes the mapped local point through the parent's transform into world space, so the
            // ball needs a parent.
            return transform.parent.TransformPoint(m_PoolBall.MapPot2Real());
        }
    }

    public void Reset()
    {
        // The data is reset first, so Show reads the reset position.
        m_PoolBall.Reset();
        Show();
    }
}
