/*
 * Handles server responses for the menu scene. HandleMessage switches on the api code and hands
 * the message to one handler. That handler parses the protobuf content and pushes the result into
 * shared GameData, through the NData and PData properties, and into controllers reached via the
 * GameMgr and UIMgr2D singletons. Api codes not listed in the switch are dropped. Only the rematch
 * and win handlers check status through CheckError, which logs the error reason.
 */
using com.zenradex.proto;
using UnityEngine;

public class NetMsgHandle_MenuScene : INetMessageCallback
{
    #region INetMessageCallback interface

    /// <summary>
    /// Accepts every api code; the HandleMessage switch does the filtering and ignores codes it
    /// does not list.
    /// </summary>
    public bool Accept(int api)
    {
        return true;
    }

    public void HandleMessage(RenvoRa.NetMessage responseMsg)
    {
        object data = null;
        switch(responseMsg.api)
        {
            case RenvoRa.API.None:
                data = HandleNone();
                break;

            case RenvoRa.API.Rematch:
                data = HandleRematch(responseMsg);
                break;

            case RenvoRa.API.AcceptRematch:
                data = HandleAcceptChange(responseMsg);
                break;
            case RenvoRa.API.GetTaskReward :
                data = HandleGetTaskReward(responseMsg);
                break;
            case RenvoRa.API.GetReward :
                data = HandleGetReward(responseMsg);
                break;
            case RenvoRa.API.Win:
                data = HandleWin(responseMsg);
                break;
        }
    }

    #endregion

    /// <summary>
    /// Returns true only when the status equals Var.STATUS_ERROR, after logging the error reason;
    /// any other status counts as success.
    /// </summary>
    private bool CheckError(CCStatus status)
    {
        if(status.Status == Var.STATUS_ERROR)
        {
            string msg = status.ErrorReason;
            SGF.DebugerExtension.LogWarning(this, "[NetMsgHandle_MenuScreen]:  check error!" + msg);
            return true;
        }
        return false;
    }

    object HandleNone()
    {
        return null;
    }

    object HandleRematch(RenvoRa.NetMessage responseMsg)
    {
        Debug.LogError(" ***** handle rematch ****");

        CCReMatchResponse response = CCReMatchResponse.ParseFrom(responseMsg.content);
        CCStatus status = response.Status;
        // On an error status the 1v1 result panel is told the rematch was not accepted, and the
        // steps below are skipped.
        if(CheckError(status))
        {            
            SGF.DebugerExtension.LogWarning(this, "[NetMsgHandle_MenuScreen]:  rematch response error!");
            GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.vsResultGroup1v1Ctr.OnNetResponse_RematchAccpet(false);
            return response;
        }

        //match 成功
        if (GameData.Instance().netData.MatchSuccess)
        {
            // A match has already started, so this rematch response is only logged and the panel
            // is left alone.
            SGF.DebugerExtension.Log(this, "[NetMsgHandle_MenuScreen]:  rematch has started!");
            return response;
        }

        // If the menu can no longer handle the response, the challenge is declined with
        // AcceptChallenge(false); otherwise the result panel shows the incoming rematch request.
        if(!GameMgr.Instance().M_MenuSceneCtr.CanHandleRematchResponse())
        {
            NetMgr.Instance().AcceptChallenge(false);
            SGF.DebugerExtension.LogWarning(this, "[NetMsgHandle_MenuScreen]:  rematch has left the rematch panel351!");
            return response;
        }       
        //handle
        GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.vsResultGroup1v1Ctr.OnNetResponse_RematchRequest();
        
        SGF.DebugerExtension.LogWarning(this, "[NetMsgHandle_MenuScreen]:  rematch response Ok!");
        return response;
    }

    object HandleAcceptChange(RenvoRa.NetMessage responseMsg)
    {      
        // The message content is never parsed, so every accept-rematch response reaches the panel
        // as false.
        GameMgr.Instance().M_MenuSceneCtr.MPanelCtr.vsResultGroup1v1Ctr.OnNetResponse_RematchAccpet(false);
        return null;
    }

    object HandleGetTaskReward(RenvoRa.NetMessage responseMsg)
    {
        // There is no status check: the player base data, the reward dialog and the menu UI are
        // updated for every response, in that order.
        CCGetTaskRewardResponse response = CCGetTaskRewardResponse.ParseFrom(responseMsg.content);
		PData.UpdateSelfData_Base(response.Player);
		UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_GetReward(response);
        UIMgr2D.Instance().UpdateUI_Menu();

        // Type 0 also calls Reward on the achievement whose id comes from RequestItem.Id.
        if (response.Type == 0) {
            AchievementMgr.Instance().GetAchById(response.RequestItem.Id).Reward();
        }
        Debug.Log("get reward response: id=" + response.RequestItem.Id + " type=" + response.RewardType + " result=" + response.Result + " num=" + response.RewardNum);
		return null;
	}

    object HandleGetReward(RenvoRa.NetMessage responseMsg)
    {
        CCGetRewardResponse response = CCGetRewardResponse.ParseFrom(responseMsg.content);

        // Only Result 0 updates the player data and logs the analytics events; any other result
        // skips them but still reaches one of the dialogs below.
        int result = response.Result;
        switch (result)
        {
            case 0:
                // 发放成功

                PData.UpdateSelfData_Base(response.Player);

                if (response.Item.Type == 12)
                {
                    Flurry.FlurryLogEvent(Flurry.CUE_BOX_OBTAIN, response.Item.Id);
                }

                if (response.Type == 3)
                {
                    Flurry.FlurryLogEvent(Flurry.FREE_COINS_GET_SUCCESS,1);
                }
                break;
        }

        // Types 3 and 2 go to the free bonus dialog, and every other type goes to the operation
        // response dialog.
        if (response.Type == 3 || response.Type == 2)
        {
            UIMgr2D.Instance().dlgPanelCtr.freeBonusDlgCtr.OnResponse_GetFreeReward(response);
        }
        else
        {
            UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_GetFreeReward(response);
        }
        //fb_share_halloween 
        if (response.Item.Type == 10 && response.Item.Id == 10003)
        {
            Platform.FlurryLog_HalloweenGetCuePlayerNum();
        }
        return null;
    }

    object HandleWin(RenvoRa.NetMessage responseMsg)
    {
        CCWinResponse response = CCWinResponse.ParseFrom(responseMsg.content);
        CCStatus status = response.Status;
        // Player data changes only when HasPlayer is set, and outPlayWinData is updated on any
        // non-error status; the parsed response is returned either way.
        if (!CheckError(status))
        {
            if (response.HasPlayer)
            {
                PData.UpdateSelfData_Base(response.Player);
            }
            NData.outPlayWinData.Update(response);
        }

        return response;
    }

    //data
    public NetData NData
    {
        // Reads the GameData singleton on each access rather than caching it.
        get { return GameData.Instance().netData; }
    }

    public PoolData PData
    {
        get { return GameData.Instance().poolData; }
    }
}
