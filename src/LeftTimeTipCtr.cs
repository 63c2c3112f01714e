/*
 * Shows a countdown number over one player's side. Each step starts the number large, then shrinks
 * and fades it over time1. It waits 1 - time1 before the next number, so each number lasts one
 * second. Below 1 it hides. On non-standard screens the x scale and position are stretched.
 */
using UnityEngine;
using DG.Tweening;

public class LeftTimeTipCtr : MonoBehaviour
{
	public UILabel time_UILabel;
	
	private bool showing = false;

	private Sequence sequence;

	// 剩余数
	private int leftNum = 10;



	private Vector3 selfPos = new Vector3(-0.5f*132,182, 0);

	private Vector3 oppoPos =  new Vector3(0.5f*132,182, 0);

	// 从大到小的缩放
    public float scale1 = 4.00f;
	public float time1 = 0.5f;
	// 小到大
	public float scale2 = 0.5f;

	// 透明度
	public float apha1 = 0.8f;
	public float apha2 = 0.8f;

	public float v = 0.6f;
	
	public void Show(int leftNum, bool isSelf)
	{
		// 防止重复调用
		if(showing)
		{
			// Repeated calls are ignored until Hide or _Reset clears the flag.
			return;
		}

		Util3D.SetItemVisible(this, true);
		showing = true;
		
		this.leftNum = leftNum;

		StartAnimation();

		// The position is reset from the fixed vectors on every Show, so AdjustPos's multiply does
		// not compound.
		transform.localPosition = isSelf?selfPos:oppoPos;
		
		Adjust();
	}

	public void Hide()
	{
		Util3D.SetItemVisible(this, false);
		
		if(sequence != null)
		{
			sequence.Pause();
		}
		
		showing = false;
	}
	
	private void StartAnimation()
	{
		if(!showing)
		{
			return;
		}
		// With leftNum 3 this shows 3, 2 and 1, then the fourth call hides the tip.
		if(this.leftNum > 0)
		{
			time_UILabel.transform.localScale = Vector3.one*scale1;
			time_UILabel.alpha = apha1;
			time_UILabel.text = this.leftNum+"";

			if(sequence == null)
			{
				sequence = DOTween.Sequence();
				sequence.Append(time_UILabel.transform.DOScale(scale2,time1)).Join(DOTween.To(()=> time_UILabel.alpha, x=> time_UILabel.alpha = x, apha2,time1)).SetAutoKill(false).OnComplete(OnAnimationOver);
						
			}
			
			sequence.Restart(true);

			--this.leftNum;
            
            SoundManager.Instance().PlaySound2D(SoundManager.timeLeft_ID ,v);
		}else
		{
			Hide();
		}
	}

	void OnAnimationOver()
	{
		if(showing)
		{
			// With time1 0.5 the delay is 0.5, giving one number per second; a Hide during the
			// delay stops the chain at the next step.
			DOVirtual.DelayedCall(1-time1, StartAnimation);
		}
	}


	public void Init()
	{
		_Reset();
	}

	public void _Reset()
	{
		Util3D.SetItemVisible(this, false);
		if(sequence != null)
		{
			sequence.Pause();
		}
		showing = false;
	}
    
    public void Adjust()
    {
        if(!DeviceUtil.IsStandardScreen())
        {
            Vector3 scale = transform.localScale;
            
            // 拉伸
            
            scale.x = DeviceUtil.adjustScaleX*1f;
            
            transform.localScale = scale;
            
            AdjustPos();
        }
    }
    
    private void AdjustPos()
    {
        Vector3 pos = transform.localPosition;
        
        pos.x *= DeviceUtil.adjustScaleX;
        
        transform.localPosition = pos;
    }
}
