/*
 * Drives a third-person camera that orbits and follows a target each LateUpdate once a target is
 * set. In player mode, FollowTarget eases the camera behind the pivot using the camera's own yaw.
 * Drag or fling input then orbits the camera around the pivot and rewrites height and distance,
 * which later frames keep. The target is then turned toward the camera's facing, and the view
 * eases toward the pivot when isLookAtTarget is set. In other-object mode, FollowOtherObject
 * follows using the target's yaw or the camera's yaw and always eases the view. LookAtTarget eases
 * from lastLookAtPot, which SetInitCameraDir and StartLookAtTarget seed.
 */
using UnityEngine;
using DG.Tweening;
using System;

public class CameraSmoothFollow : MonoBehaviour
{
    /// <summary>
    /// Angle that MathUtil.AngleAroundAxis gives between the target's forward and the camera's
    /// forward about world up, written by CheckTargetToTheCameraDir and read by
    /// RotateTargetToCameraDir in the same frame.
    /// </summary>
    private float rotationAngle;
    public Transform target;
    public Transform targetCenter;//摄像机望向的位置
    /// <summary>
    /// Chooses between FollowTarget and FollowOtherObject in UpdateByBPC, and whether
    /// targetPosition may use targetCenter.
    /// </summary>
    bool isFollowPlayer = true;
    /// <summary>
    /// Read only in other-object mode: true follows the target's yaw, false keeps the camera's
    /// current yaw.
    /// </summary>
    bool isFollowTargetByTargetDir;
    /// <summary>
    /// 视距等于望向位置到摄像机的距离
    /// </summary>
    float viewRaduis;

    /// <summary>
    /// distance and height are overwritten by SetToGoodPosition and SetToHitPosition, so the
    /// inspector values hold only until the first orbit.
    /// </summary>
    public float distance = 10.0f;
    public float height = 5.0f;
    public float preferDistance = 10.0f;
    public float preferHeight = 5.0f;
    public float heightDamping = 2.0f;
    /// <summary>
    /// Multiplied by deltaTime to give the fraction of the yaw gap closed per frame: 5 at 0.02 s
    /// closes 10%.
    /// </summary>
    public float rotationDamping = 5.0f;
    public Vector3 adjustPosition;

    /// <summary>
    /// 脚所在平面的高度
    /// </summary>
    float footY;
    /// <summary>
    /// ray and hit are reused by every raycast here, so no call allocates a new one.
    /// </summary>
    Ray ray = new Ray(Vector3.zero, Vector3.zero);
    RaycastHit hit;
    /// <summary>
    /// 视线调整碰撞层
    /// </summary>
    int lay_ForAdjustPot;

    /// <summary>
    /// Holds a normalized direction after SetTargetCamDir, but the raw camera offset after the
    /// Target2Cam getter runs.
    /// </summary>
    Vector3 target2Cam;
    Vector3 targetFoot2Cam;
    Vector3 interactPotOnFootPlane;
    
    /// <summary>
    /// 对应的最好的看到角色的位置（此处角色的意思就是角色的脚）
    /// </summary>
    Vector3 goodPosition;
    /// <summary>
    /// 是碰撞调整了视线
    /// </summary>
    bool isAdjust;
    /// <summary>
    /// Look point from the previous frame, the start of each LookAtTarget ease.
    /// </summary>
    Vector3 lastLookAtPot;
    Vector3 curLookAtPot;
    Quaternion oldQuaternion;
    Vector3 oldPot;

    /// <summary>
    /// Pivot for orbiting, following and looking: targetCenter only while following the player and
    /// targetCenter is set, otherwise target.
    /// </summary>
    Vector3 targetPosition
    {
        get
        {
            if (!isFollowPlayer)
            {
                return target.position;
            }
            if (targetCenter != null)
            {
                return targetCenter.position;
            }
            else
            {
                return target.position;
            }
        }
    }
    /// <summary>
    /// 跟随玩家
    /// </summary>
    public bool isFollow;
    public bool isLookAtTarget;
    /// <summary>
    /// targetCenter is left as it is, so a centre set earlier still replaces the new target as
    /// pivot in player mode.
    /// </summary>
    public void SetFollowTarget(Transform target, bool isFollowPlayer, bool isFollowTargetByTargetDir)
    {
        this.isFollowPlayer = isFollowPlayer;
        this.target = target;
        this.isFollowTargetByTargetDir = isFollowTargetByTargetDir;
    } 

