using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Large match tips in the middle of the screen ("Your turn", the groups, the result). Tips queue up
/// and show one at a time; a flashing tip (select the target pocket) blinks until its time is over
/// or CloseSelectPocket ends it.
/// </summary>
public class PlayStrenghtenTip : MonoBehaviour
{
    public UILabel dsp_UILabel;
    public UILabel dsp2_UILabel;

    public float showTime = 2f;

    private List<TipData> tips = new List<TipData>();

    private TipData curTip;

    private float leftTime;

    public bool IsFlashing
    {
        get { return curTip != null && curTip.flash; }
    }

    public void AddTip(string name, string dsp, Color color)
    {
        tips.Add(new TipData(name, dsp, color));
    }

    public void AddTip(string name, string dsp, bool flash, float flashTime)
    {
        tips.Add(new TipData(name, dsp, Color.white, flash, flashTime));
    }

    public void AddTip(string name, string dsp, Color color, string dsp2)
    {
        tips.Add(new TipData(name, dsp, color, dsp2, Color.white));
    }

    /// <summary>
    /// Ends the pocket-selection tip once a pocket was chosen; other tips are left alone.
    /// </summary>
    public void CloseSelectPocket()
    {
        if (IsFlashing)
        {
            EndTip();
        }
        tips.RemoveAll(t => t.flash);
    }

    void Update()
    {
        if (curTip == null)
        {
            if (tips.Count > 0)
            {
                curTip = tips[0];
                tips.RemoveAt(0);
                StartTip();
            }
            return;
        }

        leftTime -= Time.deltaTime;
        if (curTip.flash)
        {
            // Blinks twice a second.
            dsp_UILabel.alpha = Mathf.Repeat(leftTime, 0.5f) > 0.25f ? 1f : 0.3f;
        }
        if (leftTime <= 0)
        {
            EndTip();
        }
    }

    void StartTip()
    {
        Util3D.SetItemVisible(dsp_UILabel, true);
        dsp_UILabel.text = curTip.dsp;
        dsp_UILabel.color = curTip.color;
        dsp_UILabel.alpha = 1f;

        bool hasDsp2 = !string.IsNullOrEmpty(curTip.dsp2);
        Util3D.SetItemVisible(dsp2_UILabel, hasDsp2);
        if (hasDsp2)
        {
            dsp2_UILabel.text = curTip.dsp2;
            dsp2_UILabel.color = curTip.color2;
        }
        leftTime = curTip.flash ? curTip.flashTime : showTime;
    }

    void EndTip()
    {
        curTip = null;
        Util3D.SetItemVisible(dsp_UILabel, false);
        Util3D.SetItemVisible(dsp2_UILabel, false);
    }

    public void Clear()
    {
        tips.Clear();
        EndTip();
    }
}
