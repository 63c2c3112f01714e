/*
 * Drives the festival panel: its fade in and out, a countdown to the festival end, a second
 * countdown while exchange is open, the coin count, the box cost, the owned letters and the list
 * of coin-earning tasks. ShowIn runs the one-time Init, which fetches the festival module and
 * model and builds the letter and task rows; it then starts the timers and calls UpdateUi. Buttons
 * check the module's festival status before opening dialogs or sending requests. Network handlers
 * refresh only what a reply touches, and mostly only while the panel is visible; the model is the
 * shared state every refresh reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PeldeRia;
using TimerUtil = PeldeRia.TimerUtil;
using DG.Tweening;
using com.zenradex.proto;
using SGF;
using UnityEngine;
using PeldeRia.VALVIVIO.Framework;

public class FestivalUICtr : DoTweenAnimationPanel
{
    /// <summary>
    /// Set by Init so the rows are built only on the first show.
    /// </summary>
    private bool _inited;

    public GameObject dimmer;

    /// <summary>
    /// When true, the next UpdateUi restarts the festival countdown from server time and clears the
    /// flag.
    /// </summary>
    private bool isWaiting = false;

    [SerializeField]
    private UILabel exchangeEndTimeLabel;
    [SerializeField]
    private Transform letterItemParent;

    private GameObject letterItemPrefab;

    private bool letterInited;

    private List<LetterItem> letterItems = new List<LetterItem>();

    private FestivalModule _module;

    [SerializeField]
    private UILabel coinNumLabel;

    [SerializeField]
    private UILabel leftTimeLabel;

    [SerializeField]
    private UILabel costLabel;

    [SerializeField]
    private FestivalVideoBtn videoBtn;

    /// <summary>
    /// Remaining seconds, computed from server time when a countdown starts and lowered by one on
    /// each timer tick.
    /// </summary>
    private long leftTimeSec;
    private long exchangeLeftTimeSec;

    private TimeSpan leftTimeSpan;
    private TimeSpan exchangeLeftTimeSpan;

    private TimerUtil.Timer updateTimeLeftTimer;
    private TimerUtil.Timer updateExchangeTimeLeftTimer;

    [SerializeField]
    private UIScrollView getCoinScrollView;

    [SerializeField]
    private UIGrid getCoinGrid;

    private bool getCoinInited;

    private GameObject getCoinItemPrefab;

    private List<FestivalGetCoinLimitItem> getCoinItems = new List<FestivalGetCoinLimitItem>();

    private FestivalModel _model;

    public FestivalGetPrizeDlgCtr getPrizeDlgCtr;

    /// <summary>
    /// Back handling always hides the panel and reports the press as handled.
    /// </summary>
    public override bool IOnBackHide()
    {
        this.HideOut();
        return true;
    }

    public override void ShowIn(float duration = 0.5f, object arg = null)
    {
        // Showing an already visible panel does nothing, so the timers and rows are not restarted
        // twice.
        if (m_IsVisible)
        {
            return;
        }

        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);

        // The fade sequence is built once with auto-kill off, so later shows restart it instead of
        // recreating it.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        // Init must come before the model reads below, because it assigns _module and _model on
        // the first show.
        Init();

        this.dimmer.active = false;

        this.getCoinScrollView.ResetPosition();

        // The countdown is recomputed from server time on every show, so time spent hidden is
        // counted. The old timer is stopped before a new one-second repeating timer starts.
        if (this._model.Inited)
        {
            // Milliseconds left divided by 1000: 90061000 ms left gives 90061 seconds.
            this.leftTimeSec = (this._model.EndTime - TimeUtil.CurrentTimeMills_Server()) / 1000;
            this.updateTimeLeftTimer.Stop();
            this.updateTimeLeftTimer = PeldeRia.TimerUtil.Timer.Start(1f, new TimerUtil.TimerScheduler.Callback(this.UpdateLeftTime), true);
        }

        this.getPrizeDlgCtr.gameObject.SetActiveRecursively(false);
        
        UpdateUi();

        // A positive status hides the exchange end label. Zero or below shows it with its own
        // countdown to ExchangeEndTime.
        int status = this._module.CheckFestivalStatus(true);

        if (status > 0)
        {
            this.exchangeEndTimeLabel.gameObject.SetActiveRecursively(false);
        }
        else
        {
            this.exchangeEndTimeLabel.gameObject.SetActiveRecursively(true);
            this.exchangeLeftTimeSec = (this._module.ExchangeEndTime - TimeUtil.CurrentTimeMills_Server()) / 1000;
            this.updateExchangeTimeLeftTimer.Stop();
            this.updateExchangeTimeLeftTimer = PeldeRia.TimerUtil.Timer.Start(1f, new TimerUtil.TimerScheduler.Callback(this.UpdateExchangeLeftTime), true);
        }
    }

    public override void HideOut(float duration = 0.4f)
    {
        // Built once and restarted later, like the show sequence; HideOver runs when the fade
        // completes and marks the panel invisible.
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(FadeOut(duration)).SetAutoKill(false).OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
        
        Vector3 ori = new Vector3(0, 0);
        // The panel's local position goes back to the origin on every hide.
        base.transform.localPosition = ori;
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
    }

    /// <summary>
    /// Runs once. The module and the model are each fetched only if still null, since ReceiveData
    /// may already have set the model.
    /// </summary>
    private void Init()
    {
        if (this._inited)
        {
            return;
        }

        this._inited = true;

        if (this._module == null)
        {
            this._module = ModuleManager.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
        }

        if (this._model == null)
        {
            this._model = this._module.Model;
        }

        InitLetters();
        InitGetCoin();
    }

    /// <summary>
    /// Handles the reply to OnOpenBox. It clears the waiting indicator, refreshes coins, cost and
    /// letters, then plays box animation 3 with the dimmer on; the reward dialog opens and the
    /// dimmer turns off only in the animation-over callback.
    /// </summary>
    public void ResponseOpenBox(IList<CCItemEx> rewards)
    {
        this.LogError("ResponseOpenBox");
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();

        BoxAnimationCtr animCtr = GameMgr.Instance().M_PlaySceneCtr.boxAnimationCtr;
        this.UpdateCoin();
        this.UpdateCost();
        this.UpdateLetters();

        animCtr.PlayBoxAnimation(3);
        this.dimmer.active = true;

        animCtr.callBack_AnimationOver = delegate()
        {
            UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowIn("CONGRATULATIONS");
            UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowRewards(RewardItem1.ConvertFrom(rewards), "CONGRATULATIONS", "You received the rewards");
            this.dimmer.active = false;
        };

        // Each reward of type 1003 is looked up in LetterIdDict to log its letter, and an id
        // missing from that dictionary makes the indexer throw.
        for (int i = 0; i < rewards.Count; i++)
        {
            if (rewards[i].Type == 1003)
            {
                string letter = this._module.Model.LetterIdDict[rewards[i].Id];
                Flurry.LogGetLetterByBox(letter);
            }
        }

        Flurry.LogOpenBox();
    }

    /// <summary>
    /// A buy response goes to both letter dialogs before the coin and letter displays are
    /// refreshed.
    /// </summary>
    public void ResponseGoodsDeal(IList<CCItemEx> rewards)
    {
        UIMgr2D.Instance().dlgPanelCtr.FestivalGetLetterDlgCtr.ResponseBuyLetter(rewards);
        UIMgr2D.Instance().dlgPanelCtr.FestivalSellLetterDlgCtr.ResponseBuyLetter(rewards);
        this.UpdateCoin();
        this.UpdateLetters();
    }

    /// <summary>
    /// Creates one LetterItem for each entry of LetterItemsDict and names it after the key. Later
    /// refreshes look each row up by its Id in the same dictionaries.
    /// </summary>
    private void InitLetters()
    {
        if (this.letterInited)
        {
            return;
        }

        this.letterInited = true;
        this.LogError("Init Letters");

        foreach (KeyValuePair<int, CCItem> kvp in this._model.LetterItemsDict)
        {
            CCItem data = kvp.Value;

            LetterItem item = GenLetterItem();
            item.transform.parent = this.letterItemParent;
            item.transform.localScale = Vector3.one;
            item.name = "LetterItem" + kvp.Key.ToString();
            item.Init(data, this._model.LetterIdDict[kvp.Key], this.OnClickLetter, true);
            this.letterItems.Add(item);
        }

        LayoutLetters();
    }

    /// <summary>
    /// Places the letters in one row, left to right, using integer arithmetic. The start is -500/2
    /// + 46/2 = -227 and each step is 46 + 3 = 49, so letters sit at -227, -178, -129 and so on;
    /// the letter count is not checked against the width of 500.
    /// </summary>
    private void LayoutLetters()
    {
        int totalWidth = 500;
        int margin = 3;
        int iconWidth = 46;

        float begin = -totalWidth / 2 + iconWidth / 2;
        float y = 0f;
        float zero = 0f;

        for (int i = 0; i < letterItems.Count; i++)
        {
            LetterItem item = letterItems[i];
            float posX = begin + i * (iconWidth + margin);

            item.transform.localPosition = new Vector3(posX, y, zero);
        }
    }

    /// <summary>
    /// The prefab is loaded from Resources on first use and cached. Each call instantiates a new
    /// copy that the caller must parent and position.
    /// </summary>
    public LetterItem GenLetterItem()
    {
        if (!this.letterItemPrefab)
        {
            this.letterItemPrefab = Resources.Load("VALVIVIO/_Festival/LetterItem") as GameObject;
        }

        GameObject obj = GameObject.Instantiate(this.letterItemPrefab) as GameObject;
        return obj.GetComponent<LetterItem>();
    }

    public void OnInfo()
    {
        UIMgr2D.Instance().dlgPanelCtr.FestivalInfoDlgCtr.ShowIn(false, 0.5f);
    }

    /// <summary>
    /// Opens the coin dialog only while the festival status is positive.
    /// </summary>
    public void OnMoreFestivalCoin()
    {
        if (this._module.CheckFestivalStatus(true) > 0)
        {
            UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
        }
    }

    /// <summary>
    /// Requires a positive status. With fewer coins than the box cost the coin dialog opens
    /// instead; otherwise the open request is sent and the waiting indicator stays up until
    /// ResponseOpenBox hides it.
    /// </summary>
    public void OnOpenBox()
    {
        if (this._module.CheckFestivalStatus(true) <= 0)
        {
            return;
        }

        if (this._model.CoinNum < this._model.OpenLetterBoxCost.Num)
        {
            UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
            return;
        }

        NetMgr.Instance().OpenActivityBoxRequest(2, 0);
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(null);
    }

    /// <summary>
    /// Opens the get-letter dialog preset with one unit of the clicked letter's type and id.
    /// </summary>
    private void OnClickLetter(LetterItem item)
    {
        if (this._module.CheckFestivalStatus(true) <= 0)
        {
            return;
        }

        this.LogError("OnClickLetter: " + item.Letter);

        CCItem citem = CCItem.CreateBuilder()
                                    .SetType(item.Data.Type)
                                    .SetId(item.Data.Id)
                                    .SetNum(1).Build();
        UIMgr2D.Instance().dlgPanelCtr.FestivalGetLetterDlgCtr.ShowIn(0.4f, new CCItem[] { citem });
    }

    public void OnMoreLetter()
    {
        if (this._module.CheckFestivalStatus(true) <= 0)
        {
            return;
        }

        // Opens the same dialog with an empty item array.
        UIMgr2D.Instance().dlgPanelCtr.FestivalGetLetterDlgCtr.ShowIn(0.4f, new CCItem[0]);
    }
    
    /// <summary>
    /// Unlike the other buttons this rejects only a negative status, so a status of zero still
    /// opens the prize dialog.
    /// </summary>
    public void OnViewPrize()
    {
        if (this._module.CheckFestivalStatus(true) < 0)
        {
            return;
        }

        getPrizeDlgCtr.ShowIn(0.5f, null);
    }
    
    /// <summary>
    /// Full refresh used by ShowIn, ReceiveData and OnResponseActivityExchange. Calling
    /// UpdateLeftTime here also uses up one second of the countdown, just as a timer tick does.
    /// </summary>
    public void UpdateUi()
    {
        this.UpdateCoin();
        this.UpdateLetters();
        this.UpdateCost();
        this.UpdateGetCoinItems();
        this.UpdateVideoBtn();
        this.UpdateLeftTime();

        if (this._model.Inited && this.isWaiting)
        {
            this.leftTimeSec = (this._model.EndTime - TimeUtil.CurrentTimeMills_Server()) / 1000;
            this.updateTimeLeftTimer.Stop();
            this.updateTimeLeftTimer = PeldeRia.TimerUtil.Timer.Start(1f, new TimerUtil.TimerScheduler.Callback(this.UpdateLeftTime), true);
            this.isWaiting = false;
        }
    }

    private void UpdateCoin()
    {
        this.coinNumLabel.text = this._model.CoinNum.ToString();
    }

    private void UpdateCost()
    {
        this.LogError("" + this._model.Inited);
        this.LogError("" + this._model.OpenLetterBoxCost);
        // The cost shown is the same OpenLetterBoxCost.Num that OnOpenBox compares with the coin
        // count.
        this.costLabel.text = this._model.OpenLetterBoxCost.Num.ToString();
    }

    /// <summary>
    /// Reinitialises each existing row with fresh data instead of creating new rows, then tells the
    /// prize dialog that the owned letters changed.
    /// </summary>
    private void UpdateLetters()
    {
        for (int i = 0; i < letterItems.Count; i++)
        {
            LetterItem item = letterItems[i];
            CCItem data = this._model.LetterItemsDict[item.Id];

            if (data != null)
            {
                item.Init(data, this._model.LetterIdDict[item.Id], this.OnClickLetter, true);
            }
        }
        
        this.getPrizeDlgCtr.OwnedLettersChanged();
    }

    /// <summary>
    /// Timer callback. It clamps the count at zero and shows it as hours:minutes:seconds with days
    /// folded into hours, so 90061 s gives 25:01:01; it then subtracts one so the next tick shows a
    /// second less, never going below 0.
    /// </summary>
    private void UpdateLeftTime()
    {
        if (!_model.Inited)
        {
            return;
        }

        this.leftTimeSec = leftTimeSec < 0 ? 0 : leftTimeSec;
        this.leftTimeSpan = new TimeSpan(0, 0, 0, (int)leftTimeSec);
        this.leftTimeLabel.text = string.Format("{0:D2}:{1:D2}:{2:D2}", 
                                                leftTimeSpan.Days * 24 + leftTimeSpan.Hours, leftTimeSpan.Minutes, leftTimeSpan.Seconds);
        this.leftTimeSec--;

        if (leftTimeSec < 0)
        {
            leftTimeSec = 0;
        }
    }

    /// <summary>
    /// Same countdown steps as UpdateLeftTime, applied to the exchange end label.
    /// </summary>
    private void UpdateExchangeLeftTime()
    {
        if (!_model.Inited)
        {
            return;
        }

        this.exchangeLeftTimeSec = exchangeLeftTimeSec < 0 ? 0 : exchangeLeftTimeSec;
        this.exchangeLeftTimeSpan = new TimeSpan(0, 0, 0, (int)exchangeLeftTimeSec);
        this.exchangeEndTimeLabel.text = string.Format("{0:D2}:{1:D2}:{2:D2}",
                                                        exchangeLeftTimeSpan.Days * 24 + exchangeLeftTimeSpan.Hours, exchangeLeftTimeSpan.Minutes, exchangeLeftTimeSpan.Seconds);
        this.exchangeLeftTimeSec--;

        if (exchangeLeftTimeSec < 0)
        {
            exchangeLeftTimeSec = 0;
        }
    }

    /// <summary>
    /// For each task row, applies every model content entry with a matching id, then redraws the
    /// row even when no entry matched.
    /// </summary>
    private void UpdateGetCoinItems()
    {
        if (this.getCoinItems == null)
        {
            return;
        }

        for (int i = 0; i < getCoinItems.Count; i++)
        {
            FestivalGetCoinLimitItem item = getCoinItems[i];
            List<CCActivityContentDataItem> itemDatas = this._model.ContentDataItems;

            for (int j = 0; j < itemDatas.Count; j++)
            {
                if (itemDatas[j].Id == item.Id)
                {
                    item.SetProgressData(itemDatas[j]);
                }
            }

            item.UpdateUi();
        }
    }

    /// <summary>
    /// Only the content entry whose id equals the video entry's id updates the video button.
    /// </summary>
    private void UpdateVideoBtn()
    {
        for (int j = 0; j < this._model.ContentDataItems.Count; j++)
        {
            CCActivityContentDataItem item = this._model.ContentDataItems[j];
            
            if (item.Id == ActivityContentData.VideoData.m_Id)
            {
                this.videoBtn.UpdateUi(item);
            }
        }
    }

    /// <summary>
    /// Builds one task row for each config entry of activity 2, skipping negative sub types, sub
    /// type 3 and visit names containing "GBMAN". The id is padded to three digits in the row name,
    /// so id 7 gives FestivalGetCoinLimitItem007.
    /// </summary>
    private void InitGetCoin()
    {
        if (this.getCoinInited)
        {
            return;
        }

        ActivityContentData[] acds = PeldeRia.ConfigData.ConfigDataEx<ActivityContentData>.datas;

        for (int i = 0; i < acds.Length; i++)
        {
            if (acds[i].m_ActivityId != 2 || 
                 acds[i].m_SubType < 0 || acds[i].m_SubType == 3 ||
                 acds[i].m_VisitName.Contains("GBMAN"))
            {
                continue;
            }

            FestivalGetCoinLimitItem item = GenGetCoinItem();
            item.transform.parent = this.getCoinGrid.transform;
            item.transform.localScale = Vector3.one;
            item.name = "FestivalGetCoinLimitItem" + acds[i].m_Id.ToString("D3");
            item.transform.localPosition = Vector3.zero;
            // Each row is added to the grid and initialised with this panel; Reposition then lays
            // out all the rows once.
            this.getCoinGrid.AddChild(item.transform);
            item.Init(acds[i], this);
            this.getCoinItems.Add(item);
        }

        this.getCoinGrid.Reposition();
        this.getCoinInited = true;
    }

    private FestivalGetCoinLimitItem GenGetCoinItem()
    {
        if (!this.getCoinItemPrefab)
        {
            this.getCoinItemPrefab = Resources.Load("VALVIVIO/_Festival/FestivalGetCoinLimitItem") as GameObject;
        }

        GameObject obj = GameObject.Instantiate(this.getCoinItemPrefab) as GameObject;
        return obj.GetComponent<FestivalGetCoinLimitItem>();
    }

    public FestivalModel Model
    {
        get
        {
            return this._model;
        }
    }

    /// <summary>
    /// Called when festival data arrives. It fetches the model if Init has not run yet and redraws
    /// only while the panel is visible.
    /// </summary>
    public void ReceiveData()
    {
        if (this._model == null)
        {
            this._model = (ModuleManager.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule).Model;
        }

        if (this.m_IsVisible)
        {
            UpdateUi();
        }
    }

    /// <summary>
    /// While the panel is hidden, exchange replies change nothing here; the next ShowIn redraws
    /// from the model.
    /// </summary>
    public void OnResponseActivityExchange(CCHandleActivityExchangeResponse res)
    {
        if (this.m_IsVisible)
        {
            UpdateUi();
            this.getPrizeDlgCtr.OnResponseGetPrize(res);
        }
    }

    /// <summary>
    /// Content replies refresh only the task rows, the video button and the coin count.
    /// </summary>
    public void OnResponseActivityContent(CCHandleActivityContentResponse res)
    {
        if (this.m_IsVisible)
        {
            this.UpdateGetCoinItems();
            this.UpdateVideoBtn();
            this.UpdateCoin();
        }
    }
}
