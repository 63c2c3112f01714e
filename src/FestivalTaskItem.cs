/*
 * Base behaviour for one reward row on the festival exchange screen. It stores an exchange entry
 * and the owning FestivalUICtr, turns a claim status into sprites and alpha, and sends a claim
 * request when clicked. Init stores the data and draws at once, but nothing beyond UpdateBasicUi
 * is drawn until a subclass's SetProgressData has filled _progressData and _getRewardStatus.
 * OnResponseGetReward reapplies the returned progress, redraws the row and shows the first reward;
 * for stage entries it also logs analytics about the configured purchases and their summed price.
 */
using System;
using System.Collections.Generic;
using PeldeRia;
using DG.Tweening;
using com.zenradex.proto;
using SGF;
using UnityEngine;
using PeldeRia.GameItem;

public class FestivalTaskItem : MonoBehaviour
{
    [SerializeField]
    protected UISprite rewardTypeSprite;

    [SerializeField]
    protected UISprite rewardBgSprite;

    [SerializeField]
    protected UISprite rewardBgLightSprite;

    [SerializeField]
    protected UILabel rewardNumLabel;

    [SerializeField]
    protected UISprite rewardGotSprite;

    [SerializeField]
    protected UISprite rewardClaimSprite;

    [SerializeField]
    protected UISprite coinSprite;

    [SerializeField]
    protected UILabel priceLabel;

    protected readonly string LOG_TAG = "FestivalTaskItem";

    protected FestivalUICtr _festivalCtr;

    /// <summary>
    /// Background sprite names: the lit frame is used only when a reward can be claimed.
    /// </summary>
    protected readonly string RewardCanClaimBgName = "TG_Green_Frame_TG_Light";

    protected readonly string RewardCannotClaimBgName = "TG_Green_Frame_TG";

    protected ActivityExchangeData _data;

    protected CCActivityExchangeDataItem _progressData;

    protected GetRewardStatus _getRewardStatus;

    /// <summary>
    /// None is the value before any progress data is set, and it is drawn the same way as
    /// CannotGet.
    /// </summary>
    protected enum GetRewardStatus
    {
        None,
        Got,
        CanGet,
        CannotGet
    }

    /// <summary>
    /// Returns -1 while no exchange data has been assigned.
    /// </summary>
    public int Id
    {
        get
        {
            if (this._data != null)
            {
                return _data.m_Id;
            }

            return -1;
        }
    }

    public ActivityExchangeData Data
    {
        get
        {
            return this._data;
        }
    }

    /// <summary>
    /// The row draws right after storing, so the controller and data must be valid before this
    /// first UpdateUi.
    /// </summary>
    public virtual void Init(ActivityExchangeData data, FestivalUICtr festivalUiCtr)
    {
        this._festivalCtr = festivalUiCtr;
        this._data = data;

        UpdateUi();
    }

    /// <summary>
    /// Hook for subclasses, called first on every UpdateUi.
    /// </summary>
    protected virtual void UpdateBasicUi()
    {
    }

    public virtual void UpdateUi()
    {
        UpdateBasicUi();

        // Without progress data the status means nothing, so only the basic UI is drawn.
        if (this._progressData == null)
        {
            return;
        }

        switch (this._getRewardStatus)
        {
            case GetRewardStatus.Got:
                this.rewardGotSprite.enabled = true;
                this.rewardBgSprite.spriteName = this.RewardCannotClaimBgName;
                this.rewardClaimSprite.enabled = false;
                break;

            case GetRewardStatus.CanGet:
                this.rewardGotSprite.enabled = false;
                this.rewardBgSprite.spriteName = this.RewardCanClaimBgName;
                this.rewardClaimSprite.enabled = true;
                break;

            case GetRewardStatus.CannotGet:
                this.rewardGotSprite.enabled = false;
                this.rewardBgSprite.spriteName = this.RewardCannotClaimBgName;
                this.rewardClaimSprite.enabled = false;
                break;

            case GetRewardStatus.None:
                this.rewardGotSprite.enabled = false;
                this.rewardBgSprite.spriteName = this.RewardCannotClaimBgName;
                this.rewardClaimSprite.enabled = false;
                break;
        }

        this.rewardBgLightSprite.gameObject.active = this._getRewardStatus == GetRewardStatus.CanGet;

        this.rewardBgSprite.MakePixelPerfect();

        // The lit frame sits 5.34 units higher; every other status puts it back at the origin.
        if (this._getRewardStatus == GetRewardStatus.CanGet)
        {
            this.rewardBgSprite.transform.localPosition = new Vector3(0, 5.34f, 0);
        }
        else
        {
            this.rewardBgSprite.transform.localPosition = new Vector3(0, 0, 0);
        }

        // Rows that cannot be claimed keep the colour of the price label and coin sprite but drop
        // their alpha to 0.5. Got and CanGet restore full alpha.
        if (this._getRewardStatus == GetRewardStatus.CannotGet || this._getRewardStatus == GetRewardStatus.None)
        {
            this.priceLabel.color = new Color(this.priceLabel.color.r, this.priceLabel.color.g, this.priceLabel.color.b, 0.5f);
            this.coinSprite.color = new Color(this.coinSprite.color.r, this.coinSprite.color.g, this.coinSprite.color.b, 0.5f);
        }
        else
        {
            this.priceLabel.color = new Color(this.priceLabel.color.r, this.priceLabel.color.g, this.priceLabel.color.b, 1);
            this.coinSprite.color = new Color(this.coinSprite.color.r, this.coinSprite.color.g, this.coinSprite.color.b, 1);
        }
    }

