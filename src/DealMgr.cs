/*
 * Lazily created singleton that turns store, reward, profile and social actions from the UI into
 * NetMgr requests. Most request methods first open a waiting dialog through UIMgr2D and then send
 * the request. Purchases go through BuyItem with a per-item type code: the purchase-item overloads
 * derive that code from the item id, and the string overload first maps a product id to an item
 * id. Balance checks read GameData's player data and open a top-up or tip dialog when the amount
 * falls short.
 */
using System;
using UnityEngine;

public class DealMgr
{
    private static DealMgr dealMgr;
    private string package_name = "com.example.pooltd";
    private string product_id = "productId";
    private string payload = "payload";

    /// <summary>
    /// Creates the instance on the first call and returns that same one afterwards.
    /// </summary>
    public static DealMgr Instance()
    {
        if (dealMgr == null)
        {
            dealMgr = new DealMgr();
        }
        return dealMgr;
    }
    public void Init()
    {
    }

    public void BuyCue(CueData cueData)
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(0, false);
        // Fills the store fields from this class's own fields and token property; each Buy method
        // passes its own fixed type code as the second argument.
        NetMgr.Instance().BuyItem(cueData.m_Id, 10, 1, package_name, product_id, token, payload); 
    }

    public void BuyBox(int boxId)
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(0, false);
        NetMgr.Instance().BuyItem(boxId, 12, 1, package_name, product_id, token, payload);
    }


    public void ComposeCue(CueData cueData)
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(1, false);
        NetMgr.Instance().ComposeCue(cueData.m_Id);
    }

    public void OpenBox(int boxId)
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(2, false);
        NetMgr.Instance().OpenBox(boxId);
    }

    public void Spin()
    {
        NetMgr.Instance().SpinRequest(0);
    }

    /// <summary>
    /// Chooses the BuyItem type code from the id range: below 6 gives 0, 6 to 11 gives 1, and 12 or
    /// more gives 100. For example, id 8 is sent with type 1, and negative ids fall in the first
    /// range.
    /// </summary>
    public void BuyPurchaseItem(int id)
    {
        Debug.Log(" purchase item id=" + id);
        if (id < 6)
        {
            UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(0, false);
            NetMgr.Instance().BuyItem(id, 0, 1, package_name, product_id, token, payload);
        }
        else if (id < 12)
        {
            UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(0, false);
            NetMgr.Instance().BuyItem(id, 1, 1, package_name, product_id, token, payload);
        }
        else
        {
            UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(0, false);
            NetMgr.Instance().BuyItem(id, 100, 1, package_name, product_id, token, payload);
        }
    }

    /// <summary>
    /// Uses the same id-to-type mapping as the one-argument overload, but sends the caller's store
    /// fields and passes isBackground on to NetMgr; a background call skips the waiting dialog.
    /// </summary>
    public void BuyPurchaseItem(int id, string packageName, string productId, string token, string payLoad, Boolean isBackground)
    {
        if (!isBackground)
        {
            UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(0,false);
        }
        int type = 0;
        if (id < 6)
        {
            type = 0;
        }
        else if (id < 12)
        {
            type = 1;
        }
        else
        {
            type = 100;
        }
        NetMgr.Instance().BuyItem(id, type, 1, packageName, productId, token, payLoad,isBackground);
    }

    /// <summary>
    /// purchase item
    /// </summary>
    /// <param name="packageName"></param>
    /// <param name="productId"></param>
    /// <param name="token"></param>
    /// <param name="payLoad"></param>
    /// <param name="isBackground"></param>
    public void BuyPurchaseItem(string packageName, string productId, string token, string payLoad, Boolean isBackground)
    {
        // Resolves the numeric item id from the product id through Platform.GetSkuId and then
        // reuses the id-based overload, so the type-code mapping applies to the resolved id.
        int id = Platform.GetSkuId(productId);
        BuyPurchaseItem(id, packageName, productId, token, payLoad,isBackground);
    }

    public void BuyTable(int id)
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(0, false);
        NetMgr.Instance().BuyItem(id, 11, 1, package_name, product_id, token, payload);
    }

    public void GetFreeCoin()
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowFreeBonusDlg(3);
        NetMgr.Instance().GetRewardRequest(3,0);       
    }
    public void GetADBonus()
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowFreeBonusDlg(2);
        NetMgr.Instance().GetRewardRequest(2, 0);
    }
    public void GetDailyBouns(int day)
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(5,false);
        NetMgr.Instance().GetRewardRequest(0,day);
    }

    public void GetWeekRankReward(int type)
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(3, false);
        NetMgr.Instance().WeekRankRewardRequest(type);
    }

    /// <summary>
    /// The charge type is set on the response dialog before the dialog is shown, so it already
    /// holds that type when it opens.
    /// </summary>
    public void CueChargeRequest(int id, int operateType)
    {
        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.SetChargeType(operateType);
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(8, false);
        NetMgr.Instance().CueChargeRequest(id, operateType);
    }

    public void Chat(int id)
    {
        NetMgr.Instance().ChatRequest(id, 0);
    }

    /// <summary>
    /// Ids 0 and 1 make the menu re-check its limited-time display, id 2 sets limitedTimeProgress
    /// to 3, and any other id changes no data. The top group's limited-time UI is refreshed in
    /// every case.
    /// </summary>
    public void BuyLimitedTimeCompleted(int id)
    {
        if (id == 0 || id == 1)
        {
            GameMgr.Instance().M_MenuSceneCtr.CheckShowLimtedTime();
        }else if (id == 2)
        {
            GameData.Instance().settingData.limitedTimeProgress = 3;
        }

        UIMgr2D.Instance().menuPanelCtr.topGroupCtr.UpdateUI_LimtedTime();
    }

    public void FacebookLink(string facebookId,string facebookToken)
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(6, false);
        NetMgr.Instance().FacebookLink(facebookId, facebookToken);
    }

    public void FacebookUnlink(string facebookId, string facebookToken)
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(7, false);
        NetMgr.Instance().FacebookUnlink(facebookId, facebookToken);
    }

    public void ChangeName(string name)
    {
        NetMgr.Instance().ChangeNameRequest(name);
    }

    public void ChangeAvatarIcon(int id)
    {
        NetMgr.Instance().ChangeIconRequest(id);
    }

    public void ChangeAvatarFrame(int id)
    {
        NetMgr.Instance().ComUpdateRequest(1,id);
    }

    public void BuyAvatarIcon(int id)
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(0, false);
        NetMgr.Instance().BuyItem(id, 14, 1, package_name, product_id, token, payload);
    }

    /// <summary>
    /// The BuyItem calls here that do not take a token parameter read it from this property, which
    /// returns Var.DEBUG_TOKEN.
    /// </summary>
    private string token
    {
        get { return Var.DEBUG_TOKEN; }
    }

    /// <summary>
    /// Price type 0 checks coins, 1 checks gems and 4 checks cue pieces; any other type returns
    /// false. The coin and gem checks can open a top-up dialog as a side effect, while the
    /// cue-piece check only compares.
    /// </summary>
    public Boolean CheckCanBuy(int priceType, long need)
    {
        if (priceType == 0)
        {
            return IsCoinEnough(need);
        }else if (priceType == 1)
        {
            return IsGemEnough(need);
        }else if (priceType == 4)
        {
            return GameData.Instance().playerData.cuePieceNum >= need;
        }
        return false;        
    }

    public Boolean IsCoinEnough(long need)
    {
        if (GameData.Instance().playerData.coin >= need)
        {
            return true;
        }else
        {
            UIMgr2D.Instance().dlgPanelCtr.ShowCoinDlg();
            return false;
        }
    }

    public Boolean IsGemEnough(long need)
    {
        if (GameData.Instance().playerData.gem >= need)
        {
            return true;
        }else
        {
            UIMgr2D.Instance().dlgPanelCtr.ShowGemDlg();
            return false;
        }
    }

    /// <summary>
    /// On a shortfall the tip replaces the [num] placeholder with the required level, so need 5
    /// shows "Need Level 5".
    /// </summary>
    public Boolean IsLvEnough(int need)
    {
        if (GameData.Instance().playerData.lv >= need)
        {
            return true;
        }else
        {
            UIMgr2D.Instance().dlgPanelCtr.tipDlgCtr.Show("Need Level [num]".Replace("[num]", string.Empty + need));
            return false;
        }
    }

    /// <summary>
    /// A plain comparison with no dialog: a mode counts as unlocked when the player's level is at
    /// least m_LockLv, so equal levels pass.
    /// </summary>
    public Boolean IsUnlock(VsModeData data)
    {
        int lv = GameData.Instance().playerData.lv;
        int needLv = data.m_LockLv;
        return (lv >= needLv);
    }

    /// <summary>
    /// Returns an index within a mode group, not a full mode id. Type 0 scans ids 1 to 9, type 1
    /// scans 200 to 202 and type 2 scans 101 to 105, and each returns i without the base added. The
    /// scan stops at the first locked mode but continues past modes the player cannot afford,
    /// keeping the last affordable i. Types 0 and 2 default to 1, type 1 defaults to 0, and any
    /// other type returns 0.
    /// </summary>
    public int GetCanPlayModeMaxId(int type)
    {
        long coin = GameData.Instance().playerData.coin;
        int id = 0;
        switch (type)
        {
            case 0:
                {
                    id = 1;
                    // Example: with 500 coins and unlocked modes 1, 2 and 3 costing 100, 400 and
                    // 1000, id becomes 1, then 2, and stays 2.
                    for (int i = 1; i < 10; i++)
                    {
                        VsModeData d = VsModeData.GetVsModeDataById(0 + i);
                        int needCoin = d.m_EntryFee;
                        if (!IsUnlock(d))
                        {
                            break;
                        }
                        if (coin >= needCoin)
                        {
                            id = i;
                        }
                    }
                }
                break;
            case 1:
                {
                    id = 0;
                    for (int i = 0; i < 3; i++)
                    {
                        VsModeData d = VsModeData.GetVsModeDataById(200 + i);
                        int needCoin = d.m_EntryFee;
                        if (!IsUnlock(d))
                        {
                            break;
                        }
                        if (coin >= needCoin)
                        {
                            id = i;
                        }
                    }
                }
                break;
            case 2:
                {
                    id = 1;
                    for (int i = 1; i < 6; i++)
                    {
                        VsModeData d = VsModeData.GetVsModeDataById(100 + i);
                        int needCoin = d.m_EntryFee;
                        if (!IsUnlock(d))
                        {
                            break;
                        }
                        if (coin >= needCoin)
                        {
                            id = i;
                        }
                    }
                }
                break;
        }
        return id;
    }

    /// <summary>
    /// Subtracts without checking the balance; price types other than 0 and 1 change nothing.
    /// </summary>
    public void Cost(int PriceType, int price)
    {
        if (PriceType == 0)
        {
            GameData.Instance().playerData.coin -= price;
        }else if (PriceType == 1)
        {
            GameData.Instance().playerData.gem -= price;
        }
    }
}
