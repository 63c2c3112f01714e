/*
 * Handles server responses during a play match. HandleMessage switches on the api code and hands
 * the message to one handler. The handler parses the protobuf content, checks its status with
 * CheckError, then writes to shared GameData (pool data and net sync data) or drives the pool and
 * play panel controllers reached through GameMgr.Instance().M_PlaySceneCtr. PVP messages carry a
 * sub-type that HandlePVP routes to one controller call each. Sync is the only api whose failure
 * is reported outward, through NetMgr.SyncFaild; for the other apis an error status just skips the
 * update.
 */
using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

public class NetMsgHandle_PlayScene : INetMessageCallback
{
    #region INetMessageCallback interface

    /// <summary>
    /// Accepts every api code; codes missing from the HandleMessage switch are dropped there.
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

            case RenvoRa.API.LeaveRoom:
                data = HandleLeaveRoom(responseMsg);
                break;
            case RenvoRa.API.Win:
                data = HandleWin(responseMsg);
                break;
            case RenvoRa.API.PVP:
                data = HandlePVP(responseMsg);
                break;
            case RenvoRa.API.ExchangeTurn:
                data = HandleExchangeTurn(responseMsg);
                break;
            case RenvoRa.API.Camp:
                data = HandleCamp(responseMsg);
                break;
            case RenvoRa.API.Sync:
                data = HandleSync(responseMsg);
                break;
            case RenvoRa.API.NewRoundStart:
                data = HandleNewRoundStart(responseMsg);
                break;
            case RenvoRa.API.Shoot:
                data = HandleShoot(responseMsg);
                break;
            case RenvoRa.API.Chat:
                data = HandleChat(responseMsg);
                break;
        }
    }

    #endregion

    /// <summary>
    /// Unlike the menu handler, this version does not log the error; it only reports whether the
    /// status equals Var.STATUS_ERROR.
    /// </summary>
    private bool CheckError(CCStatus status)
    {
        if(status.Status == Var.STATUS_ERROR)
        {
            string msg = status.ErrorReason;
            return true;
        }
        return false;
    }

    object HandleNone()
    {
        return null;
    }

    object HandleLeaveRoom(RenvoRa.NetMessage responseMsg)
    {
        PoolData poolData = GameData.Instance().poolData;

        CCLeaveRoomResponse response = CCLeaveRoomResponse.ParseFrom(responseMsg.content);
        CCStatus status = response.Status;
        if(!CheckError(status))
        {
            // opponentLeft is set on every non-error leave-room response, before and regardless of
            // the Type value.
            poolData.opponentLeft = true;
            
            if(response.HasPlayer)
            {
                poolData.UpdateSelfData_Base(response.Player);
            }

            // Types 1 and 3 call the pool controller's leave-room handler; type 2, any other type,
            // or a missing type leave only the data updates above.
            if (response.HasType)
            {
                PoolCtr poolCtr = GameMgr.Instance().M_PlaySceneCtr.poolCtr;
                switch (response.Type)
                {
                    case 1:
                        poolCtr.OnNetResponse_LeaveRoom();
                        break;
                    case 2:
                        break;
                    case 3:
                        poolCtr.OnNetResponse_LeaveRoom();
                        break;
                }
            }

        }

        return response;
    }

    object HandleWin(RenvoRa.NetMessage responseMsg)
    {
        PoolData poolData = GameData.Instance().poolData;

        CCWinResponse response = CCWinResponse.ParseFrom(responseMsg.content);

        CCStatus status = response.Status;
        // Player data and then winData are updated before the event module receives a
        // GetWinResponse message carrying DailyWinReward; on an error status none of these happen.
        if(!CheckError(status))
        {
            if(response.HasPlayer)
            {
                poolData.UpdateSelfData_Base(response.Player);
            }

            NData.winData.Update(response);

            ServiceModule<ModuleManager>.Instance.SendMessage(ModuleDef.EventModule, "GetWinResponse", response.DailyWinReward);
        }

        return response;
    }

    object HandlePVP(RenvoRa.NetMessage responseMsg)
    {
	    CCPVPResponse response = CCPVPResponse.ParseFrom(responseMsg.content);
        CCStatus status = response.Status;
        // Both a success status and a Type are required; a PVP message without a type is parsed
        // and returned but has no effect.
        if(!CheckError(status) && response.HasType)
        {
	        // Both controllers are looked up from GameMgr again on each message instead of being
	        // kept between messages.
	        PoolCtr poolCtr = GameMgr.Instance().M_PlaySceneCtr.poolCtr;
	        PlayPanelCtr playpanelCtr = GameMgr.Instance().M_PlaySceneCtr.PPanelCtr;
	        switch(response.Type)
	        {
                // Aim and AimAndShoot share SetAimAngle and differ only in the bool passed, false
                // and true; Aim3D uses the quick setter instead.
                case PVPMessageTypeEnums.ECPVPMTAim:	
                    poolCtr.OnNetResponse_SetAimAngle(response.Data.AimAngle, false);
                    break;
                case PVPMessageTypeEnums.ECPVPMTAim3D:
                    poolCtr.OnNetResponse_QuickSetAimAngle(response.Data.AimAngle);
                    break;
                case PVPMessageTypeEnums.ECMPVPAimAndShoot:
                    poolCtr.OnNetResponse_SetAimAngle(response.Data.AimAngle, true);
                    break;
                // Strength goes to the play panel's force controller and the three spin sub-types
                // go to its spin controller; every other listed sub-type goes to the pool
                // controller.
                case PVPMessageTypeEnums.ECPVPMTStrength:	
                    playpanelCtr.forceCtr.OnNetResponse(response.Data.Strength);
                    break;
                case PVPMessageTypeEnums.ECPVPMTShoot:
                    poolCtr.OnNetResponse_OppoShoot(response.Data);
                  break;
                case PVPMessageTypeEnums.ECPVPMTSpin:
                    playpanelCtr.spinCtr.OnNetResponse_Show();
                    break;
                case PVPMessageTypeEnums.ECPVPMTSpinAdjust:
                    playpanelCtr.spinCtr.OnNetResponse_Adjust(response.Data.AimPx, response.Data.AimPy);
                    break;
                case PVPMessageTypeEnums.ECPVPMTSpinClose:
                    playpanelCtr.spinCtr.OnNetResponse_Close();
                    break;

                // Free-ball show and move both pass Data.BallPosList, while select and cancel
                // carry no data.
                case PVPMessageTypeEnums.ECPVPMTFreeBallShow:
                    poolCtr.OnNetResponse_FreeBallShow(response.Data.BallPosList);
                    break;
                case PVPMessageTypeEnums.ECPVPMTFreeBallSelected:
                    poolCtr.OnNetResponse_FreeBallSelected();
                    break;
                case PVPMessageTypeEnums.ECPVPMTFreeBallSelectedCancle:
                    poolCtr.OnNetResponse_FreeBallSelected_Cancle();
                    break;
                case PVPMessageTypeEnums.ECPVPMTFreeBallMove:
                    poolCtr.OnNetResponse_FreeBallMove(response.Data.BallPosList);
                    break;
                case PVPMessageTypeEnums.ECPVPMTBreakOff:
                    poolCtr.OnNetResponse_ShowBreakOff_Animation();
                    break;
	            // ShowCue is accepted but does nothing, and sub-types not listed in this switch
	            // are ignored as well.
	            case PVPMessageTypeEnums.ECPVPMTShowCue:
	                break;
	            case PVPMessageTypeEnums.ECPVPMTExchangeTurn:	
	                poolCtr.OnNetResponse_ExchangeTurnOK();
	                break;
                case PVPMessageTypeEnums.ECPVPMTSwitchView:
                    poolCtr.OnNetResponse_SwitchViewBtn(response.Data.ViewState);
                    break;
                case PVPMessageTypeEnums.ECPVPMTAdjustAngle:
                    poolCtr.OnNetResponse_AdjustAngle_3d(response.Data.IdealPitch, response.Data.IdealYaw);
                    break;
                case PVPMessageTypeEnums.ECPVPMTFineAdjustAngle:
                    poolCtr.OnNetResponse_FineAdjustAngle_3d(response.Data.IdealYaw);
                    break;
                case PVPMessageTypeEnums.ECPVPMTChangeStick:
                    poolCtr.OnNetResponse_ChangeStick(response.Data.StickIndex);
                    break;
                case PVPMessageTypeEnums.ECPVPMTPickPocket:
                    poolCtr.OnNetResponse_PickPocketStart();
                    break;
                // PickPocket starts pocket picking without data, and PPSelect ends it with the
                // chosen TargetPocketId.
                case PVPMessageTypeEnums.ECPVPMTPPSelect:
                    poolCtr.OnNetResponse_PickPocketEnd(response.Data.TargetPocketId);
                    break;
                case PVPMessageTypeEnums.ECPVPMTPushOut:
                    poolCtr.OnNetResponse_PushOut();
                    break;
                case PVPMessageTypeEnums.ECPVPMTGiveUpStroke:
                    poolCtr.OnNetResponse_GiveUpStroke();
                    break;
            }
        }

        return response;
    }

    object HandleShoot(RenvoRa.NetMessage responseMsg)
    {
        CCShootResponse response = CCShootResponse.ParseFrom(responseMsg.content);
        CCStatus status = response.Status;
        if(!CheckError(status))
        {
            // The shoot id goes to the opponent's shoot data when IsAI is set and to the player's
            // own shoot data otherwise; each response overwrites the id stored before.
            if (response.IsAI)
            {
                GameData.Instance().poolData.oppoShootData.shootResponseId = response.ShootId;
            }
            else
            {
                GameData.Instance().poolData.selfShootData.shootResponseId = response.ShootId;
            }
        }

        return response;
    }

    object HandleExchangeTurn(RenvoRa.NetMessage responseMsg)
    {
        CCExchangeTurnResponse response = CCExchangeTurnResponse.ParseFrom(responseMsg.content);
        CCStatus status = response.Status;
        if (!CheckError(status))
        {
            // The sync data is stored with 0 as the second argument, where Sync and NewRoundStart
            // pass the response's TransactionId.
            GameData.Instance().netData.exchangeTurn_SyncData.Update(response.SyncData, 0);
        }
        return response;
    }

    object HandleCamp(RenvoRa.NetMessage responseMsg)
    {
        // The camp payload is parsed as a CCPVPResponse, and only Data.Camp is read and handed to
        // the pool controller.
        CCPVPResponse response = CCPVPResponse.ParseFrom(responseMsg.content);
        CCStatus status = response.Status;
        if (!CheckError(status))
        {
            PoolCtr poolCtr = GameMgr.Instance().M_PlaySceneCtr.poolCtr;
            poolCtr.OnNetResponse_ConfirmCamp(response.Data.Camp);
        }

        return response;
    }

    object HandleSync(RenvoRa.NetMessage responseMsg)
    {
        CCSyncResponse response = CCSyncResponse.ParseFrom(responseMsg.content);
        CCStatus status = response.Status;
        // Success stores resume_SyncData before calling NetMgr.SyncSuccess; an error status calls
        // SyncFaild and stores nothing.
        if (!CheckError(status))
        {
            GameData.Instance().netData.resume_SyncData.Update(response.SyncData, response.TransactionId);
            NetMgr.Instance().SyncSuccess();
        }
        else
        {
            NetMgr.Instance().SyncFaild();
        }

        return response;
    }

    object HandleNewRoundStart(RenvoRa.NetMessage responseMsg)
    {
        CCNewRoundStartResponse response = CCNewRoundStartResponse.ParseFrom(responseMsg.content);
        // An error status leaves newRoundStart_SyncData unchanged, and no other part is notified
        // in either case.
        if (!CheckError(response.Status))
        {
            GameData.Instance().netData.newRoundStart_SyncData.Update(response.SyncData, response.TransactionId);
        }
        return response;
    }

    object HandleChat(RenvoRa.NetMessage responseMsg)
    {
        // There is no status check: every chat response shows the opponent chat with its Id and
        // PackId.
        CCChatResponse response = CCChatResponse.ParseFrom(responseMsg.content);
        UIMgr2D.Instance().playPanelCtr.ShowOppoChat(response.Id, response.PackId);
        Debug.Log(" chat .......=" + response.Id);
        return response;
    }

    //NData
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
