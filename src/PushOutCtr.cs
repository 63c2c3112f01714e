/*
 * Drives the push-out UI: UpdateUI hides the waiting label and both buttons, then shows the single
 * element that fits the given VS_PushOutState. The buttons send the player's choice to the pool
 * controller. IsPushOut and IsGiveUp report which button is currently shown.
 */
using UnityEngine;


public class PushOutCtr : MonoBehaviour
{
    //前/退
    public UILabel pushouting_UILabel;
    public UIButton pushoutBtn;
    public UIButton giveupBtn;


    public void OnPushOut()
    {
        GameMgr.Instance().M_PlaySceneCtr.poolCtr.OnPushOut();
    }

    public void OnGiveUp()
    {
        GameMgr.Instance().M_PlaySceneCtr.poolCtr.OnGiveUp();
    }

    /// <summary>
    /// Reads the button's visibility, so it reflects the last UpdateUI call, not any game-state
    /// field.
    /// </summary>
    public bool IsPushOut()
    {
        return pushoutBtn.gameObject.active;
    }

    public bool IsGiveUp()
    {
        return giveupBtn.gameObject.active;
    }

    //前后按钮

    /// <summary>
    /// 根据状态进行UI变化
    /// </summary>
    public void UpdateUI(int state)
    {
        // Every state starts from all hidden; a state that matches none of the three checks leaves
        // everything hidden.
        _Reset();
        if (state == (int)VS_PushOutState.WAITING)//等待对方进行选择
        {
            Util3D.SetItemVisible(pushouting_UILabel, true);
        }
        if (state == (int)VS_PushOutState.IN_PUSHOUT)//己方前后阶段
        {
            Util3D.SetItemVisible(pushoutBtn, true);
        }

        if (state == (int)VS_PushOutState.IN_GIVEUP)//对方前后阶段
        {
            Util3D.SetItemVisible(giveupBtn, true);
        }

    }

    public void ShowPushOuting()
    {
        Util3D.SetItemVisible(pushouting_UILabel, true);
    }

    /// <summary>
    /// Hides the waiting label and both buttons.
    /// </summary>
    public void Init()
    {
        Util3D.SetItemVisible(pushouting_UILabel, false);
        Util3D.SetItemVisible(pushoutBtn, false);
        Util3D.SetItemVisible(giveupBtn, false);
    }

    public void _Reset()
    {
        Init();
    }
}
