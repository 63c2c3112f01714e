/*
 * A pooled reward icon that flies between two local positions using NGUI TweenPosition and
 * TweenScale. When the flight ends, it reports through onHideOver so its owner can free it. Show
 * stores the positions, activates the object, starts both tweens and sets the sprite.
 */
using System;
using UnityEngine;

/// <summary>
///飞的奖励
/// </summary>
public class UIFlyingReward : MonoBehaviour, IPoolable
{
    [SerializeField]
    private UISprite itemSprite;
    [SerializeField]
    private TweenPosition posTweener;
    [SerializeField]
    private TweenScale scaleTweener;

    protected Vector3 _from;
    protected Vector3 _to;
    public Action<UIFlyingReward> onHideOver;

    protected readonly float TweenDuration = 0.4f;
    protected readonly float ShowingDuration = 1f;

    public virtual void Show(int type, int id, int num, Vector3 from, Vector3 to)
    {
        this._from = from;
        this._to = to;
        gameObject.SetActiveRecursively(true);
        TweenIn();
        OnShow();
        UpdateUi(type, id, num);
    }

    protected virtual void TweenIn()
    {
        posTweener.ResetToBeginning();
        scaleTweener.ResetToBeginning();
        // Clearing first stops a reused instance from collecting one more OnHide handler per show,
        // so the callback fires once per flight.
        posTweener.onFinished.Clear();
        EventDelegate.Add(posTweener.onFinished, OnHide);
		posTweener.from = this._from;
		posTweener.to = this._to;
        posTweener.PlayForward();
        scaleTweener.PlayForward();
    }
    protected virtual void TweenOut()
    {
    }
    /// <summary>
    /// Skips the flight: the icon snaps to the end point and reports hide-over at once.
    /// </summary>
    public virtual void Hide()
    {
        transform.localPosition = _to;
        TweenOut();
        OnHide();
    }

    protected virtual void UpdateUi(int type, int id, int num)
    {
        SpriteName.UpdateUISpriteName_B(type, id, itemSprite);
        // MakePixelPerfect resizes the sprite to the native size of the sprite just chosen.
        itemSprite.MakePixelPerfect();
    }

    protected virtual void OnHideOver()
    {
        if (null != onHideOver) {
            onHideOver (this);
        }
    }

    protected virtual void OnHide()
    {
        OnHideOver();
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
