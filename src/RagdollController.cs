/*
 * Switches a character between legacy animation and a physics ragdoll. In ragdoll mode the parent
 * body is kinematic with a trigger collider while the child rigidbodies simulate; Awake starts in
 * animated mode. Leaving ragdoll turns physics off, starts a cross-fade on the
 * RagdollSmothToAnimation component, then ComputerTransform moves parentTf to the average toe
 * position, turns it toward the body's flattened forward direction and restores the root bone's
 * saved world pose.
 */
using UnityEngine;

public class RagdollController : MonoBehaviour {

    bool isDie = false;
    Rigidbody[] rigidbodys;
    Collider[] colliders;

    Rigidbody parentRigibody;
    Collider parentCollider;

    Vector3 oldRootPos;
    float parentRotateY;

    Vector3 rootOldPos;
    Quaternion rootOldRotation;
    public Transform parentTf;
    public Transform rootTf;

    RagdollSmothToAnimation ragdollSTA;

    public RagdollSmothToAnimation RagdollSTA
    {
        get
        {
            return ragdollSTA;
        }
    }

    public bool IsSmoothRagdollToAnimationOver
    {
        get
        {
            return ragdollSTA.IsSmoothFromRagollOver;
        }
    }

    /// <summary>
    /// 倒下的方向，比如可以选择 [1]-[0]
    /// </summary>
    public Transform[] toeTfs;

    /// <summary>
    /// 朝向，比如[1]-[0]  [3] - [2]
    /// </summary>
    public Transform[] dirTfs;

    bool isRagdoll;
    public bool IsRagdoll
    {
        get
        {
            return isRagdoll;
        }
    }

    //是从parent的bounds的中心 还是 bottom开始
    public bool IsMiddleCenter;
      
    /// <summary>
    /// The parent body stops simulating and its collider becomes a trigger, so physics is carried
    /// by the child bodies alone.
    /// </summary>
    public void OnRagdoll()
    {
        parentRigibody.isKinematic = true;
        parentCollider.isTrigger = true;
        SetRigidbodyKinematic(false);
        isRagdoll = true;
    }

    public void CloseRagdoll()
    {
        parentRigibody.isKinematic = false;
        parentCollider.isTrigger = false;
        SetRigidbodyKinematic(true);
        isRagdoll = false;
    }

    void Awake()
    {
        rigidbodys = GetComponentsInChildren<Rigidbody>();
        colliders = GetComponentsInChildren<Collider>();

        parentRigibody = parentTf.rigidbody;
        parentCollider = parentTf.gameObject.collider;

        ragdollSTA = gameObject.GetComponent<RagdollSmothToAnimation>();

        CloseRagdoll();

    }

    void Start()
    {
    }

    void Update()
    {
      
    }

    void FixedUpdate()
    {
           
    }

    public void OnDie()
    {
        animation.Stop();

        OnRagdoll();

        RecordOldInf();

        // VelocityChange adds (0, 10, 10) world units per second to the root bone at once,
        // regardless of its mass.
        rootTf.transform.rigidbody.AddForce(Vector3.forward * 10 + Vector3.up * 10, ForceMode.VelocityChange);

        Debug.Log("on die....");
     
    }

    void RecordOldInf()
    {
        oldRootPos = rootTf.position;
    }

    public void OnRevive()
    {
        CloseRagdoll();

        //播放动画
        ragdollSTA.CrossFadeAnim("walk", 2.0f);

        // Runs after the cross-fade has started so that UpdateBoneImmeditaly in Apply refreshes
        // the smoothing start pose with the bones as the ragdoll left them.
        ComputerTransform();
    }

    /// <summary>
    /// 开启布偶系统
    /// </summary>
    public void OpenRagdoll()
    {
        animation.Stop();
        OnRagdoll(); 
        RecordOldInf();
    }

    /// <summary>
    /// 关闭布偶系统
    /// </summary>
    public void CloseRagdoll(string toAnimationName, float fadeTime)
    {
        CloseRagdoll();
        ragdollSTA.CrossFadeAnim(toAnimationName, fadeTime);
        ComputerTransform();
    }

    /// <summary>
    /// 在布偶系统状态下加一个外力
    /// </summary>
    public void AddFroceOnRagdoll(Vector3 dir, ForceMode mode)
    {
        rootTf.transform.rigidbody.AddForce(dir, mode);
    }

