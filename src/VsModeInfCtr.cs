using UnityEngine;

/// <summary>
/// Short description of a mode card, shown over the cards for a few seconds.
/// </summary>
public class VsModeInfCtr : MonoBehaviour
{
    public UILabel dsp_UILabel;

    public float showTime = 3f;

    public void Show(string dsp)
    {
        Util3D.SetItemVisible(this, true);
        dsp_UILabel.text = dsp;
        CancelInvoke("Hide");
        Invoke("Hide", showTime);
    }

    public void Hide()
    {
        CancelInvoke("Hide");
        Util3D.SetItemVisible(this, false);
    }
}