    /// <summary>
    /// 依据chat调用
    /// </summary>
    /// <param name="tf"></param>
    public void SetTargetCenter(Transform tf)
    {
        // A null tf makes targetPosition fall back to target.
        targetCenter = tf;
    }

    // Use this for initialization
    void Start()
    {
        // viewRaduis is computed first, then Init resolves the collision mask used by the
        // raycasts.
        ComputeViewRaduis();
        Init();
    }

    void LateUpdate()
    {
        // The Unity object test is also true for a destroyed target, so following stops without
        // throwing.
        if (!target)
        {
            return;
        }
        UpdateByBPC();
    }

    void ComputeViewRaduis()
    {
        // Straight-line length from pivot to camera when it sits preferHeight above and
        // preferDistance back: 5 and 10 give about 11.18.
        viewRaduis = Mathf.Sqrt(preferHeight * preferHeight + preferDistance * preferDistance);
    }

    void CheckTargetToTheCameraDir()
    {
        rotationAngle = MathUtil.AngleAroundAxis(target.transform.forward, transform.forward, Vector3.up);
    }

    void RotateTargetToCameraDir()
    {
        float deltaTime = Mathf.Clamp(Time.deltaTime, 0, 0.05f);
        // Turns about targetPosition. Each call turns the target by 30% of the measured angle,
        // so a 90° gap becomes 63° and then 44.1°.
        target.transform.RotateAround(targetPosition, Vector3.up, rotationAngle * 0.3f);
    }
    
    public void SetInitCameraDir()
    {
        // Snaps the camera behind the target's yaw at the current height and distance, then faces
        // the pivot. Setting lastLookAtPot to the pivot makes the next LookAtTarget start settled.
        ComputerPosition_Imeditately(target.eulerAngles.y);
        LookAtTarget_Imeiditately();
        lastLookAtPot = targetPosition;
    }

    /// <summary>
    /// 依据设定的角度Y设定相机的位置（位置可能由于碰撞而修正）
    /// </summary>
    public void InitCameraDir(float angleY)
    {
        // The camera is placed first, then only its yaw is set to angleY; pitch and roll are kept.
        ComputerPosition_Imeditately(angleY);
        Vector3 angle = transform.eulerAngles;
        transform.eulerAngles = new Vector3(angle.x, angleY, angle.z);
        Debug.Log(" angle y=" + angleY + " euler angle y=" + transform.eulerAngles.y);
    }

    void FollowTargetByTargetDir()
    {
        ComputerPosition(target.eulerAngles.y);
    }

    void FollowTargetByCurDir()
    {
        ComputerPosition(transform.eulerAngles.y);
    }

    /// <summary>
    /// 鼠标左键滑动调用
    /// </summary>
    /// <param name="delta"></param>
    void RotateCamare(Vector2 delta)
    {
        // Yaw step in degrees is delta.x × deltaTime × 3, so a delta.x of 100 at 0.02 s turns 6°.
        transform.RotateAround(targetPosition, Vector3.up, delta.x * Time.deltaTime * 3);

        // The pitch step uses -delta.y only while |d| is strictly between 100 and 170. The second
        // step uses +delta.y when |d|, measured again, falls outside that band.
        float d = MathUtil.AngleAroundAxis(transform.forward, Vector3.up,
            Vector3.Cross(transform.forward, Vector3.up));
        float magicAngle = 170;
        float magicAngle2 = 100;
        if (Mathf.Abs(d) < magicAngle && Mathf.Abs(d) > magicAngle2)
        {
            transform.RotateAround(targetPosition, transform.right, -delta.y * Time.deltaTime * 3);
        }

        d = MathUtil.AngleAroundAxis(transform.forward, Vector3.up,
            Vector3.Cross(transform.forward, Vector3.up));
        //水平方向的情况下视线不会低头
        if (Mathf.Abs(d) >= magicAngle || Mathf.Abs(d) <= magicAngle2)
        {
            transform.RotateAround(targetPosition, transform.right, delta.y * Time.deltaTime * 3);
        }
        d = MathUtil.AngleAroundAxis(transform.forward, Vector3.up,
            Vector3.Cross(transform.forward, Vector3.up));
        // Puts the camera back on the sphere of radius viewRaduis around the pivot along its
        // current offset. SetToGoodPosition then derives the new height and distance from that
        // spot.
        goodPosition = targetPosition + Target2Cam.normalized * viewRaduis;
        SetToGoodPosition();
    }

