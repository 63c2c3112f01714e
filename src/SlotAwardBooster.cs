/*
 * Shows a panel that multiplies a slot award by a booster factor and lets the player pay to
 * re-roll that factor, up to as many times as the bet table has entries. Show starts the factor at
 * 1.0 and Recover restores one given in hundredths; both reset the boost count, redraw the labels
 * and slide the panel up from y -400 to -73. OnBoost checks that the next price is affordable,
 * sends a change-bet request and starts a repeating label flicker. OnResponse takes the server
 * reply, stores the new factor and advances the count, while DoBoostAnim ends the flicker once a
 * reply has arrived and the minimum time has passed, or shows an error after the maximum.
 */
using UnityEngine;
using DG.Tweening;

public class SlotAwardBooster : DoTweenAnimationPanel
{
    public UISprite bonusSprite;
    public UILabel bonusLabel;
    public UILabel boosterLabel;
    public UILabel totalNumLabel;
    public UIButton boostButton;
    public UISprite boostPriceTypeSprite;
    public UILabel boostPriceLabel;
    public UILabel tipLabel;
    public UILabel gemNumLabel;
    public DG.Tweening.Ease showEase;

    /// <summary>
    /// Seconds between flicker ticks, and also the amount DoBoostAnim adds to currBoostingTime on
    /// each tick, so both durations below are measured in these steps.
    /// </summary>
    public float boostLabelRandInterval = 0.5f;    
    
    private SlotItemEx item;
    /// <summary>
    /// Multiplier applied to the award, e.g. 1.5 shows the award at one and a half times.
    /// </summary>
    private float booster = 1f;
    /// <summary>
    /// Successful boosts so far; it also indexes the bet table for the next price and is sent with
    /// the request.
    /// </summary>
    private int boostCnt = 0;
    /// <summary>
    /// Overwritten with the bet table length by both Show and Recover.
    /// </summary>
    private int maxBoostCnt = 5;
    private int boostPrice;
    /// <summary>
    /// With 0.5 s ticks, a reply is applied no earlier than the 7th tick (3.5 &gt; 3), and with no
    /// reply an error is shown on the 21st tick (10.5 &gt; 10).
    /// </summary>
    private float currBoostingTime;
    private float minBoostingDuration = 3;
    private float maxBoostingDuration = 10;
    public bool isBoosting;
    private bool isShowing = false;
    public bool IsShowing
    {
        get
        {
            return isShowing;
        }
    }

    public float time = 0.5f;
    /// <summary>
    /// Cleared when a request is sent and set only on a successful reply; DoBoostAnim waits for it.
    /// </summary>
    private bool responsed;
    private com.zenradex.proto.CCSpinChangeBetResponse response;
    private SlotGroupCtrEx slotGroupCtr;

    public void Show(SlotItemEx item)
    {
        isShowing = true;
        maxBoostCnt = ChangeBetData.GetBetDataLength();
        Debug.LogWarning("MaxBoostCnt:"+maxBoostCnt);
        this.item = item;
        this.booster = 1f;
        this.boostCnt = 0;
        this.isBoosting = false;
        UpdateUI();
        transform.localPosition = new Vector3(0, -400, 0);
        DOTween.To(() => transform.localPosition, x => transform.localPosition = x, new Vector3(0, -73, 0), time).SetEase(showEase);
        Platform.FlurryLog_SpinFreeBoosterShow();
    }

    public void Recover(SlotItemEx item, int booster)
    {
        isShowing = true;
        maxBoostCnt = ChangeBetData.GetBetDataLength();
        this.item = item;
        // The stored factor comes in hundredths and is divided as a float, e.g. 250 becomes 2.5.
        this.booster = booster;
        this.booster /= 100f;
        // The count restarts at 0 here as well, so pricing starts again from the first bet table
        // entry.
        this.boostCnt = 0;
        this.isBoosting = false;
        UpdateUI();
        transform.localPosition = new Vector3(0, -400, 0);
        DOTween.To(() => transform.localPosition, x => transform.localPosition = x, new Vector3(0, -73, 0), 0.7f).SetEase(showEase);
        Platform.FlurryLog_SpinFreeBoosterShow();
    }

    public void Hide()
    {
        isShowing = false;
        DOTween.To(() => transform.localPosition, x => transform.localPosition = x, new Vector3(0, -400, 0), 0.7f).SetEase(showEase);
    }

    private void UpdateUI()
    {
        // For item types other than Coin or Gem, the method returns before touching any label, the
        // button or the tip.
        switch (item.Type)
        {
            case SlotItemEx.ItemType.Coin:
                bonusSprite.spriteName = "Coin";
                UiUtil.ScaleSprite(bonusSprite, 30);
                break;
            case SlotItemEx.ItemType.Gem:
                bonusSprite.spriteName = "gem_r_icon";
                UiUtil.ScaleSprite(bonusSprite, 50);
                break;
            default:
                return;
        }
        bonusLabel.text = item.AwardNum.ToString();
        boosterLabel.text = "[i]" + booster.ToString("F1");
        // The shown total is truncated the same way as GetFinalAwardNum, e.g. 7 coins at 1.5
        // shows 10.
        totalNumLabel.text = ((int)(item.AwardNum * booster)).ToString();
        UpdateBtnAndTipUI();
    }

