/*
 * A pooled panel that fades and slides in, shows a reward's icon with the total before and after
 * the gain, then slides back out and reports through onHideOver. Show sets up the motion and
 * schedules Hide after 0.4 + 1 = 1.4 seconds through PeldeRia.TimerUtil.Timer. It then fills the
 * labels from the player's current data. Those totals should already include the reward, since the
 * starting count shown is the current total minus num.
 */
using System;
using UnityEngine;
using DG.Tweening;
using SGF;
using PeldeRia.VALVIVIO.Framework;
using PeldeRia.TimerUtil;

/// <summary>
///全屏获得奖励
/// </summary>
public class UIShowingWidget : MonoBehaviour, IPoolable
{
    [SerializeField]
    private UISprite itemSprite;
    [SerializeField]
    private UILabel numLabel;
    [SerializeField]
    private UILabel addNumLabel;
    /// <summary>
    /// True while the GameObject itself is active; Show sets it and IReset clears it.
    /// </summary>
    public bool IsShowing { get { return gameObject.active; } }
    protected Vector3 _from;
    protected Vector3 _to;
    protected Tweener _fadeInTweener;
    protected Tweener _fadeOutTweener;
    protected Tweener _moveInTweener;
    protected Tweener _moveOutTweener;
    public Action<UIShowingWidget> onHideOver;

    protected readonly float TweenDuration = 0.4f;
    protected readonly float ShowingDuration = 1f;

    public virtual void Show(int type, int id, int num, Vector3 from, Vector3 to)
    {
        DebugerExtension.LogError (this, "ShowWidget");
        this._from = from;
        this._to = to;
        gameObject.SetActiveRecursively(true);
        TweenIn();
        OnShow();
        PeldeRia.TimerUtil.Timer.Start(TweenDuration + ShowingDuration, Hide, false);
        UpdateUi(type, id, num);
    }

    protected virtual void TweenIn()
    {
        // Both tweens last 0.4 seconds: alpha goes from 0 to 1 and position from _from to _to.
        transform.localPosition = _from;
        UIWidget w = GetComponent<UIWidget>();
        w.alpha = 0f;
        _fadeInTweener = DOTween.To(() => w.alpha, x => w.alpha = x, 1f, TweenDuration);
        _moveInTweener = transform.DOLocalMove(_to, TweenDuration);
    }

    protected virtual void TweenOut()
    {
        transform.localPosition = _to;
        UIWidget w = GetComponent<UIWidget>();
        w.alpha = 1f;
        _fadeOutTweener = DOTween.To(() => w.alpha, x => w.alpha = x, 0f, TweenDuration);
        // Only the move-out completion calls OnHideOver, so the owner is told after the 0.4 second
        // slide back to _from.
        _moveOutTweener = transform.DOLocalMove(_from, TweenDuration).OnComplete(()=> { OnHideOver(); });
    }

    public virtual void Hide()
    {
        transform.localPosition = _to;
        TweenOut();
        OnHide();
    }

    protected virtual void UpdateUi(int type, int id, int num)
    {
        // An unlisted type leaves -1 here, so prevNum goes negative and the method throws whenever
        // num is 0 or more.
        long currNum = -1;
        switch (type)
        {
            case RewardDef.COIN:
                currNum = GameData.Instance().playerData.coin;
                break;
            case RewardDef.GEM:
                currNum = GameData.Instance().playerData.gem;
                break;
            case RewardDef.BOX:
                currNum = GameData.Instance().assetData.GetBoxNum(id);
                break;
            case RewardDef.FREE_SPIN:
                currNum = GameData.Instance().assetData.freeSpinTimes;
                break;
            case RewardDef.LUCKYSPIN_COIN:
                currNum = (ModuleManager.Instance.GetModule(ModuleDef.HamperModule) as HamperModule).Model.HamperCoin;
                break;
            case RewardDef.CUE_PIECE:
                currNum = GameData.Instance().playerData.cuePieceNum;
                break;
        }
        DebugerExtension.Log(this, "Type: {0}, Id: {1}, Num: {2}, CurrNum: {3}", type, id, num, currNum);
        // For example, 1500 coins now with num 500 shows x1000 and +500, then after 0.4 seconds
        // counts up to x1500.
        long prevNum = currNum - num;
        if (prevNum < 0)
        {
            throw new UnityException("PrevNum less than 0 ?????????????????????");
        }
        SpriteName.UpdateUISpriteName(type, id, itemSprite);
        UiUtil.ScaleSprite(itemSprite, 55);
        numLabel.text = 'x' + prevNum.ToString();
        addNumLabel.transform.localPosition = new Vector3(55.8f, 10f, 0f);
        addNumLabel.alpha = 1;
        addNumLabel.text = '+' + num.ToString();
        DOVirtual.DelayedCall(TweenDuration, () => { UpdateNum(prevNum, currNum); FadeOutAddNum(); }, true);
    }

    protected virtual void UpdateNum(long prevNum, long currNum)
    {
        long showingNum = prevNum;
        // Both lambdas capture showingNum: the tween writes it and OnUpdate prints it, reaching
        // currNum in 0.5 seconds.
        DOTween.To(() => showingNum, x => showingNum = x, currNum, ShowingDuration / 2f).OnUpdate(() => numLabel.text = 'x' + showingNum.ToString());
    }

    protected virtual void FadeOutAddNum()
    {
        float duration = ShowingDuration;
        // Over 1 second, the +num label rises to local y 30 and fades to alpha 0.5. UpdateUi
        // resets both for the next show.
        addNumLabel.transform.DOLocalMoveY(30, duration);
        DOTween.ToAlpha(() => addNumLabel.color, x => addNumLabel.color = x, 0.5f, duration);
    }

    protected virtual void OnHideOver()
    {
        if (null != onHideOver) {
            onHideOver(this);
        }
    }

    protected virtual void OnHide()
    {
    }
    protected virtual void OnShow()
    {
    }

    public virtual void IReset()
    {
        gameObject.SetActiveRecursively(false);
    }
    public virtual void IDestory()
    {
        GameObject.Destroy(gameObject);
    }
}
