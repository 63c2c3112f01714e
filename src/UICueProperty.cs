/*
 * Displays one cue property as two fill bars and two labels on a 0 to 10 scale, and animates an
 * upgrade between two values. Init stores the values and draws the base bar at from/10 and the
 * added bar at to/10, with a "+difference" label. Upgrade redraws that state, tweens the base bar
 * up to the new fill and fades the label. When the fade completes, it writes the new value and
 * calls the caller's callback. Upgrade does nothing until Init has been given two different
 * values.
 */
using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// cue属性升级展示面板
/// </summary>
public class UICueProperty : MonoBehaviour
{
    public PropertyType Type = PropertyType.None;
    public UILabel textLabel;
    public UISprite progressBaseSprite;
    public UISprite progressAddSprite;
    public UILabel baseValueLabel;
    public UILabel addValueLabel;
    private int _fromValue;
    private int _toValue;
    /// <summary>
    /// Divisor for both fill amounts; a value of 10 fills a bar completely.
    /// </summary>
    private readonly int MaxValue = 10;
    public float AnimDuration = 0.5f;

    public void Init(int fromVal, int toVal)
    {
        _fromValue = fromVal;
        _toValue = toVal;
        UpdateUi();
    }

    private void UpdateUi()
    {
        baseValueLabel.text = _fromValue.ToString();
        // The label shows only for a gain; e.g. 4 → 6 shows "+2", with the bars at 0.4 and 0.6.
        addValueLabel.gameObject.SetActiveRecursively(_toValue - _fromValue > 0);
        addValueLabel.text = "+" + (_toValue - _fromValue);
        // Restores full alpha so a later upgrade fades from full again.
        addValueLabel.alpha = 1;
        progressBaseSprite.fillAmount = ((float)_fromValue / MaxValue);
        progressAddSprite.fillAmount = ((float)_toValue / MaxValue);
    }

    public void Upgrade(Action onUpgradeOver)
    {
        // With no change there is no animation and onUpgradeOver is never called.
        if (_toValue == _fromValue)
            return;

        UpdateUi();
        AnimProgress(progressBaseSprite, (float)_toValue / MaxValue);
        // Both tweens use AnimDuration, so the bar and the fade end together; only the fade's
        // completion triggers the label update and callback.
        AnimHideLabel().OnComplete(
            () =>
            {
                baseValueLabel.text = _toValue.ToString();
                if (onUpgradeOver != null) onUpgradeOver();
            });
    }

    Tween AnimProgress(UISprite proSprite, float newVal)
    {
        return DOTween.To(
            () => proSprite.fillAmount,
            x => proSprite.fillAmount = x,
            newVal,
            AnimDuration);
    }

    Tween AnimHideLabel()
    {
        return DOTween.ToAlpha(
            () => addValueLabel.color,
            x => addValueLabel.color = x,
            0,
            AnimDuration);
    }

    public enum PropertyType
    {
        None,
        Force,
        Aim,
        Spin,
        Time
    }
}