    private void UpdateBtnAndTipUI()
    {
        // Once every boost is used, the button is disabled and the tip hidden; OnResponse caps the
        // count so this equality can be reached.
        if(boostCnt == maxBoostCnt)
        {
            this.boostButton.isEnabled = false;
            this.tipLabel.gameObject.SetActiveRecursively(false);
            return;
        }

        this.tipLabel.gameObject.SetActiveRecursively(true);
        this.boostButton.isEnabled = true;
        // The price of the next boost comes from the table entry at the current count.
        ChangeBetData betData = ChangeBetData.GetBetData(boostCnt);
        Debug.LogWarning("UpdateBtnAndTipUI:" + boostCnt);

        // A zero price is shown as free; the price sprite is enabled but its name is left as it
        // was.
        if(betData == null || betData.m_PriceNum == 0)
        {
            Debug.LogWarning(  betData.m_PriceNum);
            boostPriceTypeSprite.enabled = true;
            boostPriceLabel.text = "Free";
            tipLabel.text = "[i]Free";
        }
        else
        {
            tipLabel.text = "[i]very big chance to make booster to " + betData.BetOfMaxProb;
            // The stored price type is read as an item type; any other value keeps the previous
            // sprite.
            switch ((SlotItemEx.ItemType)betData.m_PriceType)
            {
                case SlotItemEx.ItemType.Coin:
                    boostPriceTypeSprite.spriteName = "Coin";
                    UiUtil.ScaleSprite(boostPriceTypeSprite, 30);
                    break;
                case SlotItemEx.ItemType.Gem:
                    boostPriceTypeSprite.spriteName = "gem_r_icon";
                    UiUtil.ScaleSprite(boostPriceTypeSprite, 50);
                    break;
            }
            boostPrice = betData.m_PriceNum;
            boostPriceLabel.text = boostPrice.ToString();
            boostPriceTypeSprite.enabled = true;
        }
    }

    private bool CheckCanBoost()
    {
        // Stops a second boost from starting while one is still animating.
        if (this.isBoosting == true)
            return false;
        ChangeBetData betData = ChangeBetData.GetBetData(boostCnt);
        // When the price can't be paid, a charge-source analytics event is logged and the boost is
        // refused.
        bool canBuy = DealMgr.Instance().CheckCanBuy(betData.m_PriceType, betData.m_PriceNum);
        if (!canBuy)
        {
            Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_CHANGE_BET;
            Flurry.Statis_ChargeSource(Flurry.SHOW);
        }
        return canBuy;
    }

    public void OnBoost()
    {
        if (!CheckCanBoost())
            return;
        // The request goes out first, then the timer and flag are reset, and the flicker starts
        // with no delay and repeats every interval.
        Request();
        this.currBoostingTime = 0;
        this.isBoosting = true;
        InvokeRepeating("DoBoostAnim", 0f, boostLabelRandInterval);
    }

    private void Request()
    {
        Debug.LogWarning("Boost Request");
        // Cleared before the request is sent so that a reply left over from an earlier boost can't
        // end this animation.
        responsed = false;
        NetMgr.Instance().ChangeSpinBetRequest(1, this.boostCnt);
    }

    public void OnResponse(com.zenradex.proto.CCSpinChangeBetResponse response)
    {
        // The parent slot controller is looked up once and cached for later replies.
        if (!slotGroupCtr)
        {
            slotGroupCtr = NGUITools.FindInParents<SlotGroupCtrEx>(transform);
        }
        if (slotGroupCtr)
        {
            // The gem display is refreshed whatever the result.
            slotGroupCtr.UpdateUI_Gem(false);
        }

        this.response = response;
        switch (response.Result)
        {
            // Results 0 and 100 both count as success; the new factor arrives in hundredths, e.g.
            // 300 becomes 3.0.
            case 0:
            case 100:
                Flurry.FlurryLogEvent(Flurry.SPIN_CHANGE_BET, this.boostCnt);
                Flurry.FlurryLogEvent(Flurry.SPIN_CHANGE_BET_TOTAL, 0);
                this.booster = response.Bet;
                this.booster /= 100f;
                responsed = true;
                this.boostCnt++;
                if (this.boostCnt > this.maxBoostCnt)
                {
                    this.boostCnt = maxBoostCnt;
                }
                break;
            default:
                Debug.LogWarning("request error");
                // On failure the flicker stops at once, which redraws the previous factor, and an
                // error dialog is shown.
                this.StopBoostAnim();
                ShowError(response.Result);
                break;
        }
    }

    private void ShowError(int errorType)
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg((int)OperationResponseDlgCtr.OperateType.Spin, false);
        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_SpinError(errorType);
    }

    private void DoBoostAnim()
    {
        currBoostingTime += boostLabelRandInterval;
        // A reply alone is not enough; the flicker keeps going until the minimum duration has
        // passed.
        if (responsed && currBoostingTime > minBoostingDuration)
        {
            StopBoostAnim();
            return;
        }
        if (currBoostingTime > maxBoostingDuration)
        {
            StopBoostAnim();
            ShowError(-1);
            return;
        }
        // While boosting, the label shows a random value from 1.0 to 8.0; the real factor is drawn
        // again when the animation stops.
        boosterLabel.text = "[i]" + Random.Range(1f, 8f).ToString("F1");
    }

    private void StopBoostAnim()
    {
        CancelInvoke("DoBoostAnim");
        // The real factor and button state are redrawn before isBoosting is cleared.
        this.UpdateUI();
        this.isBoosting = false;
    }

    /// <summary>
    /// Truncates toward zero, matching the total on screen.
    /// </summary>
    public int GetFinalAwardNum()
    {
        // Needs item to have been set by Show or Recover.
        return (int)(item.AwardNum * booster);
    }
}
