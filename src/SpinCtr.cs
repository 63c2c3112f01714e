/*
 * Handles the small spin control in the play UI. A press opens the enlarged picker in spinBigCtr
 * when the play scene accepts UI events, and spin values from the picker are forwarded to the play
 * scene controller. Network show, adjust and close messages are relayed to the picker.
 */
using UnityEngine;

public class SpinCtr : MonoBehaviour
{
    public SpinBigCtr spinBigCtr;

    public UISprite point_UISprite;

    public UISprite bg_UISprite;

    // Use this for initialization
    void Start()
    {
    }

    public void _Reset()
    {
        // Clears the point and state flags before hiding, so the next open starts centred.
        spinBigCtr._Reset();
        spinBigCtr.Hide();
    }

    public void UpdateSpin(float spx, float spy)
    {
        GameMgr.Instance().M_PlaySceneCtr.AdjustSpin(spx, spy);
    }

    #region Touch Response

    public void OnPress(bool state)
    {
        if (state)
            OnTouchDown();
        else
            OnTouchUp();
    }

    void OnTouchDown()
    {
        if (GameMgr.Instance().M_PlaySceneCtr.CanResponsePlayUIEvent())
        {
            // Opening also marks the spin help tip as handled and plays the button sound, but only
            // when the play scene accepts the event.
            spinBigCtr.Show();

            UIMgr2D.Instance().playPanelCtr.helpInfoGroupCtr.HandleCurTip(Var.HELP_SPIN);

            AudioManager.PlaySound_Btn();
        }
    }

    void OnTouchUp()
    {
    }

    #endregion


    #region network response

    // network response to show the spin image
    public void OnNetResponse_Show()
    {
        spinBigCtr.OnNetResponseShow();
        AudioManager.PlaySound_Btn();
    }

    public void OnNetResponse_Adjust(float spx, float spy)
    {
        spinBigCtr.OnNetResponseAdjust(spx, spy);
    }



    // network response to close the spin iamge
    public void OnNetResponse_Close()
    {
        spinBigCtr.OnNetResponseClose();
        AudioManager.PlaySound_Btn();
    }

    #endregion


    public void SetGray(bool gray)
    {
        // Gray is shown as a black tint on the point and background; false restores white.
        point_UISprite.color = (gray == true ? Color.black : Color.white);
        bg_UISprite.color = (gray == true ? Color.black : Color.white);
    }
}
