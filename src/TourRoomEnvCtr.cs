/*
 * Draws a room's shared backdrop: status label, vs sprite, winner marker and a pulsing light.
 * TourRoomCtr picks the Show method from its state. PlayLightAnimation reports completion back
 * through tourRoomCtr.OnStartAnimtionComplete.
 */
using UnityEngine;
using DG.Tweening;

public class TourRoomEnvCtr : MonoBehaviour {


    public TourRoomCtr tourRoomCtr;

    public UISprite state_UISprite;
    public UILabel state_Dsp_UISprite;

    public UISprite win_UISprite;
    public UISprite vs_UISprite;
    public UISprite light_UISprite;


    Sequence lightSequence;
    /// <summary>
    /// Sets alpha to 0.2 and fades it to 1 over one second, looped four times, so about four
    /// seconds pass before OnComplete runs. The sequence is built once and Restarted on later
    /// calls.
    /// </summary>
    public void PlayLightAnimation() {
        Util3D.SetItemVisible(light_UISprite, true);
        light_UISprite.alpha = 0.2f;
        if (lightSequence == null) {
            lightSequence = DOTween.Sequence();
            lightSequence
                .Append(DOTween.To(() => { return light_UISprite.alpha; }, x => { light_UISprite.alpha = x; }, 1f, 1f).SetEase(Ease.InSine)).SetLoops(4)
                .SetAutoKill(false)
                .OnComplete(OnComplete);
        }else {
            lightSequence.Restart();
        }
    }

    void OnComplete() {
        tourRoomCtr.OnStartAnimtionComplete();
    }
    
    //显示底版
    public void ShowBase() {
        Util3D.SetItemVisible(state_UISprite, false);
        Util3D.SetItemVisible(win_UISprite, false);
        Util3D.SetItemVisible(light_UISprite, false);
        Util3D.SetItemVisible(vs_UISprite, true);
        if (lightSequence != null)
            lightSequence.Pause();
    }

    //显示等待
    public void ShowWaitting(int roomId) {
        if (roomId < 4) {   //前四个无等待
            return;
        }
        Util3D.SetItemVisible(state_UISprite, true);
        state_Dsp_UISprite.text = "waiting...";
    }

    //显示进行
    public void ShowPlaying(int roomId) {
        Util3D.SetItemVisible(state_UISprite, true);
        state_Dsp_UISprite.text = "playing...";
    }

    //显示结束
    public void ShowEnd(int roomId, bool isPlayer1Win) {
        // roomId is not read; only the winner side matters.
        Util3D.SetItemVisible(state_UISprite, false);
        ShowWin(isPlayer1Win);
    }


    /// <summary>
    /// Local x of the winner marker: -46 puts it on player1's side and 46 on player2's.
    /// </summary>
    float player1LocX = -46;
    float player2LocX = 46;
    void ShowWin(bool isPlayer1Win) {
        Util3D.SetItemVisible(win_UISprite, true);
        SetUILocPotX(win_UISprite, isPlayer1Win ? player1LocX : player2LocX);
    }
    
    void SetUILocPotX(UIWidget widget, float locX) {
        Vector3 pos = widget.transform.localPosition;
        pos.x = locX;
        widget.transform.localPosition = pos;
    }
}
