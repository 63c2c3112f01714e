/*
 * Turns the player's vertical drag on the power control into a force from 0 to 1, slides the cue
 * sprite back in proportion, and updates the slider and number label. On release it hands the
 * force to the play scene controller to strike. For a remote opponent, OnNetResponse sets a target
 * that Update eases toward. For the AI, AI_Pull sets the force directly. Whatever the source, the
 * current force is reported to poolCtr.OnNetResponse_PullCue every frame.
 */
using UnityEngine;

public class ForceCtr : MonoBehaviour
{
	public UISprite cue_UISprite;
	public UISprite tip_UISprite;
	
	public GameObject powerObj;
	public UISlider power_UISlider;
	public UILabel powerNum_UILabel;
	
    private int cueLength;
	private float cueY = 24;
	
	private float force = 0;

	// for net
    private bool smoothToTargetForce = false;

	private float target_Force = 0;


	void Awake()
	{
        // Full cue travel at force 1 is 90% of the sprite width; a 200-pixel-wide sprite gives
        // 180.
        cueLength = (int)(cue_UISprite.width*0.9f);
		// Rest position is captured once, so SetCuePot always offsets from where the cue started.
		cueY = cue_UISprite.transform.localPosition.y;
	}

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
		// Runs every frame even when no smoothing is active, so poolCtr receives the force each
		// frame.
		Update_SmoothToTargetForce();
	}

    
	void SetCuePot()
	{
        // The cue slides down by force*cueLength; with cueY 24, cueLength 180 and force 0.5 it
        // sits at 24 - 90 = -66.
        float curUIY = cueY - force*cueLength;


		Vector3 tmp = cue_UISprite.transform.localPosition;
        tmp.y = curUIY;		
		cue_UISprite.transform.localPosition = tmp;
	}

	// ui回调
	
	// 按下
	void OnPress(bool state)
	{
		// True on touch down, false on release.
		if(state)
		{
			OnTouchDown();

			
		}else
		{
			OnTouchUp();
			

		}
	}

	// ui直接调用获取显示数字
	public int PowerNum
    {
        get
        {
			// Uses the local player's cue id and the level of that cue from asset data.
			int cueId = GameData.Instance().poolData.selfData.cue_id;
			int level = GameData.Instance().assetData.Get_DDCue(cueId).level;

            return (int)GameData.Instance().poolData.GetCueStrength(cueId, force, level);
		}
    }


	// 对手的球杆强度
	public int PowerNumOppo
    {
        get
        {
			PoolData data = GameData.Instance().poolData;
			// Outside a networked match this computes the same value as PowerNum from the local
			// cue; in a networked match it uses the opponent's cue with level 0.
			if(!data.isNetVs)
			{
				int cueId = data.selfData.cue_id;
				int level = GameData.Instance().assetData.Get_DDCue(cueId).level;

				return (int)data.GetCueStrength(cueId, force, level);
			}else
			{
				int cueId = data.opponentData.cue_id;
				
				

				return (int)data.GetCueStrength(cueId, force, 0);
			}
			
		}
    }
	///////////////////////////////////////////////////////////////////////////////
	// 按下
	private void OnTouchDown()
	{
		
        // If the scene refuses the pull, the press is ignored: force is not reset and the power
        // display stays hidden.
        if(!GameMgr.Instance().M_PlaySceneCtr.PullCue(force))
        {
            return;
        }
		// Each new press starts from zero force.
		force = 0;
        
        
		SetCuePot();
		power_UISlider.value = 0;
        powerNum_UILabel.text = ""+PowerNum;
		Util3D.SetItemVisible(powerObj, true, true);

        


	}
	// 松开
	private void OnTouchUp()
	{
		PoolCtr poolCtr = GameMgr.Instance().M_PlaySceneCtr.poolCtr;
		// The strength-adjust event state is exited on every release, before checking whether
		// anything was pulled.
		poolCtr.M_PvpEventMgr.adjustStrength.Exit();
		power_UISlider.value = 0;
		Util3D.SetItemVisible(powerObj, false, true);

		// A release with almost no pull strikes nothing and returns before the reset below.
		if(force < 0.0001f)
		{
			return;
		}
        
        // If poolCtr is not accepting UI events, no strike is sent but the force is still reset.
        if (poolCtr.CanResponsePlayUIEvent()) 
        {
            GameMgr.Instance().M_PlaySceneCtr.Strick(force);
		}
		
		// 重置force
		force = 0;
        SetCuePot();

        
        // 新手引导中打球结束
        if(GameData.Instance().poolData.poolType == PoolType.TUTORIAL)
        {
            UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.OnUpdateUI();
        }

	}
	// 拖动
	private void OnDrag(Vector2 delta)
	{
        if(GameMgr.Instance().M_PlaySceneCtr.PullCue(force))
        {
           // A drag of -200 in y adds a full 1.0 of force; delta.y of -50 adds 0.25, and a drag
           // the other way lowers it.
           force += -1*delta.y/200;
           force = Mathf.Clamp(force, 0, 1);

           
           power_UISlider.value = force;
           
           
           powerNum_UILabel.text = ""+PowerNum;
           
           SetCuePot();
        }
		
    }

	/// ///////////////////////////////////////////////////////////////////////////
	// for net
	public bool IsSmoothToTargetForceOver()
	{
		// True once smoothing has finished or was never started.
		return !smoothToTargetForce;
	}

	void Update_SmoothToTargetForce()
	{
		if(smoothToTargetForce)
		{
			// Lerp factor is deltaTime*10; at 60 fps about 0.17, so each frame closes roughly a
			// sixth of the remaining gap.
			float deltaAdd = Time.deltaTime*10;
	

			force = Mathf.Lerp(force, target_Force, deltaAdd);
			
			
			
			
			
			// The approach is exponential and never exactly lands, so within 0.002 it snaps to the
			// target and stops smoothing.
			if(Mathf.Abs(force - target_Force) < 0.002f)
			{
				force = target_Force;
				
				smoothToTargetForce = false;
			}
			
			
			power_UISlider.value = force;
			
			// This path shows the remote player's pull, so the opponent's strength figure is
			// displayed.
			powerNum_UILabel.text = ""+PowerNumOppo;
			
			SetCuePot();
		}



		// 更新力量
		GameMgr.Instance().M_PlaySceneCtr.poolCtr.OnNetResponse_PullCue(force);
	}

	public void OnNetResponse(float force)
	{
		// Smoothing only begins on the next Update; a target below 0.001 hides the power display
		// but the cue still eases back to it.
		smoothToTargetForce = true;
		target_Force = force;

		if(force < 0.001f)
		{
			Util3D.SetItemVisible(powerObj, false);
            return;
		}
		
        Util3D.SetItemVisible(powerObj, true);
        
	}

	public void OnNetResponseOver()
	{
		_Reset();
	}

	public void AI_Pull_Start()
	{
		Util3D.SetItemVisible(powerObj, true);
	}

	// ai击球
	public void AI_Pull(float force)
	{
		// Sets the force instantly with no smoothing.
		this.force = force;

        power_UISlider.value = force;
        powerNum_UILabel.text = ""+PowerNumOppo;
        SetCuePot();

		// 更新力量
		GameMgr.Instance().M_PlaySceneCtr.poolCtr.OnNetResponse_PullCue(force);
	}

	public void AI_Pull_Over()
	{
		_Reset();
	}

	 
	// 重置
	public void _Reset()
	{
		Util3D.SetItemVisible(powerObj, false);
		power_UISlider.value = 0;

        // Stops any network easing, so Update no longer moves the force away from zero.
        smoothToTargetForce = false;

		this.force = 0;
		SetCuePot();
	}
    
    public void Show()
    {
        // Made visible first, then reset so the cue starts at rest.
        Util3D.SetItemVisible(this,true);
        _Reset();
    }
    
    public void Hide()
    {
        Util3D.SetItemVisible(this,false);
    }
    
    public void UpdateUI_CueIcon(bool isSelf)
    {
        // Sprite height follows the atlas entry for the chosen cue; width is untouched, so
        // cueLength from Awake still applies.
        int cueId = GameData.Instance().poolData.GetCueId(isSelf);
        
        SpriteName.SetCueSprite(cue_UISprite, cueId);
        
        UISpriteData spriteData = cue_UISprite.GetAtlasSprite();
        
        cue_UISprite.height = spriteData.height;
    }
    
    public void SetGray(bool gray)
    {
        // Gray is shown as a black tint on both sprites.
        cue_UISprite.color = gray?Color.black:Color.white;
        
        tip_UISprite.color = gray?Color.black:Color.white;
    }
    
    public void HideTipUISprite()
    {
        Util3D.SetItemVisible(tip_UISprite, false);
    }
    
    public void ShowForTutorial()
    {
        Show();
        
        // Tutorial mode is Show with the tip sprite hidden afterwards.
        HideTipUISprite();
    }
}
