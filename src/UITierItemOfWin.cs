/*
 * An animated tier row for a win. GoTo compares the current and target tier ids. In the same tier
 * it tweens the fill to the target's progress, then swaps in the target model and redraws. Across
 * tiers it fills the bar to full, fades the background out, swaps the model and rebuilds the
 * splitters, then fades back in. onComplete, when given, runs at the end of either path.
 */
using System;
using UnityEngine;
using DG.Tweening;
using SGF;

public class UITierItemOfWin : UITierItemOfEvent
{
    public UISprite progressBgSprite;
    public float AnimDuration = 0.5f;

    protected TierModel _gotoModel;

    protected Vector3 _flyWorldPos;

    protected bool _needChangeTier;

    protected int _winCnt;

    private Sequence _animSeq;

    public void GoTo(TierModel model, Vector3 flyWorldPos, int winCnt, Action onComplete)
    {
        _gotoModel = model;
        _flyWorldPos = flyWorldPos;
        // Whether the tier changes is decided by id alone.
        _needChangeTier = (_model.Id != _gotoModel.Id);
        _winCnt = winCnt;
        // Each call builds a new sequence; _animSeq keeps only the latest one.
        _animSeq = DOTween.Sequence();
        if (!_needChangeTier)
        {
            _animSeq.Append(AnimateProgress()).OnComplete(() =>
            {
                _model = _gotoModel;
                UpdateUi();
                if (onComplete != null)
                {
                    onComplete();
                }
            });
        }
        else
        {
            this.LogError("NeedChange");

            // The model swap happens in the fade-out tween's completion, so the splitters are
            // rebuilt while the background is fully transparent.
            _animSeq.Append(AnimateProgress())
                .Append(AnimateHideTier().OnComplete( () =>
                {
                    _model = _gotoModel;
                    InitSplitters();
                    UpdateUi();
                }))
                .Append(AnimateShowTier())
                .OnComplete(() =>
                {
                    if (onComplete != null)
                    {
                        onComplete();
                    }
                });
        }
    }

    /// <summary>
    /// For the same tier, the target is the goal model's (Progress-Base)/(Max-Base), for example 4
    /// of 0..5 gives 0.8. For a tier change the bar first fills to 1, and UpdateUi later sets the
    /// new tier's fill directly.
    /// </summary>
    protected Tween AnimateProgress()
    {
        float to;
        if (!_needChangeTier)
        {
            to = (float) (_gotoModel.Progress - _gotoModel.BaseProgress)/(_gotoModel.MaxProgress - _gotoModel.BaseProgress);
        }
        else
        {
            to = 1;
        }

        return DOTween.To(() => progressSprite.fillAmount, x =>
        {
            progressSprite.fillAmount = x;
        }, to, AnimDuration);
    }

    protected Tween AnimateHideTier()
    {
        return DOTween.To(() => progressBgSprite.alpha, x =>
        {
            progressBgSprite.alpha = x;
        }, 0, AnimDuration);
    }

    protected Tween AnimateShowTier()
    {
        return DOTween.To(() => progressBgSprite.alpha, x =>
        {
            progressBgSprite.alpha = x;
        }, 1, AnimDuration);
    }

    

    /// <summary>
    /// Moves the final reward icon to the world position given to GoTo over AnimDuration.
    /// </summary>
    protected Tween AnimateFlyStar()
    {
        return finalRewardSprite.transform.DOMove(_flyWorldPos, AnimDuration);
    }

    /// <summary>
    /// Scales the final reward icon to 3.2 in x and y while keeping z at 1.
    /// </summary>
    protected Tween AnimateScaleUpStar()
    {
        var s = 3.2f;
        return finalRewardSprite.transform.DOScale(new Vector3(s, s, 1), AnimDuration);
    }

    
}
