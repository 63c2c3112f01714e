/*
 * Drives a panel that slides between local y 500 and the origin with DOTween sequences, and
 * refreshes the coin, gem and cue-piece labels from GameData each time it opens. ShowShop and
 * ShowPack both open it through ShowIn, and ShowShop also shows the shop group with the optional
 * cue flag and plays a pop-up sound. showInIng is set while the slide-in runs and cleared in
 * ShowOver, and while it is set IOnBackHide and CanNextPanelShow both refuse. OnClose hands back
 * handling to the current scene controller, and IOnBackHide calls BackHide, which restores the
 * menu panel and then slides out.
 */
using UnityEngine;
using DG.Tweening;

public class ShopPanelCtr : DoTweenAnimationPanel
{
    public ShopGroupCtr shopGroupCtr;
    public PackGroupCtr packGroupCtr;
    public UILabel coin_UILabel;
    public UILabel gem_UILabel;
    public UILabel cuePiece_UILabel;

    public UISprite storePack_UISprite;
    public SimpleBtn storePackBtn;

    /// <summary>
    /// True from ShowIn until ShowOver runs at the end of the slide-in, so the panel cannot be
    /// dismissed or covered while it is still moving in.
    /// </summary>
    private bool showInIng = false;
    private bool isSelectedStore;

    void Start()
    {
        storePackBtn.Callback_Click = OnStorePack;
    }

    public void ShowShop(float duration, bool showCue=false)
    {
        isSelectedStore = true;
        UpdateUI_Label();
        ShowIn(duration);
        shopGroupCtr.Show(showCue);
        SoundManager.Instance().PlaySound2D(SoundManager.pop_up_ID, 1.0f);
    }

    public void ShowPack(float duration)
    {
        isSelectedStore = false;
        UpdateUI_Label();
        ShowIn(duration);
    }

    /// <summary>
    /// Returns false and leaves the panel as it is while the slide-in runs; otherwise starts
    /// BackHide and returns true.
    /// </summary>
    public override bool IOnBackHide()
    {
        if (showInIng)
        {
            return false;
        }
        this.BackHide();
        return true;
    }

    public void ShowIn(float duration)
    {
        // Resets the inherited startPot to the origin and endPot to (0, 500, 0) before the
        // sequence is built or restarted.
        startPot.Set(0, 0, 0);
        endPot.Set(0, 500, 0);

        // The sequence is built once with auto-kill off, so it survives completion and can be
        // replayed with Restart, and ShowOver fires on each completion; the duration given on the
        // first call is the one it keeps.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(MoveIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        // Puts the panel at local y 500 right after the sequence is started or restarted.
        Vector3 localPos = new Vector3(0, 500, 0);
        transform.localPosition = localPos;

        Util3D.SetItemVisible(this, true);
        // The network-state indicator stays hidden while the shop is open; HideOver shows it again
        // only in the MENU scene.
        UIMgr2D.Instance().infPanelCtr.netStateCtr.Hide();

        m_IsVisible = true;

        showInIng = true;
    }

    public void HideOut(float duration)
    {
        // Only the y of endPot changes here; x and z keep the values set in ShowIn.
        endPot.y = 500;

        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(MoveOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart();
        }

        // Resets the panel to the origin right after the slide-out sequence is started or
        // restarted.
        Vector3 localPos = new Vector3(0, 0, 0);
        transform.localPosition = localPos;
    }

    /// <summary>
    /// Runs when the slide-in completes. In the MENU scene it ends the menu camera watch and moves
    /// the menu panel off screen; the other scene states add nothing, and showInIng is cleared only
    /// after this.
    /// </summary>
    override public void ShowOver()
    {
        base.ShowOver();
        SceneState sceneState = GameState.Instance().M_SceneState;
        switch (sceneState)
        {
            case SceneState.ENTER:
                break;
            case SceneState.MENU:
                GameMgr.Instance().M_MenuSceneCtr.EndCameraWatch();
                UIMgr2D.Instance().menuPanelCtr.Move2ScreenOut();
                break;
            case SceneState.PLAY:
                break;
            default:
                break;
        }

        showInIng = false;
        shopGroupCtr.ForceInvalid();
    }

    /// <summary>
    /// Runs when the slide-out completes, or directly from ForceHide with no animation.
    /// </summary>
    override public void HideOver()
    {
        if (GameState.Instance().M_SceneState == SceneState.MENU)
        {
            UIMgr2D.Instance().infPanelCtr.netStateCtr.Show();
        }
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
    }

    public override  bool CanNextPanelShow()
    {
        return !showInIng;
    }

    public void OnClose()
    {
        AudioManager.PlaySound_Btn();

        // Back handling happens only when the shop group allows it; otherwise the click only plays
        // the button sound.
        if (shopGroupCtr.CanGoback())
        {
            BackHandle();
        }
    }

    /// <summary>
    /// Reverses ShowOver: it brings the menu panel back on screen and restarts the camera watch in
    /// the MENU scene, then slides out over 0.5 seconds.
    /// </summary>
    void BackHide()
    {
        UIMgr2D.Instance().menuPanelCtr.Move2ScreenIn();
        SceneState sceneState = GameState.Instance().M_SceneState;
        switch (sceneState)
        {
            case SceneState.ENTER:
                break;
            case SceneState.MENU:
                GameMgr.Instance().M_MenuSceneCtr.StartCamerateWatch();
                break;
            case SceneState.PLAY:
                break;
            default:
                break;
        }
        HideOut(0.5f);
    }

    public void BackHandle()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    void UpdateUI_Label()
    {
       // Values are read from GameData.playerData on each call and nothing is cached, so the
       // labels change only when this runs again.
       coin_UILabel.text = GameData.Instance().playerData.coin +string.Empty;
       gem_UILabel.text = GameData.Instance().playerData.gem + string.Empty;
       cuePiece_UILabel.text = GameData.Instance().playerData.cuePieceNum.ToString();
    }

    public void OnStorePack()
    {
    }

    public void Init()
    {
        shopGroupCtr.Init();
    }

    public void ReInit()
    {
        shopGroupCtr.ReInit();
    }

    
    public void UpdateUI_Top()
    {
        UpdateUI_Label();
    }

    public void BuyCue(CueData cueData)
    {

    }

    /// <summary>
    /// Refreshes the top labels, then forwards the refresh to shopGroupCtr.
    /// </summary>
    public void UpdateUI_Out()
    {
        UpdateUI_Label();
        shopGroupCtr.UpdateUI_Out();
    }

    /// <summary>
    /// Skips the slide-out and goes straight to the hidden state; unlike BackHide, it does not
    /// restore the menu panel or the camera watch.
    /// </summary>
    public void ForceHide()
    {
        HideOver();
    }

    
}
