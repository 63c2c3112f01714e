/*
 * Static debugging helpers for network traffic. The Debug...Response methods write fields of a
 * parsed response to the error log. The Debug...Request methods, the buy helpers and TTT send
 * fixed test requests through the NetMgr singleton. None of these helpers uses the MonoBehaviour
 * instance.
 */
using System;
using com.zenradex.proto;
using UnityEngine;

public class NetTest : MonoBehaviour {
	
	public NetTest()
	{
		
	}
	
	
	/// <summary>
	/// Logs the client-upgrade, pvp-back and server-upgrade bonuses, then the current play state
	/// down to PvpState.SyncData.GameState.
	/// </summary>
	public static void DebugLoginOther(CCLoginResponseOther other)
    {
        CCBonus client = other.ClientUpgradeBonus;
        SGF.Debuger.LogError(" client bonus: result=" + client.Result + " type=" + client.Type + " num=" + client.Num);
	
        CCBonus pvpBack = other.PvpBackBonus;
        SGF.Debuger.LogError(" pvp_back_bonus: result=" + pvpBack.Result + " type=" + pvpBack.Type + " num=" + pvpBack.Num);
    
        CCBonus server = other.ServerUpgradeBonus;
        SGF.Debuger.LogError(" server_upgrase_bonus: result=" + server.Result + " type=" + server.Type + " num=" + server.Num);
  

        CCCurPlayGameState state = other.CurPlayGameState;
        SGF.Debuger.LogError(" curplaystate: state=" + state.State + " room_type=" + state.RoomType + " is_tour=" + state.IsTour 
            + " tour_turn=" + state.TourTurn + " curpvpState=" + state.PvpState.SyncData.GameState);

    }

    public static void DebugLoginWinResponse(CCWinResponse res)
    {
        // Logs the level-up flag together with the LvUpBonus item fields, whether or not a
        // level-up happened.
        bool isLvup = res.IsLvUp;
        CCItem bonusItem = res.LvUpBonus;
        SGF.Debuger.LogError(" DebugLoginWinResponse: islevelup=" + isLvup + " bonus item: id=" + bonusItem.Id
            + " type=" + bonusItem.Type + " num=" + bonusItem.Num);
    }

    public static void DebugSpinRequest()
    {
        NetMgr.Instance().SpinRequest(2,2);
    }

    public static void DebugSpinResponse(CCSpinResponse res)
    {
        SGF.Debuger.LogError("DebugSpinResponse: id=" + res.Id + " {item: id=" + res.Item.Id + " type=" + res.Item.Type
            + " num=" + res.Item.Num + "} type=" + res.Type + " result=" + res.Result);
    }


    public static void DebugSpinChangeBetRequest()
    {
        NetMgr.Instance().ChangeSpinBetRequest(1,3);
    }

    public static void DebugSpinChangeBetResponse(CCSpinChangeBetResponse res)
    {
        SGF.Debuger.LogError("DebugSpinChangeBetResponse: bet=" + res.Bet + " type=" + res.Type
            + " result=" + res.Result);
    }

    public static void DebugSpinGetBonusRequest()
    {
        NetMgr.Instance().SpinGetBonusRequest(2);
    }

    public static void DebugSpinGetBonusResponse(CCSpinGetBonusResponse res)
    {
        SGF.Debuger.LogError("DebugSpinGetBonusResponse:  {item: id=" + res.Item.Id + " type=" + res.Item.Type
            + " num=" + res.Item.Num + "}  result=" + res.Result);
    }



    public static void DebugSupportRequest()
    {        
        // Sends a support request with fixed test strings and logs nothing; the reply is expected
        // through DebugSupportResponse.
        NetMgr.Instance().SupportReqeust("tester@mail.example", "test", " test");
    }

    public static void DebugSupportResponse(CCSupportResponse res)
    {
        SGF.Debuger.LogError("DebugSupportResponse: result=" + res.Result);
    }

    public static void DebugBuyItem()
    {
        NetMgr.Instance().BuyItem(BuyType.BUY_TYPE_BILLING, (int)GlobeDefine.Price.Coin_6, 1, "", "c_sku_199_0", Var.DEBUG_TOKEN, "");
    }

    public static void DebugBuyPromotion(string sku)
    {
        // This is the same billing purchase as DebugBuyItem at the Coin_6 price, except that the
        // SKU comes from the caller instead of being fixed.
        NetMgr.Instance().BuyItem(BuyType.BUY_TYPE_BILLING, (int)GlobeDefine.Price.Coin_6, 1, "", sku, Var.DEBUG_TOKEN, "");
    }


    public static void DebugComUpdateRequest(int type, int value)
    {
        // Forwards the type and value unchanged to NetMgr.ComUpdateRequest.
        NetMgr.Instance().ComUpdateRequest(type, value);
    }

    public static void CommonTest()
    {
        // Logs the free spin special offer progress count read from the player's other_data.
        SGF.Debuger.LogError("free spin offer pts=" + GameData.Instance().playerData.other_data.GetFreeSpinSpecialOfferProgressTimes());
    }


    public static void TTT()
    {
        // Requests the mail list, then sends a mail handle request with first argument 0 and a
        // one-element id list holding 0. The second request is sent right after the first, without
        // waiting for its reply.
        NetMgr.Instance().GetMailsRequest();

        System.Collections.Generic.List<long> ids = new System.Collections.Generic.List<long>();
        ids.Add(0);
        NetMgr.Instance().HandleMailsRequest(0, ids);
    }
    
}
