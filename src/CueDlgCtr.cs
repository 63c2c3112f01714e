/*
 * Shows a cue's details dialog with a pop-in/pop-out animation and, for a cue the player does not
 * own yet, a fragment-collection view that can unlock composing it. ShowIn stores the cue, starts
 * the show sequence and calls UpdateUI. UpdateUI sets `state` from ownership and fills the stat
 * bars, level sign and button. FragmentAnimationOver may then raise `state` so the button reads
 * GET. OnDone reads `state` to decide whether closing also queues the compose request through
 * callBack_HideOver. The coin-animation sequence and the show/hide sequences are each built once
 * and restarted on later uses.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// 道具对话框
/// 主要显示道具信息等
/// </summary>
public class CueDlgCtr : DoTweenAnimationPanel
{
    /// <summary>
    /// OnDone treats STATE_OWNED and STATE_FRAGMENT_NOT_EH the same and just closes. Only
    /// STATE_FRAGMENT_EH, which only FragmentAnimationOver sets, leads to composing the cue.
    /// </summary>
    private const int STATE_OWNED = 0;
    private const int STATE_FRAGMENT_EH = 1;
    private const int STATE_FRAGMENT_NOT_EH = 2;


    public UILabel dsp_UILabel;

	public FragmentsCtr fragmentsCtr;

    public UISprite cueIcon_UISprite;

    public UISprite lv_UISprite;

    public UISprite coinBack_UISprite;

    public UISprite expAdd_UISprite;

    public UISprite force_UISprite;

    public UISprite aim_UISprite;

    public UISprite spin_UISprite;

    public UISprite time_UISprite;


    public UILabel btnName_UILabel;

    public UIWidget insteadAniObj;

    public UILabel intsteadCoin_UILabel;


    public GameObject content;


    private int state = STATE_FRAGMENT_NOT_EH;

    private CueData cueData;

    private Sequence ani_ShowSequence;

    // 代替碎片坐标
    private Vector3 ani_StartPos = new Vector3(0, 9, 0);

    // 代替碎片坐标
    private Vector3 ani_EndPos = new Vector3(0, 37, 0);


    //---------new_chip---------
    private int insteadCoin = -1;


    public override bool IOnBackHide()
    {
        HideOut(0.5f);

        return true;
    }

    void Awake()
    {
    }

    /// <summary>
    /// 显示对话框
    /// </summary>
    public void ShowIn(float duration, CueData cueData)
    {
        this.cueData = cueData;

        // Scale is reset to half before every show, so each opening, including a restart, grows
        // from 0.5 through 1.1 back to 1.0.
        content.transform.localScale = Vector3.one * 0.5f;

        // The sequence is built once with auto-kill off and later restarted, so the duration
        // passed on the first call stays in effect for every later show.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1.0f, 0.2f)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);


        UpdateUI();

        m_IsVisible = true;


        // 播放获得声音
        SoundManager.Instance().PlaySound2D(SoundManager.pop_up_ID, 1);
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    /// <param name="duration"></param>
    public void HideOut(float duration)
    {
        // Like the show sequence, this is built once and reused. It grows to 1.1 in 0.2 s, then
        // shrinks to 0.4 over 0.5 s while fading, and HideOver runs at the end.
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f)).Join(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    /// <summary>
    /// 显示(展示)结束
    /// </summary>
    public override void ShowOver()
    {
        base.ShowOver();

    }

    /// <summary>
    /// 隐藏结束
    /// </summary>
    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);

        m_IsVisible = false;

        // The hide callback is cleared after it runs, so a queued action such as OnComposeCue
        // fires once and does not repeat on later closes.
        if(callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    /// <summary>
    /// 更新UI
    /// </summary>
    public void UpdateUI()
    {
        bool isSelect = GameData.Instance().assetData.IsOwnCue(cueData);

        if (isSelect)
        {
            state = STATE_OWNED;
        }
        else { state = STATE_FRAGMENT_NOT_EH; }

        UpdateUI_Property(cueData);

        UpdateUI_Sgin(cueData);

        UpdateUI_Btn(cueData);


        if (isSelect)
        {
            fragmentsCtr.UpdateUI(cueData, true);
        }
        else
        {
            // For an unowned cue the fragments animate. The completion callback lets
            // FragmentAnimationOver decide whether the button becomes GET.
            fragmentsCtr.PlayAnimation(cueData);
            fragmentsCtr.callBack_AnimationOver = FragmentAnimationOver;
        }

        // The coin object is hidden on every refresh, and only the owned branch below restarts its
        // animation, so an unowned cue never shows it.
        hideInsteadAniObj();


        if (isSelect)
        {
            dsp_UILabel.text = Dsp.CUE_DLG_OWNED_DSP;

            PlayInsteadCoinAnimation();
        }
        else
        {
            // m_Level is treated as one-based here: 1..4 maps to indexes 0..3, so m_Level 3 reads
            // entry 2. Any other value leaves the label's previous text in place.
            int level = cueData.m_Level - 1;
            if(level < 4 && level > -1)
            {
                dsp_UILabel.text = Dsp.CUE_DLG_GET_FRAGMENT_DSP[level];
            }
        }
    }

    void UpdateUI_Property(CueData data)
    {
        // Stats become bar fills in tenths, so a value of 7 gives a 0.7 fill and a value of 10
        // fills the bar.
        float force = data.m_Force * 0.1f;
        float aim = data.m_Aim * 0.1f;
        float spin = data.m_Spin * 0.1f;
        float time = data.m_Time * 0.1f;

        force_UISprite.fillAmount = force;
        aim_UISprite.fillAmount = aim;
        spin_UISprite.fillAmount = spin;
        time_UISprite.fillAmount = time;
    }

    void UpdateUI_Sgin(CueData data)
    {
        int level = data.m_Level;

        // Here m_Level indexes the sprite names directly, without the minus one used in UpdateUI.
        lv_UISprite.spriteName = SpriteName.CUE_LV_SPRITE_NAMES[level];


        SpriteName.SetSprite(cueIcon_UISprite, data.Str_SpriteName);

        UiUtil.ScaleSprite(cueIcon_UISprite, 400);
        

        Util3D.SetItemVisible(coinBack_UISprite, data.m_CoinBack > 0);
        Util3D.SetItemVisible(expAdd_UISprite, data.m_ExpAdd > 0);
    }

    void UpdateUI_Btn(CueData data)
    {
        btnName_UILabel.text = "DONE";
    }

    private void FragmentAnimationOver()
    {
        int fragmentId = FragmentData.GetFragmentIdByCueId(cueData.m_Id);
        int fragmentNum = GameData.Instance().assetData.GetFragmentNum(fragmentId);

        // Four or more fragments switch to the composable state. With 3 fragments the button stays
        // DONE and OnDone only closes.
        if (fragmentNum >= 4) { 
            state = STATE_FRAGMENT_EH;
            btnName_UILabel.text = "GET";
        } 
    }



    public void OnDone()
    {
        if (state == STATE_OWNED || state == STATE_FRAGMENT_NOT_EH)
        {
            OnClose();
        }
        else
        {
            OnClose();

            // Composing waits until this dialog's hide finishes. The pack reward dialog is chained
            // to the hide of the operation response dialog.
            callBack_HideOver = OnComposeCue;
            UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.callBack_HideOver
                = ShowPackRewardDlg;
        }
    }




    private void ShowPackRewardDlg()
    {
        UIMgr2D.Instance().dlgPanelCtr.PackRewardDlgCtr.ShowIn(0.5f);
    }

    private void OnComposeCue()
    {
        DealMgr.Instance().ComposeCue(cueData);
    }

    private void OnOk()
    {
        OnClose();
    }


    public void SetInstedCoin(int insteadCoin)
    {
        this.insteadCoin = insteadCoin;
    }

    private bool IsInstedCoin
    {
        get
        {
            return insteadCoin != -1;
        }
    }

    /// <summary>
    /// 播放 代替碎片的金币动画
    /// </summary>
    private void PlayInsteadCoinAnimation()
    {
        // Shows -1 unless SetInstedCoin was called beforehand.
        intsteadCoin_UILabel.text = insteadCoin.ToString();

        Util3D.SetItemVisible(insteadAniObj, true);

        insteadAniObj.transform.localPosition = ani_StartPos;
        insteadAniObj.alpha = 0;

        if (ani_ShowSequence == null)
        {
            ani_ShowSequence = DOTween.Sequence();
            // After a 0.5 s delay, the object fades from alpha 0 to 1 while moving from y 9 to y
            // 37 over 0.5 s. Position and alpha are reset just above before each restart.
            ani_ShowSequence.SetDelay(0.5f)
                .Append(DOTween.To(() => insteadAniObj.alpha, x => insteadAniObj.alpha = x, 1f, 0.5f))
                .Join(insteadAniObj.transform.DOLocalMove(ani_EndPos, 0.5f))
                .SetAutoKill(false);
        }

        ani_ShowSequence.Restart(true);
    }

    private void hideInsteadAniObj()
    {
        Util3D.SetItemVisible(insteadAniObj, false);

        // Pausing stops a running sequence from continuing to fade in or move the now-hidden
        // object.
        if (ani_ShowSequence != null)
        {
            ani_ShowSequence.Pause();
        }
    }
}
