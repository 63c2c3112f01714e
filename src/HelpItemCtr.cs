/*
 * Pulses a help item's widget alpha from 0 to 1 and back, 1 second each way, looping endlessly
 * while shown. One sequence is built once and reused.
 */
using UnityEngine;
using DG.Tweening;

public class HelpItemCtr : MonoBehaviour
{
    public int id = 0;

	public UIWidget widget;
	private Sequence sequence;

    public void Show()
    {
        Util3D.SetItemVisible(this,true);
		
		widget.alpha = 0;
		if(sequence == null)
		{
			sequence = DOTween.Sequence();
			sequence.Append(DOTween.To(()=> widget.alpha, x=> widget.alpha = x, 1, 1)   ).
					Append(DOTween.To(()=> widget.alpha, x=> widget.alpha = x, 0, 1)   ).
					SetLoops(-1).SetAutoKill(false);
		}
		sequence.Restart(true);
	}

    public void Hide()
	{
		// Before the first Show there is no sequence, so Hide does nothing.
		if(sequence != null)
		{
			sequence.Pause();
			widget.alpha = 1;
			Util3D.SetItemVisible(this, false);
		}
    }
}
