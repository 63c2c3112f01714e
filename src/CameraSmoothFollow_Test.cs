/*
 * Places a camera each LateUpdate, once a target is set, distance behind target.position along a
 * yaw eased toward the target's yaw and height above it. It then looks at target.position plus
 * adjustPosition. There is no collision adjustment, no drag input and no targetCenter pivot.
 */
using UnityEngine;

public class CameraSmoothFollow_Test : MonoBehaviour
{
    private float rotationAngle;
    public Transform target;
    public Transform targetCenter;
     
    public float distance = 10.0f;
    public float height = 5.0f;
    public float preferDistance = 10.0f;
    public float preferHeight = 5.0f;
    public float heightDamping = 2.0f;
    public float rotationDamping = 5.0f;

    public Vector3 adjustPosition;
      
    Vector3 target2Cam;
    Vector3 targetFoot2Cam;
    Vector3 interactPotOnFootPlane;

    /// <summary>
    /// 对应的最好的看到角色的位置（此处角色的意思就是角色的脚）
    /// </summary>
    Vector3 goodPosition;
    
    Vector3 targetPosition
    {
        get
        {
            // Always the target itself, unlike the main follow class.
            return target.position;
        }
    }

    // Use this for initialization
    void Start()
    {
        Init();
    }

    void LateUpdate()
    {
        if (!target)
        {
            return;
        }
        Follow();
    }

    void Follow()
    {
        // Yaw follows the target's facing each frame, so the camera stays behind it.
        ComputerPosition(target.eulerAngles.y);
        LookAtTarget();
    }

    void CheckTargetToTheCameraDir()
    {
        rotationAngle = MathUtil.AngleAroundAxis(target.transform.forward, transform.forward, Vector3.up);
    }


    void RotateTargetToCameraDir()
    {
        float deltaTime = Mathf.Clamp(Time.deltaTime, 0, 0.05f);
        // Turns the target about its own up axis by 0.3 × the angle × deltaTime, with deltaTime
        // capped at 0.05.
        target.transform.RotateAroundLocal(Vector3.up, rotationAngle * 0.3f * deltaTime);
    }

    public void SetInitCameraDir()
    {
        // Snaps behind the target's yaw, then faces it.
        ComputerPosition_Imeditately(target.eulerAngles.y);
        LookAtTarget();
    }
    void FollowTargetByTargetDir()
    {
        ComputerPosition(target.eulerAngles.y);
    }

    void FollowTargetByCurDir()
    {
        ComputerPosition(transform.eulerAngles.y);
    }
    void Init()
    {
    }
    /// <summary>
    /// 角色脚的位置
    /// </summary>
    Vector3 TargetFootPostion
    {
        get
        {
            Vector3 pp = targetPosition;
            return pp;
        }
    }

    Vector3 Target2Cam
    {
        get { return target2Cam = transform.position - targetPosition; }
    }

    void SetTargetCamDir()
    {
        target2Cam = transform.position - targetPosition;
        target2Cam.Normalize();
        targetFoot2Cam = transform.position - TargetFootPostion;
        targetFoot2Cam.Normalize();
    }
     

    void LookAtTarget()
    {
        // adjustPosition shifts the look point, for example upward from the target's origin.
        transform.LookAt(targetPosition + adjustPosition);
    }

    void ComputerPosition(float eulerAngleY)
    {
        float wantedRotationAngle = eulerAngleY;
        float wantedHeight = targetPosition.y + height;

        float currentRotationAngle = transform.eulerAngles.y;
        float currentHeight = transform.position.y;
        // rotationDamping 5 at 0.02 s closes 10% of the yaw gap per frame.
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
        currentHeight = wantedHeight;
        
        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
        // Unlike the main class, the position is set outright each frame with no lag.
        transform.position = targetPosition;
        transform.position -= currentRotation * Vector3.forward * distance;
        Vector3 p = transform.position;
        p.y = currentHeight;
        transform.position = p;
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
    /// <summary>
    /// Keeps the camera's current yaw rather than the target's.
    /// </summary>
    void FollowBullPlayer()
    {
        FollowTargetByCurDir();
        LookAtTarget();
    }

}
