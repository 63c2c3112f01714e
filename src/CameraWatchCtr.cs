/*
 * Plays a random one of three clips on playCamera's Animation and, after animationTimes for that
 * clip elapse, picks again, possibly the same one. StartPlay must run first because it fetches the
 * Animation component.
 */
using UnityEngine;

public class CameraWatchCtr : MonoBehaviour
{
    public Camera playCamera;
    private string[] animationNames = new string[] { "cam_02", "cam_03", "cam_04"};
    public float[] animationTimes = new float[]{10,10,10};
    private Animation camAnimation;

    private int curPlayId; 
    private float playTime;
    private bool playAnimation;
    private void PlayRandom()
    {
        playTime = 0;
        // The integer Range excludes 3, giving 0–2 to index the three names; animationTimes needs
        // at least three entries.
        curPlayId = UnityEngine.Random.Range(0, 3);
        string playName = animationNames[curPlayId];
        // Rewinds to 0 so a repeated pick restarts from the beginning.
        camAnimation[playName].time = 0;
        camAnimation.Play(playName);
        playAnimation = true;
    }

    public void StartPlay()
    {
        Util3D.SetItemVisible(playCamera.gameObject, true); 
        camAnimation = playCamera.GetComponent<Animation>();
        playCamera.enabled = true;
        PlayRandom();
    }

    public void PausePlay()
    {
        playAnimation = false;
        // Disables the camera and stops the timer; the clip itself isn't stopped here.
        playCamera.enabled = false;
    }

    void PlayNext()
    {
        PlayRandom();
    }

     
    void Update_PlayAnimaiton()
    {
        if (!playAnimation)
        {
            return;
        }
        if (playTime >= animationTimes[curPlayId])
        {
            PlayNext();
        }
        playTime += Time.deltaTime;
    }
    void Update()
    {
        Update_PlayAnimaiton();
    }
}