    public bool CanGetReward
    {
        get
        {
            return this._getRewardStatus == GetRewardStatus.CanGet;
        }
    }

    public virtual void SetProgressData(CCActivityExchangeDataItem progressData)
    {
    }

    /// <summary>
    /// Picks the reward icon by item type. Type 10 with an id above 10000 uses the festival atlas;
    /// type 11 goes through the table entry or the festival atlas, depending on a setting flag;
    /// every other type goes through SpriteName.UpdateUISpriteName_B. The scale is applied to
    /// rewardTypeSprite whichever sprite was passed: 80 for type 12, 100 for type 0 and 150
    /// otherwise.
    /// </summary>
    protected virtual void UpdateRewardSprite(UISprite sprite, ExchangeItem item)
    {
        if (item.Type == 10 && item.Id > 10000)
        {
            sprite.spriteName = "TG_Reward_F_ICON";
            sprite.atlas = UIMgr2D.Instance().FestivalAtlas;
        }
        else if (item.Type == 11)
        {
            TableData table = TableData.GetTableDataById(item.Id);

            if (GameData.Instance().settingData.hasTable4Before)
            {
                SpriteName.UpdateUISpriteName_B(table.m_insteadType, table.m_id, sprite);
            }
            else
            {
                this.rewardTypeSprite.spriteName = "TG_Reward_T_ICON";
                this.rewardTypeSprite.atlas = UIMgr2D.Instance().FestivalAtlas;
            }
        }
        else
        {
            SpriteName.UpdateUISpriteName_B(item.Type, item.Id, sprite);
        }
        
        if (item.Type == 12)
        {
            UiUtil.ScaleSprite(this.rewardTypeSprite, 80);
        }
        else if (item.Type == 0)
        {
            UiUtil.ScaleSprite(this.rewardTypeSprite, 100);
        }
        else
        {
            UiUtil.ScaleSprite(this.rewardTypeSprite, 150);
        }
    }

    /// <summary>
    /// Only a claimable row reacts. It plays the button sound, sends the exchange request for this
    /// activity and entry, and opens the operation response dialog.
    /// </summary>
    protected virtual void OnClick()
    {
        if (this._getRewardStatus == GetRewardStatus.CanGet)
        {
            AudioManager.PlaySound_Btn();
            NetMgr.Instance().HandleActivityExchangeRequest(this._data.m_ActivityId, this._data.m_Id);
            UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(3, false);
        }
    }

    public virtual void OnResponseGetReward(CCHandleActivityExchangeResponse res)
    {
        this.Log("OnResponseGetReward");
        // The response carries the updated exchange entry, which recomputes the status before the
        // row is redrawn. Only the first item of the response's item list goes to the reward
        // dialog.
        this.SetProgressData(res.ExchangeDataItem);
        UpdateUi();
        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_GetReward(res.ItemsList[0]);

        Flurry.LogTaskFinish(_data.m_Id);
        
        if (_data.IsStage)
        {
            // Stage analytics come from the stored purchase index list; a missing or empty list
            // ends here, so no sku or price is logged.
            List<int> indexList = GameData.Instance().settingData.ThxGivingPurchaseList;

            if (indexList == null || indexList.Count == 0)
            {
                return;
            }

            List<string> skus = new List<string>(indexList.Count);

            for (int i = 0; i < indexList.Count; i++)
            {
                skus.Add(Platform.GetSku(indexList[i]));
            }

            // Each sku is logged separately, and its price, read from the sku text, is added up
            // before bucketing.
            float dollar = 0;

            for (int i = 0; i < skus.Count; i++)
            {
                string sku = skus[i];
                Flurry.LogStageSku(_data.m_StageLevel, sku);
                dollar += GetDollar(sku);
            }

            int floor, ceil;
            GetDollarFloorAndCeil(dollar, out floor, out ceil);
            Flurry.LogStageDollar(_data.m_StageLevel, floor, ceil);
        }
    }

    /// <summary>
    /// Reads a price in cents from the second-to-last underscore-separated part, so "a_b_499_c"
    /// gives 4.99. Fewer than three parts gives 0, and a non-numeric part makes Convert.ToInt32
    /// throw.
    /// </summary>
    private float GetDollar(string sku)
    {
        string[] strs = sku.Split('_');

        if (strs.Length < 3)
        {
            return 0;
        }

        int tmp = Convert.ToInt32(strs[strs.Length - 2]);
        return tmp / 100.0f;
    }

    /// <summary>
    /// Buckets a price into ranges 10 wide using its whole-dollar part. 34.99 truncates to 34; the
    /// first i with 34 / i == 0 is 40, giving floor 30 and ceil 40. 5.00 gives 0 and 10. Values of
    /// 9990 or more fall through to 10000 for both.
    /// </summary>
    private void GetDollarFloorAndCeil(float dollar, out int floor, out int ceil)
    {
        floor = -1;
        ceil = -1;

        int tmp = (int)dollar;

        for (int i = 10; i < 10000; i += 10)
        {
            if( tmp / i == 0)
            {
                floor = i - 10;
                ceil = i;
                return;
            }
        }

        floor = 10000;
        ceil = 10000;
    }
}
