/*
 * Plays a camera fly-through when the scene is entered and then hands control back to the menu.
 * Enter hides the 2D and 3D cameras and four UI panels, starts clip "cam_01" and arms a timer.
 * Update advances the timer each frame, and after more than five seconds EndPlayAnimation restores
 * the panels, tells poolCtr to stop and switches to the menu scene.
 */
using UnityEngine;

public class AnimationSceneCtr : SceneCtr {

    public Camera animationCam;
    public Camera camera2D;
    public Camera camera3D;

    public PoolCtr poolCtr;
    private Animation camAnimation;
    public CameraWatchCtr cameraWatchCtr;

    void Awake()
    {
    }
	
	// Update is called once per frame
	void Update () {
        UpdatePlayAnimation();
    }

    public override void Enter()
    {
        StartPlayAnimation();
        GameState.Instance().M_SceneState = SceneState.ANIMATION;
    }

    public override void Exit()
    {

    }

    /// <summary>
    /// Seconds since StartPlayAnimation; it only counts while playAnimation is true.
    /// </summary>
    float t;
    bool playAnimation = false;
    private void StartPlayAnimation()
    {

        Util3D.SetItemVisible(animationCam.gameObject, true);

        Debug.Log(" *** start Play animtion ***");


        camAnimation = animationCam.GetComponent<Animation>();
        animationCam.enabled = true;
        camera2D.enabled = false;
        camera3D.enabled = false;
        UIMgr2D.Instance().menuPanel.enabled = false;
        UIMgr2D.Instance().playPanel.enabled = false;
        UIMgr2D.Instance().fineAdjustClipPanel.enabled = false;
        UIMgr2D.Instance().forceClipPanel.enabled = false;
        poolCtr.StartPlayAnimation();
        // Rewinding to zero makes a repeated entry start the clip from its beginning rather than
        // where the last run stopped.
        camAnimation["cam_01"].time = 0;
        camAnimation.Play("cam_01");

        t = 0;
        playAnimation = true;

    }

    private void UpdatePlayAnimation()
    {
        if (playAnimation)
        {
            t += Time.deltaTime;
            // The cutoff is a fixed five seconds measured with Time.deltaTime, not the length of
            // the clip.
            if (t > 5)
            {
                EndPlayAnimation();
            }
        }
    }

    private void EndPlayAnimation()
    {
        camAnimation.Stop();
        UIMgr2D.Instance().menuPanel.enabled = true;
        UIMgr2D.Instance().playPanel.enabled = true;
        UIMgr2D.Instance().fineAdjustClipPanel.enabled = true;
        UIMgr2D.Instance().forceClipPanel.enabled = true;
        playAnimation = false;
        poolCtr.EndPlayAnimation();
        GameMgr.Instance().M_MenuSceneCtr.M_EnterShowBasePanel = true;
        GameMgr.Instance().EnterScene_Menu();
    }

    public void HideAnimationCam()
    {
        animationCam.enabled = false;
    }

}
