/*
 * Shows a queue of rewards one at a time in a popup, removing each entry from the list as it is
 * displayed. StartShowRewardData takes the list and shows its first entry. Closing fires
 * onRewardDlgClose with the shown reward and its icon's world position, then plays the hide tween.
 * HideOver then shows the next entry or, when the list is empty, hides the panel through HideAll
 * and runs any hide callback. RewardDlgData carries one reward and, through its shared instance,
 * owns the pool that shown entries are returned to.
 */
using System.Collections.Generic;
using UnityEngine;
using SGF;
using SGF.Pattern;
using SGF.Pattern.Event;
using PeldeRia.VALVIVIO.Framework;
using DG.Tweening;

public class RewardDlgCtr : DoTweenAnimationPanel
{
    /// <summary>
    /// Raised from OnClose with the shown reward's type, id and count, in that order, followed by
    /// the icon's world position.
    /// </summary>
    public event System.Action<int, int, int, Vector3> onRewardDlgClose;

    public UISprite itemIcon_UISprite;
    public UILabel itemNum_UILabel;
    public UILabel title_UILabel;
    public UILabel dsp_UILabel;
    /// <summary>
    /// isShowing stays true from StartShowRewardData until HideAll; isClosing blocks repeated close
    /// clicks until the hide tween finishes.
    /// </summary>
    bool isShowing = false;
    bool isClosing = false;
    public bool IsShowing
    {
        get { return isShowing; }
    }

    public GameObject content;

    /// <summary>
    /// The reward on screen, set by UpdateUI_Content; StartShowRewardData first sets each of these
    /// to -1000.
    /// </summary>
    int showingId = 0;
    int showingType = 0;
    int showingNum = 0;

    public UIAtlas menuAtlas;
    public UIAtlas itemsAltas;

    /// <summary>
    /// The pending rewards; StartShowRewardData stores the caller's list itself, so ShowNext
    /// empties that same list.
    /// </summary>
    List<RewardDlgData> rewardDlgDatas = new List<RewardDlgData>();

