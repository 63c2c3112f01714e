/*
 * Shows queued tips one at a time as a bar that slides from y -256 to -227, holds there, and
 * slides back. AddTip appends to a list. While no tip is showing, Update takes the oldest tip,
 * sets the icon and text, sizes the background to the text, and starts the tween. While a tip is
 * showing, Update places the bar from value1, which the sequence drives from 0 to 1 and back;
 * EndAnimation then lets the next tip start. Clear drops the queue and returns the bar to its
 * start.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class TipWidgetManager : MonoBehaviour
{
    public TweenValue tweenValue;
    public UISprite icon;
    public UILabel dsp;
    public UISprite bg;

    private List<TipData> tips = new List<TipData>();

    private int eWidth;
    private float startY = -256;
    private float endY = -227;

    protected Sequence m_ShowInSequence;

    private void Layout(string s)
    {
        this.dsp.text = s;
        NGUIText.fontScale = 1;
        NGUIText.rectWidth = 780;
        // Measures the text at scale 1 within a 780-wide box. eWidth is half the printed width
        // plus 20, so the background and label end up 40 wider than the text; for example, text
        // 300 wide gives eWidth 170 and a width of 340.
        eWidth = (int)(NGUIText.CalculatePrintedSize(s).x * 0.5f) + 20;
        bg.width = 2 * eWidth;
        dsp.width = 2 * eWidth;
    }

    private bool isShowing;

    /// <summary>
    /// Tween progress: 0 puts the bar at startY and 1 at endY.
    /// </summary>
    public float value1 = 0f;

    void Update()
    {
        if (isShowing)
        {
            UpdateUI_Position();
        }
        else
        {
            HandleTips();
        }
    }

    void UpdateUI_Position()
    {
        Vector3 pos = bg.transform.localPosition;
        pos.y = startY + (endY - startY) * value1;

        bg.transform.localPosition = pos;
    }

    public void AddTip(string name, string dsp)
    {
        tips.Add(new TipData(name, dsp, Color.white));
    }

    public void AddTip(string name, string dsp, Color color)
    {
        tips.Add(new TipData(name, dsp, color));
    }

    private void HandleTips()
    {
        if (tips.Count > 0)
        {
            TipData toShowData = tips[0];
            // First in, first out: the oldest tip is removed before it is shown.
            tips.Remove(toShowData);

            UpdateUI(toShowData);

            StartAnimation();
        }
    }

    private void UpdateUI(TipData tipData)
    {
        if (icon != null)
        {
            icon.spriteName = tipData.name;
        }

        Layout(tipData.dsp);
    }

    private void StartAnimation()
    {
        isShowing = true;

        value1 = 0;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            // The bar rises over 1 s, waits 2 s, and falls back over 1 s, about 4 s per tip.
            // AutoKill is off so that later tips can replay this sequence with Restart.
            m_ShowInSequence.Append(DOTween.To(() => value1, x => value1 = x, 1, 1).SetEase(Ease.OutSine))
                 .Append(DOTween.To(() => value1, x => value1 = x, 0, 1).SetDelay(2).SetEase(Ease.OutSine))
                .SetAutoKill(false).OnComplete(EndAnimation);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }
    }

    public void EndAnimation()
    {
        isShowing = false;
    }

    /// <summary>
    /// Pausing stops the sequence from moving value1 further, and UpdateUI_Position then puts the
    /// bar back at startY at once.
    /// </summary>
    public void Clear()
    {
        tips.Clear();

        isShowing = false;
        value1 = 0;

        if (m_ShowInSequence != null)
        {
            m_ShowInSequence.Pause();
        }

        UpdateUI_Position();
    }
}

/// <summary>
/// Holds one tip. TipWidgetManager reads only name, as the icon sprite, and dsp, as the text.
/// Constructors without a second text set dsp2 to empty and color2 to color; those without flash
/// settings use false and 1.
/// </summary>
public class TipData
{
    public string name;
    public string dsp;
    public string dsp2;
    public Color color;
    public Color color2;
    public bool flash;
    public float flashTime;

    public TipData(string name, string dsp, Color color)
    {
        this.name = name;
        this.dsp = dsp;
        this.color = color;

        this.dsp2 = string.Empty;
        this.color2 = color;

        flash = false;
        flashTime = 1;
    }

    public TipData(string name, string dsp, Color color, bool flash, float flashTime)
    {
        this.name = name;
        this.dsp = dsp;
        this.color = color;

        this.dsp2 = string.Empty;
        this.color2 = color;

        this.flash = flash;
        this.flashTime = flashTime;
    }

    public TipData(string name, string dsp, Color color, string dsp2, Color color2)
    {
        this.name = name;
        this.dsp = dsp;
        this.color = color;

        this.dsp2 = dsp2;
        this.color2 = color2;

        flash = false;
        flashTime = 1;
    }
}
