/*
 * Runs a card-flip prize panel: cards are shown face up, shuffled face down with a gather
 * animation, then opened one by one against a gem cost. ShowIn resets local state in Init and
 * loads the atlas and background once. Opening, resetting and quitting are each sent as a hamper
 * request to NetMgr (type 0, 1 and 2), and a waiting dialog stays up until OnResponseHandleHamper
 * reacts to the matching response type. If the waiting dialog times out, _needSync is raised; the
 * next tap requests fresh hamper data instead, and OnResponseGetHamper replays the action recorded
 * in _prevOperation. Opened multiplier cards (item type 400) multiply the bet shown on every card
 * until a normal reward resets it.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using PeldeRia.VALVIVIO.Framework;
using SGF;

public class FestivalUIHamperCtrl : DoTweenAnimationPanel
{
    public UIAtlas hamperAtlas;
    public UITexture bgTex;
    /// <summary>
    /// Makes InitAtlas load the atlas and background only on the first show of this component.
    /// </summary>
    private bool _atlasInited;

    public Transform cardParent;
    public FestivalHamperCard[] cards;


    public UIButton resetBtn;
    public UIButton startBtn;
    public GameObject cardDimmer;
    public UILabel costLabel;
    public UILabel gemNumLabel;
    public GameObject bottomGroup;
    public UILabel decreaseGemNumLabel;
    public UISprite handSprite;

    public float _moveAnimDuration = 0.5f;
    public float delay = 1f;
    public Ease easeOn = Ease.InQuad;
    public Ease easeOff = Ease.OutQuad;
    /// <summary>
    /// Peak value written to the card material's "_Bright" float during the gather animation; it
    /// falls back to 1 afterwards.
    /// </summary>
    public int maxBright = 15;

    /// <summary>
    /// Y position the gem deduction label rises to in FadeOutCostGemNum.
    /// </summary>
    public float endY = 0f;

    /// <summary>
    /// Gate for card taps; cleared while a flip or reward dialog is playing and set again by the
    /// callbacks that end them.
    /// </summary>
    private bool _canOpenCard;
    private bool _canClose = false;
    private bool _canReset = true;
    /// <summary>
    /// Product of consecutive multiplier rewards; opening ×2 then ×3 gives 6, and any other reward
    /// sets it back to 1.
    /// </summary>
    private int _currBet = 1;
    /// <summary>
    /// Multiplier cards opened since the last normal reward; they blink together with the next
    /// reward card and the list is then cleared.
    /// </summary>
    private List<FestivalHamperCard> _waitingBlinkCards = new List<FestivalHamperCard>();
    private int _openedCardCnt = 0;

    /// <summary>
    /// The purchase handler is never removed, so this flag keeps it from being added again on later
    /// shows.
    /// </summary>
    private bool registered = false;

    /// <summary>
    /// The show sequence is built once with auto-kill off so later shows can Restart it instead of
    /// allocating a new one.
    /// </summary>
    public override void ShowIn(float duration = 0.4f, object arg = null)
    {
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration)).SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();
        }
        Util3D.SetItemVisible(this, true);
        m_IsVisible = true;
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        // Init runs before InitAtlas on every show, resetting counters and bet before cards are
        // drawn.
        Init();
        InitAtlas();
        Flurry.LogOpenHamper();
    }

    public void InitAtlas()
    {
        if (_atlasInited)
        {
            return;
        }
        _atlasInited = true;
        var asset = new AssetUpdate.AtlasFileInfo() { Name = "HamperAtlas" };
        // Loads the unpacked atlas bundle from persistentDataPath +
        // "/Resources/Atlas/HamperAtlas.assetbundle"; a missing file only logs, leaving
        // hamperAtlas at its inspector value.
        var obj = AssetUpdate.AssetUpdateManager.Instance.LoadLocalObj(asset.DecompressPath, asset.Name, typeof(GameObject), false, false);
        if (obj)
        {
            hamperAtlas = obj.GetComponent<UIAtlas>();
        }
        else
        {
            this.LogError("Cannot load " + asset.Name + "," + asset.DecompressPath);
        }
        // Includes inactive children, so every sprite left without an atlas in the prefab picks up
        // the loaded one; sprites with an atlas keep theirs.
        var sprites = gameObject.GetComponentsInChildren<UISprite>(true);
        for (int i = 0; i < sprites.Length; i++)
        {
            if (sprites[i].atlas == null)
            {
                sprites[i].atlas = hamperAtlas;
            }
        }
        // Publishes the atlas through UIMgr2D so other UI can use the same instance.
        UIMgr2D.Instance().HamperAtlas = hamperAtlas;

        var bgAsset = new AssetUpdate.TextureFileInfo() { Name = "Hamper_BG" };
        Texture2D bgTexture = AssetUpdate.AssetUpdateManager.Instance.LoadLocalTexture(bgAsset.DecompressPath, bgAsset.Name);
        if (bgTexture)
        {
            bgTex.mainTexture = bgTexture;
        }
    }
    /// <summary>
    /// After the fade-in, cards are refreshed face up from the model; the start and reset controls
    /// appear only 1.5 s later.
    /// </summary>
    public override void ShowOver()
    {
        base.ShowOver();

        ResetCards();
        DOVirtual.DelayedCall(1.5f, delegate
        {
            bottomGroup.SetActiveRecursively(true);
            UpdateResetCost();
        });

        // Menu music stays paused while the panel is open; HideOver resumes it.
        MenuSceneMusicManager.Instance().PauseMusic();
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
        MenuSceneMusicManager.Instance().PlayMusic();
    }

    /// <summary>
    /// Fewer than 9 opened cards prompts a confirmation; a dialog result of 0 is the "Yes" button.
    /// _canClose is set before OnBack so that IOnBackHide will agree to hide the panel.
    /// </summary>
    public override void OnClose()
    {
        AudioManager.PlaySound_Btn();
        this.LogError("OpendCardCnt: " + _openedCardCnt);
        if (_openedCardCnt < 9)
        {
            UIAPI.ShowMsgBox("WARNING", "Your will lose your progress, \nare you sure to exit?", "Yes|No",
	            delegate(object arg)
	            {
	                if ((int)arg == 0)
	                {
	                    _canClose = true;
                        GameMgr.Instance().M_CurSceneCtr.OnBack();
                        OnQuit();
	                }
	                else
	                {
	                    _canClose = false;
	                }
	            });
        }
        else
        {
            _canClose = true;
            GameMgr.Instance().M_CurSceneCtr.OnBack();
            this.OnQuit();
        }



    }

    /// <summary>
    /// Refuses to hide unless a close was confirmed, and logs the number of opened cards when it
    /// does hide.
    /// </summary>
    public override bool IOnBackHide()
    {
        if (_canClose)
        {
            Flurry.LogHamperOpenCardCnt(_openedCardCnt);
            HideOut(0.4f);
            return true;
        }
        return false;
    }

    public void OnMoreGem()
    {
        UIMgr2D.Instance().dlgPanelCtr.ShowGemDlg();
    }

    #region 数据层

    private HamperModule _ctrl;
    private HamperModel _model;

    /// <summary>
    /// Resets all per-session state; the module and model are looked up only once and an exception
    /// is thrown if the module is absent.
    /// </summary>
    private void Init()
    {
        // The cost label's grandparent group stays hidden until the shuffle animation in OnStart
        // finishes.
        costLabel.transform.parent.parent.gameObject.SetActiveRecursively(false);
        bottomGroup.SetActiveRecursively(false);
        cardDimmer.active = true;
        handSprite.gameObject.active = false;
        if (_ctrl == null)
        {
            _ctrl = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.HamperModule) as HamperModule;
            if (_ctrl == null)
            {
                throw new UnityException("Cannot get EventModule");
            }
        }
        if (_model == null)
        {
            _model = _ctrl.Model;
        }
        _prevOperation = OperationType.None;
        _needSync = false;
        _openingCard = null;
        decreaseGemNumLabel.enabled = false;
        _openingCost = 0;
        _canOpenCard = false;
        _currBet = 1;
        _openedCardCnt = 0;
        _canClose = false;
        _resetCnt = 0;
        _canReset = true;
        InitCards();
        RegisterPurchase();
        UpdateCardsBet();
        UpdateUi();
        
    }

    private void RegisterPurchase()
    {
        if (registered)
        {
            return;
        }
        registered = true;
        // Any purchase refreshes the gem count on this panel, even while it is hidden.
        NetMgr.Instance().onPurchased += delegate(int type, int id)
        {
            UpdateGem();
        };
    }

    private void InitCards()
    {
        for (int i = 0; i < _model.HamperItems.Count; i++)
        {
            // Model items are placed on cards with an offset of 5; with nine cards, item 0 goes to
            // card 5 and item 4 wraps to card 0.
            int index = (i + 5) % cards.Length;
            cards[index].Init(_model.HamperItems[i], this);
        }
    }

    private void UpdateCards()
    {
        for (int i = 0; i < _model.HamperItems.Count; i++)
        {
            cards[i].UpdateData(_model.HamperItems[i]);
        }
    }

    /// <summary>
    /// Pushes the current multiplier to the first HamperItems.Count cards in array order.
    /// </summary>
    private void UpdateCardsBet()
    {
        for (int i = 0; i < _model.HamperItems.Count; i++)
        {
            cards[i].SetBet(_currBet);
        }
    }

    private void ResetCards()
    {
        for (int i = 0; i < _model.HamperItems.Count; i++)
        {
            // Same offset mapping as InitCards; only the card showing item 0 gets UpdateResetCost
            // as its callback, which sets _canReset again.
            int index = (i + 5) % cards.Length;
            //实现卡牌位置与实际产出数据的映射
            if (i == 0)
            {
                cards[index].RefreshCard(_model.HamperItems[i], UpdateResetCost);
            }
            else
            {
                cards[index].RefreshCard(_model.HamperItems[i], null);
            }            
        }
    }
    private void UpdateUi()
    {
        UpdateCost();
        UpdateGem();
    }

    private void UpdateGem()
    {
        long gem = GameData.Instance().playerData.gem;
        gemNumLabel.text = gem.ToString();
    }

    private void UpdateCost()
    {
        // After 9 opened cards the cost group is hidden, but the label text is still updated
        // below.
        if(_openedCardCnt >= 9)
        {
            costLabel.transform.parent.parent.gameObject.SetActiveRecursively(false);
        }
        int cost = _model.OpenCost.Num;
        // A cost of 0 is shown as "Free" instead of a number.
        if (cost == 0)
        {
            costLabel.text = "Free";
        }
        else
        {
            costLabel.text = cost.ToString();
        }
    }

    /// <summary>
    /// Re-enables reset and shows the current refresh price on the reset button.
    /// </summary>
    private void UpdateResetCost()
    {
        _canReset = true;
        this.LogError("ResetCost: " + _model.RefreshCost.Num);
        resetBtn.SetButtonText(_model.RefreshCost.Num.ToString());
    }

    /// <summary>
    /// Turns every card face down, then after 1.5 s runs the gather animation; its callback unlocks
    /// opening and shows the cost group and hand hint.
    /// </summary>
    public void OnStart()
    {
        bottomGroup.SetActiveRecursively(false);
        for (int i = 0; i < cards.Length; i++)
        {
            cards[i].TurnOff();
        }
        // DoMoveAnim invokes this callback once for each card, so these assignments repeat once
        // per card when they finish.
        DOVirtual.DelayedCall(1.5f, () => DoMoveAnim(() =>
        {
            cardDimmer.active = false;
            _canOpenCard = true;
            costLabel.transform.parent.parent.gameObject.SetActiveRecursively(true);
            handSprite.gameObject.active = true;                 
        }));
        Flurry.LogHamperResetCnt(_resetCnt);
    }

    /// <summary>
    /// Each card moves to card 4's position while the material brightens, then returns to its own
    /// start position. The return is scheduled `delay` seconds after the move starts, so with the
    /// defaults (0.5 s move, 1 s delay) cards gather for 0.5 s, hold for 0.5 s and spread for 0.5
    /// s.
    /// </summary>
    private void DoMoveAnim(System.Action overCallback)
    {
        for (int i = 0; i < cards.Length; i++)
        {
            var tform = cards[i].transform;
            var targetTrans = cards[4].transform;

            // Captured per iteration before the move starts, so each closure returns its own card
            // to where it started.
            Vector3 srcPos = tform.localPosition;
            Sequence seq = DOTween.Sequence();
            seq.Append(tform.DOLocalMove(targetTrans.localPosition, _moveAnimDuration)).Join(BrightOn(_moveAnimDuration));
            DOVirtual.DelayedCall(delay, () =>
            {
                Sequence backSeq = DOTween.Sequence();
                backSeq.Append(tform.DOLocalMove(srcPos, _moveAnimDuration)).Join(BrightOff(_moveAnimDuration)).OnComplete(delegate
                {
                    if (overCallback != null)
                    {
                        overCallback();
                    }
                });
            });

        }
    }

    private Material _mat;
    /// <summary>
    /// Tweens a local float from 1 to maxBright and writes it to the dynamic material of card 0's
    /// back texture on every update; each card in DoMoveAnim starts its own tween on that same
    /// material.
    /// </summary>
    public DG.Tweening.Tween BrightOn(float duration)
    {
        float bright = 1;
        _mat = cards[0].backTex.drawCall.dynamicMaterial;
        return DOTween.To(() => bright, x => bright = x, maxBright, duration).OnUpdate(delegate {
            _mat.SetFloat("_Bright", bright);
        }).SetEase(easeOn);
    }

    /// <summary>
    /// Mirror of BrightOn, from maxBright back down to 1 with easeOff.
    /// </summary>
    public DG.Tweening.Tween BrightOff(float duration)
    {
        float bright = maxBright;
        _mat = cards[0].backTex.drawCall.dynamicMaterial;
        return DOTween.To(() => bright, x => bright = x, 1f, duration).OnUpdate(delegate
        {
            _mat.SetFloat("_Bright", bright);
        }).SetEase(easeOff);
    }

    /// <summary>
    /// Number of completed resets this session, sent to analytics in OnStart.
    /// </summary>
    private int _resetCnt = 0;
    /// <summary>
    /// Set when a request timed out; the next open or reset then fetches hamper data instead of
    /// sending its own action.
    /// </summary>
    private bool _needSync;
    private FestivalHamperCard _openingCard;
    private int _openingCost;//由于通过服务器验证的时，可以预估免费开牌是第一张，所以此时记录开牌的cost，用于特效需要
    /// <summary>
    /// Checks run in order: enough gems, then _canReset, then a pending resync. _canReset stays
    /// false until a card refresh calls UpdateResetCost or the request times out.
    /// </summary>
    public void OnReset()
    {
        if(GameData.Instance().playerData.gem < _model.RefreshCost.Num)
        {
            UIMgr2D.Instance().slot3dUiCtr.ShowBuyGemDlg();
            return;
        }
        if(!_canReset)
        {
            return;
        }
        if(_needSync)
        {
            // The reset itself is not sent; _prevOperation keeps its earlier value so the
            // GetHamper response replays the operation that timed out.
            NetMgr.Instance().GetHamperRequest(1,10000);
            UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(OperationTimeOut);
            return;
        }
        _prevOperation = OperationType.Reset;
        NetMgr.Instance().HandleHamperRequest(1, 10000, -1);
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(OperationTimeOut);
        _canReset = false;
    }

    #endregion
    
    /// <summary>
    /// Sends the quit request and clears any pending operation so a late resync response replays
    /// nothing.
    /// </summary>
    public void OnQuit()
    {
        NetMgr.Instance().HandleHamperRequest(2, 10000, -1);
        _prevOperation = OperationType.None;
    }

    public void OnInfo()
    {
        UIMgr2D.Instance().dlgPanelCtr.FestivalInfoDlgCtr.ShowIn(true, 0.5f);
    }

    /// <summary>
    /// Timeout callback of the waiting dialog; it unlocks reset and forces a resync before the next
    /// action.
    /// </summary>
    private void OperationTimeOut()
    {
        _needSync = true;
        _canReset = true;
    }


    private enum OperationType
    {
        None,
        Reset,
        OpenCard
    }

    private OperationType _prevOperation;

  

    /// <summary>
    /// Besides returning the result, a gem shortfall opens the buy-gem dialog and records the
    /// charge source for analytics.
    /// </summary>
    private bool CanOpenCard()
    {
        if (!_canOpenCard)
        {
            return false;
        }
        bool canOpen = false;
        if (GameData.Instance().playerData.gem >= _model.OpenCost.Num)
        {
            canOpen = true;
        }
        else
        {
            UIMgr2D.Instance().slot3dUiCtr.ShowBuyGemDlg();
            canOpen = false;
        }
        if(!canOpen)
        {
            Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_SPIN_PAY;
            Flurry.Statis_ChargeSource(Flurry.SHOW);
        }
        return canOpen;
    }

    public void OnOpenCard(FestivalHamperCard card)
    {
        // The hand hint disappears on any tap, even one that is then refused.
        handSprite.gameObject.active = false;
        if (!CanOpenCard())
        {
            return;
        }

        if (_needSync)
        {
            NetMgr.Instance().GetHamperRequest(1, 10000);
            UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(OperationTimeOut);
            return;
        }

        _prevOperation = OperationType.OpenCard;
        _openingCard = card;
        // Cost is recorded at tap time for the deduction animation in OpenLatestCard.
        _openingCost = _model.OpenCost.Num;
        NetMgr.Instance().HandleHamperRequest(0, 10000, -1);
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(OperationTimeOut);

    }

    /// <summary>
    /// Free opens show nothing. The label restarts at a fixed position on each call, rises to endY
    /// and fades to alpha 0.2 over one second, then is disabled.
    /// </summary>
    private void FadeOutCostGemNum(int num)
    {
        if (num <= 0)
        {
            return;
        }
        float duration = 1f;
        decreaseGemNumLabel.enabled = true;
        decreaseGemNumLabel.text = "-" + num;
        decreaseGemNumLabel.transform.localPosition = new Vector3(309,-15,0);
        decreaseGemNumLabel.alpha = 1f;
        decreaseGemNumLabel.transform.DOLocalMoveY(endY, duration);
        DOTween.ToAlpha(() => decreaseGemNumLabel.color, x => decreaseGemNumLabel.color = x, 0.2f, duration).OnComplete(delegate
        {
            decreaseGemNumLabel.enabled = false;
        });
    }

    /// <summary>
    /// Takes the model item at _model.Step as the card just revealed and shows it on the tapped
    /// card. The multiplier is updated from that item, a sound is chosen from card level 0–2 (other
    /// levels are silent), and taps stay locked until the flip ends. realReward is null when called
    /// from a resync, in which case the flip only unlocks taps; otherwise a multiplier reward
    /// updates bets straight away, and any other reward opens the reward dialog, after the blinks
    /// when multipliers are waiting.
    /// </summary>
    private void OpenLatestCard(com.zenradex.proto.CCHamperItem realReward)
    {
        if (_openingCard)
        {
            FadeOutCostGemNum(_openingCost);
            var latestData = _model.HamperItems[_model.Step];
            _openingCard.UpdateData(latestData);
            // Item type 400 is handled as a multiplier: its Num multiplies _currBet and the card
            // waits to blink with the next normal reward.
            if (latestData.Item.Type == 400)
            {
                _currBet *= (int)latestData.Item.Num;
                _waitingBlinkCards.Add(_openingCard);
            }
            else
            {
                _currBet = 1;
            }
            switch(_openingCard.Level)
            {
                case 0:
                    SoundManager.Instance().PlaySound2D(SoundManager.uncover1, 1f);
                    break;
                case 1:
                    SoundManager.Instance().PlaySound2D(SoundManager.uncover2, 1f);
                    break;
                case 2:
                    SoundManager.Instance().PlaySound2D(SoundManager.uncover3, 1f);
                    break;
            }

            _canOpenCard = false;
            _openingCard.TurnOn(delegate
            {
                _openedCardCnt++;

                UpdateCost();
                if(realReward == null)
                {
                    _canOpenCard = true;
                    _openingCard = null;
                    return;
                }

                switch (realReward.Item.Type)
                {
                    case 400: 
                        UpdateCardsBet();
                        _canOpenCard = true;
                        _openingCard = null;
                        break;
                    default:
                        _canOpenCard = false;
                        if (_waitingBlinkCards.Count > 0)
                        {
                            // The reward dialog and bet refresh wait until the opened card
                            // finishes blinking; the waiting multiplier cards blink alongside with
                            // no callback.
                            _openingCard.Blink(delegate
                            {
                                UpdateCardsBet();
                                UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(3, true);
                                UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_GetReward(realReward.Item);

                                // Taps unlock only when the reward dialog has finished hiding.
                                UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.callBack_HideOver = delegate
                                {
                                    _canOpenCard = true;
                                };
                                _openingCard = null;
                            });
                            for (int i = 0; i < _waitingBlinkCards.Count; i++)
                            {
                                _waitingBlinkCards[i].Blink(null);
                            }
                            _waitingBlinkCards.Clear();
                        }
                        else
                        {
                            UpdateCardsBet();
                            UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(3, true);
                            UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_GetReward(realReward.Item);

                            UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.callBack_HideOver = delegate
                            {
                                _canOpenCard = true;
                            };
                            _openingCard = null;
                        }
                        break;
                }               
            });
        }
    }

    //同步数据
    public void OnResponseGetHamper(com.zenradex.proto.CCGetHamperResponse r)
    {
        // Ignored while hidden; only response type 1 clears the sync flag and replays the recorded
        // operation, opening with a null reward so no reward dialog appears.
        if (!m_IsVisible)
        {
            return;
        }
        UpdateGem();
        if (r.Type == 1)
        {
            _needSync = false;
            switch (_prevOperation)
            {
                case OperationType.Reset:
                    ResetCards();
                    _resetCnt++;
                    break;
                case OperationType.OpenCard:
                    OpenLatestCard(null);
                    break;
            }
        }
    }

    //翻牌操作
    public void OnResponseHandleHamper(com.zenradex.proto.CCHandleHamperResponse r)
    {
        // Every response while visible hides the waiting dialog and refreshes gems; type 1 is a
        // reset, 0 an opened card, and 2 needs no action.
        if (!m_IsVisible)
        {
            return;
        }
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
        UpdateGem();


        switch (r.Type)
        {
            case 1:
                ResetCards();
                _resetCnt++;
                UpdateCost();
                break;
            case 2:
                break;
            case 0:
                OpenLatestCard(r.Item);
                break;
        }
    }

}
