/*
 * A match result overlay for the event. SetWinData must run before a winning Show: it stores the
 * win count and coin reward and derives the tier state before and after this win. Show toggles the
 * win and lose groups. On a win with data, it loads the before-tier, sets the ball fill by parity
 * and, one second later, runs DoAnim. DoAnim fills the ball and moves the tier to the after-state;
 * even counts also pop the coin reward. ShowOver starts tap-to-continue and a countdown. Close,
 * reached by tap or countdown, clears the data, hides the overlay and invokes the callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using PeldeRia;
using PeldeRia.TimerUtil;
using SGF;

public class VsResultOfEvent : MonoBehaviour
{
    public GameObject winGroup;
    public GameObject loseGroup;
    public UILabel loseReasonLabel;
    public UILabel tapContinueLabel;
    public UILabel skipLabel;
    public UITierItemOfWin winTier;
    public UISprite ballSprite;
    public UISprite rewardSprite;
    public float AnimDuration = 0.5f;

    private Action _onComplete;
    private bool _atlasInited;

    private DG.Tweening.Sequence seq;
    private Timer _skipTimer;
    private int _skipCnt;

    #region Win Data
    /// <summary>
    /// Parity drives the ball. For example, 3 wins starts it empty and fills it to half; 4 wins
    /// starts it at half, fills it and also shows the reward.
    /// </summary>
    private int _winTimes;
    private List<TierModel> _tierModels;
    private TierModel _beforeModel;
    private TierModel _afterModel;
    private int _hamperCoinAdded;
    /// <summary>
    /// Set by SetWinData and cleared by Close, so each result needs fresh data; a win without data
    /// closes at once.
    /// </summary>
    private bool _dataReceived;
    #endregion


    public void Show(bool isWin, string loseReason, Action onComplete)
    {
        _onComplete = onComplete;
        gameObject.SetActiveRecursively(true);
        winGroup.SetActiveRecursively(isWin);
        loseGroup.SetActiveRecursively(!isWin);
        loseReasonLabel.text = loseReason;
        tapContinueLabel.enabled = false;
        skipLabel.enabled = false;
        rewardSprite.gameObject.SetActiveRecursively(false);

        InitAtlas();
        
        if (isWin)
        {
            if (_dataReceived)
            {
                ballSprite.gameObject.SetActiveRecursively(true);
                // The ball's parent scale is restored because ShowReward's sequence shrinks it to
                // zero.
                ballSprite.transform.parent.localScale = Vector3.one;
                winTier.Init(_beforeModel);
                if (_winTimes%2 == 1)
                {
                    //hide first
                    ballSprite.fillAmount = 0;
                }
                else
                {
                    ballSprite.fillAmount = 0.5f;
                }
                UiUtil.SetSpriteText(rewardSprite, "x" + _hamperCoinAdded);
                // The last argument makes the one-second delay ignore the time scale.
                DOVirtual.DelayedCall(1, DoAnim, true);
            }
            else
            {
                Close();
            }
        }
        else
        {
            // A loss skips all animation and goes straight to the countdown.
            ShowOver();
        }
    }

    private void InitAtlas()
    {
        if (_atlasInited)
        {
            return;
        }
        _atlasInited = true;
        UISprite[] sprites = gameObject.GetComponentsInChildren<UISprite>(true);
        for (int i = 0; i < sprites.Length; i++)
        {
            if (sprites[i].atlas == null)
            {
                sprites[i].atlas = UIMgr2D.Instance().EventAtlas;
            }
        }
    }

    void DoAnim()
    {
        if (_winTimes <= 0)
        {
            return;
        }

        if (_winTimes%2 == 1)
        {
            //show first
            DOTween.To(() => ballSprite.fillAmount, (x) => { ballSprite.fillAmount = x; }, 0.5f, AnimDuration);
            // ShowOver is passed as GoTo's completion, so the countdown starts only after the tier
            // animation ends.
            DOVirtual.DelayedCall(AnimDuration, () =>
            {
                winTier.GoTo(_afterModel, ballSprite.transform.position, _winTimes, ShowOver);
            },
            true);
        }
        else
        {
            DOTween.To(() => ballSprite.fillAmount, (x) => { ballSprite.fillAmount = x; }, 1, AnimDuration);
            DOVirtual.DelayedCall(AnimDuration, () =>
            {
                // Here GoTo has no completion. The reward appears AnimDuration after the ball
                // fills and the countdown starts at twice that, for example 0.5s and 1.0s, on
                // fixed timers independent of the tier animation.
                winTier.GoTo(_afterModel, ballSprite.transform.position, _winTimes, null);
                DOVirtual.DelayedCall(AnimDuration, ShowReward, true);
                DOVirtual.DelayedCall(2 * AnimDuration, ShowOver, true);
            },
            true);
        }
    }

    void ShowReward()
    {
        rewardSprite.gameObject.SetActiveRecursively(true);
        rewardSprite.transform.localScale = Vector3.zero;

        // Built once and restarted later. The ball shrinks with a back-in ease, then the reward
        // grows with a back-out ease, and the coin sound plays as the growth starts.
        if (seq == null)
        {
            seq = DOTween.Sequence()
            .Append(ballSprite.transform.parent.DOScale(Vector3.zero, AnimDuration).SetEase(Ease.InBack))
            .Append(rewardSprite.transform.DOScale(Vector3.one, AnimDuration).SetEase(Ease.OutBack).OnStart(() =>
            {
                SoundManager.Instance().PlaySound2D(SoundManager.winHamperCoin, 1);
            }))
            .SetAutoKill(false);
        }
        else
        {
            seq.Restart();
        }
    }

    void ShowOver()
    {
        tapContinueLabel.enabled = true;
        // The timer calls SkipCntDown every second: from 3 the label shows 2, then 1, and at 0 the
        // timer stops and the overlay closes.
        _skipCnt = 3;
        skipLabel.enabled = true;
        skipLabel.text = "Skipping in " + _skipCnt + "s ...";
        _skipTimer = Timer.Start(1.0f, SkipCntDown, true);
    }

    void SkipCntDown()
    {
        _skipCnt--;
        if (_skipCnt <= 0)
        {
            _skipTimer.Stop();
            Close();
        }
        else
        {
            skipLabel.text = "Skipping in " + _skipCnt + "s ...";
        }
    }

    public void SetWinData(int winTimes, List<TierModel> tierModels, int hamperCoinAdded)
    {
        this.LogError("WinTimes: {0}, hamperCoinAdded: {1}", winTimes, hamperCoinAdded);
        _winTimes = winTimes;
        _tierModels = tierModels;
        _hamperCoinAdded = hamperCoinAdded;
        _dataReceived = true;
        // The before-state is the previous win count; the after-state includes this win.
        _beforeModel = CalcModel(winTimes - 1, tierModels);
        _afterModel = CalcModel(winTimes, tierModels);

        Flurry.LogEventWinCnt(_winTimes);
    }

    /// <summary>
    /// Returns a clone of the first tier whose MaxProgress exceeds winCnt, with Progress set to
    /// winCnt. For example, maxes 3, 6 and 10 give the first tier for 2 and the second tier for 3,
    /// while 12 gives the last tier at 10. An empty list throws on the final index.
    /// </summary>
    private TierModel CalcModel(int winCnt, List<TierModel> tierModels)
    {
        TierModel tier = null;
        for (int i = 0; i < tierModels.Count; i++)
        {
            var model = tierModels[i];
            if (winCnt < model.MaxProgress)
            {
                tier = TierModel.Clone(model);
                tier.Progress = winCnt;
                return tier;
            }
        }
        tier = TierModel.Clone(tierModels[tierModels.Count - 1]);
        tier.Progress = tier.MaxProgress;
        return tier;
    }

    private void Close()
    {
        if (_skipTimer.IsActive)
        {
            _skipTimer.Stop();
        }
        // The before and after models are left in place and are replaced by the next SetWinData.
        _skipCnt = 3;
        _winTimes = 0;
        _tierModels = null;
        _hamperCoinAdded = 0;
        _dataReceived = false;
        gameObject.SetActiveRecursively(false);
        if (_onComplete != null)
        {
            _onComplete();
        }
    }

    void OnClick()
    {
        // Taps close the overlay only after ShowOver enables the label, so taps during the
        // animation are ignored.
        if (tapContinueLabel.enabled)
        {
            Close();
        }
    }
}
