/*
 * Blends every bone under this transform from the pose it held when ragdoll ended into the pose
 * the animation plays. CrossFadeAnim starts the blend; each LateUpdate, after the animation has
 * written its pose, each bone is set to a Slerp from its stored pose toward the animated one by
 * smoothAmount, and that result is stored as the next frame's start, so each frame closes part of
 * the remaining gap. Poses are keyed by bone name, so bones sharing a name share one entry.
 */
using UnityEngine; 
using System.Collections.Generic;
public class RagdollSmothToAnimation : MonoBehaviour {

    Dictionary<string, Quaternion> rotations;
    Dictionary<string, Vector3> positions;
    float smoothFromRagdollOverSeconds;
    float smoothAmount;
    float smoothCounter; 

    bool smoothFromRagdoll;

    public delegate void SmoothRagdollOver();
    public SmoothRagdollOver delegate_SmoothRagdollOver;

    public bool IsSmoothFromRagollOver
    {
        get
        {
            return !smoothFromRagdoll;
        }
    }

    void Start()
    {
        // The dictionaries exist only after Start, so UpdateBoneImmeditaly and smoothing need
        // Start to have run.
        rotations = new Dictionary<string, Quaternion>();
        positions = new Dictionary<string, Vector3>();
    }

    void Update()
    {
    }

    void LateUpdate()
    {
        UpdateRagdoll();
    }
     
    void UpdateRagdoll()
    {
        if (smoothFromRagdoll)
        {
            ////if smoothing is over set smoothFromRagdoll to false
            if (smoothAmount >= 1)
            {
                // Once smoothAmount reaches 1 the flag clears and the delegate fires, but this
                // frame still blends with full weight, which Slerp clamps to the animated pose.
                smoothFromRagdoll = false;
                if (delegate_SmoothRagdollOver != null)
                {
                    delegate_SmoothRagdollOver();
                }
            }
            SmoothBoneRotations(transform);
            SmoothBonePostions(transform);
            // Computed before the counter advances, so the first frame blends by 0; with
            // overSeconds of 2, a counter of 1 second gives 0.5.
            smoothAmount = smoothCounter / smoothFromRagdollOverSeconds;
            smoothCounter += Time.deltaTime;

           
   

            UpdateBoneRotationsDictionary(transform); 
            UpdateBonePositionsDictionary(transform);
        }
    }

    void PlayAnimFromRagdoll(float overSeconds)
    {
        smoothFromRagdoll = true;
        smoothCounter = 0;
        smoothAmount = 0;
        smoothFromRagdollOverSeconds = overSeconds;
    }

    public void CrossFadeAnim(string name, float overSeconds)
    { 
        // After a ragdoll the animation is stopped, so only that case starts smoothing; a
        // different clip already playing gets a plain CrossFade, and the same clip already playing
        // is left alone.
        if (!animation.isPlaying)
        {
            PlayAnimFromRagdoll(overSeconds);
            animation.Play(name);
        }
        else if (!animation.IsPlaying(name))
        {
            animation.CrossFade(name, overSeconds);
        }
    }
    void UpdateBoneRotationsDictionary(Transform bone)
    {
        for (int i = 0; i < bone.GetChildCount(); i++)
        {
            
            rotations[bone.GetChild(i).name] = bone.GetChild(i).localRotation;
            if (bone.GetChild(i).GetChildCount() > 0)
                UpdateBoneRotationsDictionary(bone.GetChild(i));
        }
    }

    void SmoothBoneRotations(Transform bone)
    {
        for (int i = 0; i < bone.GetChildCount(); i++)
        {
            // Throws KeyNotFoundException if a child's name was never stored, so the dictionaries
            // must be filled before smoothing runs.
            Quaternion targetQ = Quaternion.Slerp(rotations[bone.GetChild(i).name], bone.GetChild(i).localRotation, smoothAmount);
            bone.GetChild(i).localRotation = targetQ;

            if (bone.GetChild(i).GetChildCount() > 0)
                SmoothBoneRotations(bone.GetChild(i));
        }   
    }

    void SmoothBonePostions(Transform bone)
    {
        for (int i = 0; i < bone.GetChildCount(); i++)
        {
            Vector3 targetPos = Vector3.Slerp(positions[bone.GetChild(i).name], bone.GetChild(i).localPosition, smoothAmount);
            bone.GetChild(i).localPosition = targetPos;

            if (bone.GetChild(i).GetChildCount() > 0)
                SmoothBonePostions(bone.GetChild(i));
        }
    }
    void UpdateBonePositionsDictionary(Transform bone)
    {
        for (int i = 0; i < bone.GetChildCount(); i++)
        {
            positions[bone.GetChild(i).name] = bone.GetChild(i).localPosition;
            if (bone.GetChild(i).GetChildCount() > 0)
                UpdateBonePositionsDictionary(bone.GetChild(i));
        }
    }


    public void UpdateBoneImmeditaly(Transform bone)
    {
         positions[bone.name] = bone.localPosition;
         rotations[bone.name] = bone.localRotation;

          UpdateBoneRotationsDictionary(transform);
        UpdateBonePositionsDictionary(transform);
    }
}