    #region UI_Methods

    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }
    /// <summary>
    /// Passing false for playSound skips the new-item sound on this show.
    /// </summary>
    public void ShowIn(float duration, bool playSound = true)
    {
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.2f, 0.3f))
                .Append(content.transform.DOScale(1f, 0.1f))
            .SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();

        }

        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        if (playSound)
        {
            SoundManager.Instance().PlaySound2D(SoundManager.newCue_ID, 1.0f);
        }
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence
                .Append(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration))
            .SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart();
        }
    }

    public override void HideOver()
    {
        isClosing = false;
        // Clears visibility before showing the next queued reward; on an empty queue ShowNext
        // hides the panel and runs the hide callback.
        m_IsVisible = false;
        ShowNext();
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        // A second click while the hide tween runs is ignored; HideOver clears the flag.
        if (isClosing)
        {
            return;
        }
        isClosing = true;
        if (onRewardDlgClose != null)
        {
            onRewardDlgClose(showingType, showingId, showingNum, itemIcon_UISprite.transform.position);
        }
        HideOut(0.5f);
        // The coin effect replaces the button sound when the closed reward had type 0.
        if (!ShowEffect())
        {
            AudioManager.PlaySound_Btn();
        }
    }
    /// <summary>
    /// Type of the last reward put on screen; ShowEffect reads it once and resets it to -1 after
    /// the coin effect plays.
    /// </summary>
    int oldType = -1;

    bool ShowEffect()
    {
        if (oldType == 0)
        {
            UIMgr2D.Instance().effectPanelCtr.ShowCoinEffect();
            oldType = -1;
            return true;
        }
        
        return false;
    }
    #endregion UI_Methods
    #region Data_Methods

    public void StartShowRewardData(List<RewardDlgData> rgds)
    {
        StartShowRewardData(rgds, "You get a new gift!");
    }
    public void StartShowRewardData(List<RewardDlgData> rgds, string dsp, bool playSound = true)
    {


        // -1000 marks that no reward has been shown yet, so a close before the first
        // UpdateUI_Content reports these values.
        showingId = -1000;
        showingType = -1000;
        showingNum = -1000;

        Util3D.SetItemVisible(this, true, true);
        rewardDlgDatas = rgds;
        isShowing = true;
        // If the list is empty, ShowNext hides the panel at once and HideAll runs whatever hide
        // callback was still set, because the reset to null comes after.
        ShowNext(playSound);
        callBack_HideOver = null;
        dsp_UILabel.text = dsp;
        
    }

    void ShowNext(bool playSound = true)
    {
        if (rewardDlgDatas != null && rewardDlgDatas.Count > 0)
        {
            // Takes the head of the queue; with three rewards, the first is shown now and the
            // other two wait for later closes.
            RewardDlgData rdgData = rewardDlgDatas[0];
            rewardDlgDatas.Remove(rdgData);
            UpdateUI(rdgData);
            ShowIn(0.5f, playSound);
            // The entry goes back to the shared pool only after UpdateUI has copied its values
            // into the showing fields.
            RewardDlgData.Instance().pool.Free(rdgData);
            if (playSound)
            {
                SoundManager.Instance().PlaySound2D(SoundManager.newCue_ID, 1.0f);
            }
        }
        else
        {
            HideAll();
        }
    }
    /// <summary>
    /// The current reward is removed before it is shown, so this is already true while the last
    /// reward is on screen.
    /// </summary>
    public bool IsOver()
    {
        return rewardDlgDatas == null || rewardDlgDatas.Count == 0 ;
    }
    /// <summary>
    /// Hides without any tween, unlike HideOut.
    /// </summary>
    void HideAll()
    {

        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
        isShowing = false;

    }
    /// <summary>
    /// Drops the pending rewards and hides the panel immediately.
    /// </summary>
    public override void ForceHide()
    {
        rewardDlgDatas.Clear();
        HideAll();
    }
    public void UpdateUI(RewardDlgData rdg)
    {
        UpdateUI_Content(rdg.id, rdg.type, rdg.num);
    }

    void UpdateUI_Content(int id, int type, int num)
    {
        showingId = id;
        showingType = type;
        showingNum = num;
        oldType = type;
        // Types 0, 1 and 3 use UpdateUISpriteName_B at the sprite's own size, 10 uses
        // UpdateUISpriteName at its own size, 12 and 11 get fixed sizes, and 13 to 15 or unknown
        // types keep the previous icon.
        switch (type)
        {
            case 0:
                SpriteName.UpdateUISpriteName_B(type, id, itemIcon_UISprite);
                SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
                break;
            case 1:
                SpriteName.UpdateUISpriteName_B(type, id, itemIcon_UISprite);
                SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);

                break;
            case 3:
                SpriteName.UpdateUISpriteName_B(type, id, itemIcon_UISprite);
                SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
                break;
            case 10:
                SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);
                SpriteName.UpdateSpriteOriginalSize(itemIcon_UISprite);
                break;
            case 12:
                SpriteName.UpdateUISpriteName(type, id, itemIcon_UISprite);
                itemIcon_UISprite.width = 124;
                itemIcon_UISprite.height = 126;
                break;
            case 11:
                // Type 11 shows the icon listed in the table row for id rather than id itself.
                int icon = TableData.GetTableDataById(id).m_IconId;
                SpriteName.UpdateUISpriteName(type, icon, itemIcon_UISprite);
                itemIcon_UISprite.width = 224;
                itemIcon_UISprite.height = 180;
                break;
			case 13:
                break;
			case 14:
                break;
            case 15:
                break;
        }

        // The count label shows only above 1: num 5 shows "5", while num 1 or 0 hides the label.
        if (num > 1)
        {
			Util3D.SetItemVisible(itemNum_UILabel, true);
            itemNum_UILabel.text = num.ToString();
        }
        else
        {
            Util3D.SetItemVisible(itemNum_UILabel, false);
        }
    }
    #endregion Data_Methods
}
/// <summary>
/// Holds one reward's id, type and count; the shared instance from Instance() owns the pool of
/// these objects, which the parameterless constructor creates.
/// </summary>
public class RewardDlgData : IPoolable
{
    public static RewardDlgData g_Instance;
    public int id;
    public int type;
    public int num;
    public ObjectPool<RewardDlgData> pool;
    public RewardDlgData()
    {
        InitPool();
    }
    /// <summary>
    /// Used for pooled objects; it leaves pool null, so only the shared instance has a pool.
    /// </summary>
    public RewardDlgData(int id, int type, int num)
    {
        this.id = id;
        this.type = type;
        this.num = num;
    }
    public static RewardDlgData Instance()
    {
        if (g_Instance == null)
        {
            g_Instance = new RewardDlgData();
        }


        return g_Instance;
    }
    public void InitPool()
    {
        // The factory is assigned before Init is called.
        pool = new ObjectPool<RewardDlgData>(4, 2);
        pool.NewObject = NewRewardDlgData;
        pool.Init();
    }
    RewardDlgData NewRewardDlgData()
    {
        return new RewardDlgData(0, 0, 0);
    }
    /// <summary>
    /// Overwrites all three fields, which is how a reused pooled object gets new values, since
    /// IReset clears nothing.
    /// </summary>
    public void Update(int id, int type, int num)
    {
        this.id = id;
        this.type = type;
        this.num = num;
    }
    public void IReset()
    {
    }

    public void IDestory()
    {
    }
}