    void ComputerPosition()
    {
        // Saves the root bone's world position before parentTf moves, so Apply can put it back.
        rootOldPos = rootTf.position;
        Vector3 v3 = rootTf.transform.position - oldRootPos;
        Vector3 pos = parentTf.localPosition + v3;
        pos.y += -0.64f;
       

        Vector3 center = Vector3.zero;
        // Example: two toes at heights 0 and 0.2 give a center height of 0.1; with IsMiddleCenter
        // and a parent collider 2 units tall it becomes 1.1.
        for (int i = 0; i < toeTfs.Length; i++)
        {
            center += toeTfs[i].position;
        }
        center /= toeTfs.Length;

        if (IsMiddleCenter)
        {
            center.y += parentTf.collider.bounds.size.y * 0.5f;
        }
        parentTf.position = center;
    }

    void ComputerRotation()
    {
        rootOldRotation = rootTf.rotation;
        // Removing the vertical part keeps only yaw: a direction of (1, 0.5, 0) becomes (1, 0, 0)
        // before its angle around up is taken from world forward.
        Vector3 forward = RootForwardDir - Vector3.up * Vector3.Dot(Vector3.up, RootForwardDir);
        parentRotateY = MathUtil.AngleAroundAxis(Vector3.forward, forward, Vector3.up);
    }

    Vector3 rootForwardDir;
    public Vector3 RootForwardDir
    {
        get
        {
            return rootForwardDir = dirTfs[1].position - dirTfs[0].position;
        }
    }
    public float rootRotateEulerY;
    Vector3 proRootFoward;

    public float RootRotateEulerY
    {
        get
        {  
            proRootFoward = RootForwardDir - Vector3.up * Vector3.Dot(Vector3.up, RootForwardDir);
            rootRotateEulerY = MathUtil.AngleAroundAxis(Vector3.forward, proRootFoward, Vector3.up);
            return rootRotateEulerY;
        }
    }


    void Apply()
    {
        // The parent gets only a Y rotation, so it stands upright however the ragdoll lies.
        Vector3 euler = new Vector3(0, parentRotateY, 0);
        parentTf.rotation = Quaternion.Euler(euler);

        rootTf.position = rootOldPos;
        rootTf.rotation = rootOldRotation;

        // Overwrites the smoothing start pose with the current bones, so the blend to animation
        // begins from the pose set above.
        ragdollSTA.UpdateBoneImmeditaly(rootTf);
    }

    /// <summary>
    /// 自己的计算
    /// </summary>
    void ComputerTransform()
    {
        ComputerPosition();

        ComputerRotation();

        Apply();
    }

    void SetRigidbodyKinematic(bool isKinematic)
    {
        // One flag drives both arrays: kinematic bodies also get trigger colliders, so in animated
        // mode the child colliders do not collide physically.
        for (int i = 0; i < rigidbodys.Length; i++)
        {
            rigidbodys[i].isKinematic = isKinematic;
        }

        for (int i = 0; i < colliders.Length; i++)
        {
            colliders[i].isTrigger = isKinematic;
        }
    }

    public void SetVelocityForAllRigidbody(Vector3 velocity)
    {
        for (int i = 0; i < rigidbodys.Length; i++)
        {
            rigidbodys[i].velocity = velocity;
        }
    }

    public void OnChangeState()
    {
        if (isDie)
        {
            OnRevive();
        }
        else
        {
            OnDie();
        }

        isDie = !isDie;
    }

    //角色的碰撞盒会随者骨骼改变而改变，这样对于一些坐标转换计算比较不好。所以我们始终更新主角的位置 ，就是角色的外面的box的形状
    //匹配一开始的animatoin的位置
    void UpdateTheParentTf()
    {
        // Repeats ComputerTransform's placement while ragdoll is on but skips
        // UpdateBoneImmeditaly, leaving the smoothing start pose untouched.
        if (isRagdoll)
        { 
            ComputerPosition();

            ComputerRotation();
             
            //更新根节点
            Vector3 euler = new Vector3(0, parentRotateY, 0);
            parentTf.rotation = Quaternion.Euler(euler);

            rootTf.position = rootOldPos;
            rootTf.rotation = rootOldRotation;
        }
    }
}