    /// <summary>
    /// 鼠标右键拖动调用
    /// </summary>
    /// <param name="x"></param>
    public void RotateCamareX(float x)
    {
        // Yaw only, in degrees of x × deltaTime, with no move back to viewRaduis and no change to
        // height or distance.
        transform.RotateAround(targetPosition, Vector3.up, x * Time.deltaTime);
    }

    void Init()
    {
        // Bit mask with only the CameraFollowAdjust layer set, used by every raycast in this
        // class.
        lay_ForAdjustPot = 1 << LayerMask.NameToLayer(MLayer.CameraFollowAdjust);
    }

    [NonSerialized]
    public bool isOnDrageScreen;
    [NonSerialized]
    public bool isStartFling;
    [NonSerialized]
    public Vector2 flingVector2;
    [NonSerialized]
    public Vector2 dragDelta = Vector2.zero;

    /// <summary>
    /// 依据脚的位置计算的到地面的高度来计算与脚所在的平面的交点
    /// </summary>
    bool ComputerTheFootPlane()
    {
        int mask = lay_ForAdjustPot;
        ray.origin = targetPosition;
        ray.direction = Vector3.down;
        // Looks at most 2 units below the pivot, only on the adjust layer.
        bool isHit = Physics.Raycast(ray, out hit, 2, mask);
        if (isHit)
        {
            // Puts the plane 0.2 above the ground hit. On a miss footY keeps its old value.
            footY = hit.point.y + 0.2f;
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// 角色脚的位置
    /// </summary>
    Vector3 TargetFootPostion
    {
        get
        {
            // Currently the same point as targetPosition, so foot-based directions equal
            // pivot-based ones.
            Vector3 pp = targetPosition;
            return pp;
        }
    }

    Vector3 Target2Cam
    {
        // The getter also stores the unnormalized offset in target2Cam.
        get { return target2Cam = transform.position - targetPosition; }
    }

    void SetTargetCamDir()
    {
        target2Cam = transform.position - targetPosition;
        target2Cam.Normalize();
        // Since TargetFootPostion equals targetPosition, targetFoot2Cam ends up equal to
        // target2Cam.
        targetFoot2Cam = transform.position - TargetFootPostion;
        targetFoot2Cam.Normalize();
    }

    /// <summary>
    /// 计算视线和脚下平面的交点
    /// </summary>
    /// <returns></returns>
    bool ComputeTarget2CamInteractWithFootPlane()
    {
        bool re = ComputerTheFootPlane();
        if (!re)
        {
            return false;
        }
        Vector3 cam2Target = transform.position - targetPosition;
        float k = footY;
        // Parameter along the camera-to-pivot line where y reaches footY. With the camera 5 above
        // the pivot and footY 0.2 above the pivot, t is 0.96. If the camera is level with the
        // pivot, cam2Target.y is 0 and t becomes infinite or NaN.
        float t = (transform.position.y - k) / cam2Target.y;
        interactPotOnFootPlane.x = transform.position.x - cam2Target.x * t;
        interactPotOnFootPlane.z = transform.position.z - cam2Target.z * t;
        interactPotOnFootPlane.y = k;
        return true;
    }

    void PreCompute()
    {
        ComputeViewRaduis();
    }
     
    void AdjustPosition()
    {
        SetTargetCamDir();
        // Ideal unobstructed spot: viewRaduis along the normalized pivot-to-camera direction.
        goodPosition = targetPosition + target2Cam * viewRaduis;
        int mask = lay_ForAdjustPot;
        ray.origin = targetPosition;
        ray.direction = target2Cam;
        float offset = 1;
        // The ray reaches 1 unit past the ideal spot, so a wall just behind the camera still pulls
        // it in.
        bool isHit = Physics.Raycast(ray, out hit, viewRaduis + offset, mask);
        if (isHit)
        {
            Vector3 pp = hit.point;
            // Backs off 1 unit toward the pivot. Points closer than 0.5, or behind the pivot along
            // the ray, are set to 0.5 out. A hit 1.2 away gives 0.2, which becomes 0.5.
            pp -= ray.direction * offset;
            if (Vector3.Distance(ray.origin, pp) < 0.5f || Vector3.Dot(pp - ray.origin, target2Cam) < 0)
            {
                pp = ray.origin + ray.direction * 0.5f;
            }
            hit.point = pp;
        }
        // isAdjust makes the return to goodPosition happen only in the first frame after an
        // obstruction clears.
        if (isHit)
        {
            SetToHitPosition();
            isAdjust = true;
        }
        else if (isAdjust)
        {
            //原始的位置和视线射线没有交点，则使用原始的位置
            SetToGoodPosition();
            isAdjust = false;
        }
        Debug.DrawLine(ray.origin, ray.origin + ray.direction * viewRaduis);
        if (isHit)
        {
            Debug.DrawLine(ray.origin, hit.point, Color.red);
        }
    }

    /// <summary>
    /// Same as AdjustPosition, but casts from the foot point for viewRaduis only, backs off 0.5 and
    /// keeps at least 0.3 from the origin.
    /// </summary>
    void AdjustPosition_old()
    {
        SetTargetCamDir();
        goodPosition = targetPosition + target2Cam * viewRaduis;
        int mask = lay_ForAdjustPot;
        ray.origin = TargetFootPostion;
        ray.direction = targetFoot2Cam;
        float offset = 0.5f;
        bool isHit = Physics.Raycast(ray, out hit, viewRaduis, mask);
        if (isHit)
        {
            Vector3 pp = hit.point;
            pp -= ray.direction * offset; 
            if (Vector3.Distance(ray.origin, pp) < 0.3f)
            {
                pp = ray.origin + ray.direction * 0.3f;
            }
            hit.point = pp;
        }
        if (isHit)
        {
            SetToHitPosition();
            isAdjust = true;
        }
        else if (isAdjust)
        {
            //原始的位置和视线射线没有交点，则使用原始的位置
            SetToGoodPosition();
            isAdjust = false;
        }
        Debug.DrawLine(ray.origin, ray.origin + ray.direction * viewRaduis);
        if (isHit)
        {
            Debug.DrawLine(ray.origin, hit.point, Color.red);
        }
    }

    void SetToGoodPosition()
    {
        transform.position = goodPosition;
        // Height is the vertical offset and distance the horizontal offset by Pythagoras. A spot
        // 11.18 out with 5 up gives a distance of about 10.
        height = transform.position.y - targetPosition.y;
        distance = Mathf.Sqrt((transform.position - targetPosition).sqrMagnitude - height * height);
    }

    void SetToHitPosition()
    {
        // hit.point has already been moved back by the caller, not the raw surface point.
        transform.position = hit.point;
        //修正高度和纵向距离
        height = transform.position.y - targetPosition.y;
        distance = Mathf.Sqrt((transform.position - targetPosition).sqrMagnitude - height * height);
    }

    void LookAtTarget()
    {
        // Moves deltaTime of the remaining gap each frame: at 0.02 s, 2% closer to the pivot.
        curLookAtPot = Vector3.Lerp(lastLookAtPot, targetPosition, Time.deltaTime *1);
        transform.LookAt(curLookAtPot);
        lastLookAtPot = curLookAtPot;
    }

    void LookAtTarget_Imeiditately()
    {
        transform.LookAt(targetPosition); 
    }

    void ComputerPosition(float eulerAngleY)
    {
        float wantedRotationAngle = eulerAngleY;
        // The new point's y ends up at the pivot's y plus height.
        float wantedHeight = targetPosition.y + height;

        float currentRotationAngle = transform.eulerAngles.y; 
        float currentHeight = transform.position.y; 
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
        currentHeight = wantedHeight;

        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

        Vector3 oldPot = transform.position;
        Vector3 newPot = targetPosition;
        // Steps distance back from the pivot along the eased yaw.
        newPot -= currentRotation * Vector3.forward * distance;
        newPot.y = currentHeight;

        // The camera moves only deltaTime of the way each frame, so it trails the computed spot.
        transform.position = Vector3.Lerp(oldPot, newPot, Time.deltaTime * 1);  
    }

    void ComputerPosition_Imeditately(float eulerAngleY)
    {
        float wantedRotationAngle = eulerAngleY;
        float wantedHeight = targetPosition.y + height;
         
        float currentRotationAngle = transform.eulerAngles.y; 
        float currentHeight = transform.position.y; 
        currentRotationAngle = wantedRotationAngle; 
        currentHeight = wantedHeight; 
        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
        transform.position = targetPosition;
        transform.position -= currentRotation * Vector3.forward * distance;
        Vector3 p = transform.position;
        p.y = currentHeight;
        transform.position = p;
    }

    void UpdateByBPC()
    {
        // viewRaduis is refreshed each frame, so changes to preferHeight or preferDistance apply
        // at once.
        PreCompute();

        if (isFollowPlayer)
        {
            FollowTarget();
        }
        else
        {
            FollowOtherObject();
        }
    }

    public void StartLookAtTarget()
    {
        isLookAtTarget = true;
        // Starts the ease one unit ahead along the current view, so turning toward the pivot
        // begins without a jump.
        lastLookAtPot = transform.position + transform.forward;
    }
    void FollowTarget()
    {
        // Orbit input runs after the follow step, so SetToGoodPosition overrides this frame's
        // follow position.
        FollowTargetByCurDir();

        // Dragging takes priority over a running fling.
        if (isOnDrageScreen)
        {
            RotateCamare(dragDelta);
        }
        else if (isStartFling)
        {
            UpdateFling();
        }

        CheckTargetToTheCameraDir();
        RotateTargetToCameraDir();
        if (isLookAtTarget)
        {
            LookAtTarget();
        }

    }

    void FollowOtherObject()
    {
        if (isFollowTargetByTargetDir)
        {
            FollowTargetByTargetDir();
        }
        else
        {
            FollowTargetByCurDir();
        }
        // Unlike player mode, the view is eased toward the pivot whatever isLookAtTarget holds.
        LookAtTarget();
    }

    private float maxVelocity = 500f;
    private void UpdateFling()
    {
        // Fling velocity is scaled by 0.03. Orbiting stops once the scaled length is under 0.2,
        // about 6.67 raw, without clearing isStartFling.
        Vector2 lastDelta = flingVector2 * 0.03f;
        if (lastDelta.sqrMagnitude < 0.2f * 0.2f)
        {
            return;
        }
        RotateCamare(lastDelta);
        // Decays the velocity by 2 × deltaTime of its size each frame.
        flingVector2 = Vector2.Lerp(flingVector2, Vector2.zero, Time.deltaTime * 2);
    }

    public void OnFling(float velocityX, float velocityY)
    {
        isStartFling = true;
        // Each axis is clamped on its own, so 800 becomes 500.
        velocityX = Mathf.Clamp(velocityX, -maxVelocity, maxVelocity);
        velocityY = Mathf.Clamp(velocityY, -maxVelocity, maxVelocity);
        flingVector2.Set(velocityX, velocityY);
    }

    public void EndFling()
    {
        isStartFling = false;
    }
}
