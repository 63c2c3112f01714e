/*
 * Shows a league dialog whose content slides down from y=500 into place and leaves toward y=-500,
 * filled according to a dialog type passed to ShowIn. ShowIn stores the type, plays or restarts
 * the show tween, builds the league rows once through Init, then calls UpdateUI. UpdateUI sets the
 * title, picks the overview or the rule content and writes the rule text. In the information type,
 * two tab buttons switch between the overview rows and the rule content through OnOverview and
 * OnRule, and LightBtn highlights the active tab. Closing goes through the scene controller, while
 * back handling plays the hide tween directly.
 */
using UnityEngine;
using SGF;
using SGF.Pattern;
using SGF.Pattern.Event;
using PeldeRia.VALVIVIO.Framework;
using DG.Tweening;

public class RankRuleDlgCtr : DoTweenAnimationPanel
{
	public UILabel title_UILabel;	
	public UILabel rule_UILabel;
	public GameObject content_OverView;
	public GameObject content_Rule;
	
	/// <summary>
	/// Holds a LeagueRuleDlgType value as an int; ShowIn sets it, and UpdateUI and UpdateUI_Title
	/// read it.
	/// </summary>
	int m_Type = 0;
    public GameObject content;

    LeagueItem[] m_Items;

    /// <summary>
    /// Guards Init so the seven rows are instantiated only on the first show.
    /// </summary>
    bool _inited = false;
    public SimpleBtn overviewBtn;
    public SimpleBtn ruleBtn;
    /// <summary>
    /// Row layout in local units: row i sits at startY - i * spanY, so with the defaults row 0 is
    /// at 54 and row 6 is at -246.
    /// </summary>
    public int startY = 54;
    public int spanY = 50;

    /// <summary>
    /// Instantiates seven rows from the league item prefab under the overview content, lays each
    /// one out and leaves it inactive; UpdateUI relies on m_Items being filled here before it loops
    /// over it.
    /// </summary>
    void Init()
    {
        if (_inited)
        {
            return;
        }
        _inited = true;
        int r = 7;
        m_Items = new LeagueItem[r];
        GameObject p_LeagueItem = ResourceMgr.Instance().M_ObjResourceMgr.m_LeagueItem_Prefab;
		for (int i = 0; i < r; i ++)
        {
			GameObject mObj = GameObject.Instantiate(p_LeagueItem) as GameObject;
            m_Items[i] = mObj.GetComponent<LeagueItem>();
            Util3D.SetParent(content_OverView.transform, mObj.transform);
            LayoutItem(m_Items[i], i);
            mObj.SetActiveRecursively(false);
        }
    }
    /// <summary>
    /// Sets only the local y, leaving x and z at zero so all rows line up in one column.
    /// </summary>
    void LayoutItem(LeagueItem item, int locId)
    {
        Vector3 pos = Vector3.zero;
        pos.y = startY - locId * spanY;
        item.transform.localPosition = pos;
    }

    #region UI_Methods


    /// <summary>
    /// Starts the hide tween and returns true to report the back action as handled; the panel
    /// becomes invisible only when HideOver runs at the end of the tween.
    /// </summary>
    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }


    /// <summary>
    /// Wires the tab buttons once per instance so they work on every later show.
    /// </summary>
    void Awake()
    {
        overviewBtn.Callback_TouchDown = OnOverview;
        ruleBtn.Callback_TouchDown = OnRule;
    }

	public virtual void ShowIn(float duration, int Type)
    {
		m_Type = Type;
		
		// Content starts 500 units above its rest position, and the tween brings it down to 0.
		Vector3 defVec = new Vector3(0, 500, 0);
		content.transform.localPosition = defVec;

        // The sequence is built once and kept with auto-kill off, so later shows only restart it
        // and keep the duration given on the first call.
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
			
            m_ShowInSequence.Append(content.transform.DOLocalMoveY(0, duration, false))	
            .SetAutoKill(false).OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();
        }
        // Init must run before UpdateUI, which walks m_Items in the information type.
        Init();
		
        Util3D.SetItemVisible(this, true);
		UpdateUI();
        m_Showing = true;		
        
    }

    public virtual void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOLocalMoveY(-500, duration, false))
            .SetAutoKill(false)
            .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart();
        }
    }

    /// <summary>
    /// Runs when the hide tween completes; it clears both showing flags and hides the whole panel.
    /// </summary>
    public override void HideOver()
    {
        M_Showing = false;
        Util3D.SetItemVisible(this, false);
        m_Showing = false;       
    }

    /// <summary>
    /// Closes through the current scene controller's back handling rather than calling HideOut
    /// itself.
    /// </summary>
    public virtual void OnClose()
    {
       
        OnBack();
        AudioManager.PlaySound_Btn();
    }

    public void OnBack()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }
    #endregion UI_Methods

    #region Data_Methods

    public void UpdateUI()
    {        
        UpdateUI_Title();
        // Only the information type counts as overview; every other type shows the rule content
        // and hides both tab buttons.
        bool overview = m_Type == (int)LeagueRuleDlgType.INFO;
        Util3D.SetItemVisible(content_OverView, overview);
        Util3D.SetItemVisible(content_Rule, !overview);
        Util3D.SetItemVisible(overviewBtn, overview);
        Util3D.SetItemVisible(ruleBtn, overview);
        if (overview)
        {
            rule_UILabel.text = "There are 7 league tiers to climb." +
                    "\nYour leauge tier is based on your level at the start of the week." +
                    "\nYou can move up to the next tier by earning XP and upgrading your level." +
					"\nFinish in the top 3 to win a prize!" +
					"\nAt the end of each week, come back to check if you have won a league prize, or you have been promoted to the next tier!" +
                    "\n[00ff00]If you play with the same opponent more than once in a week, only the winnings from the 1st match are counted.[-]";
            
            // Forces the overview tab on each refresh, so the dialog reopens on the overview even
            // if the rule tab was chosen last.
            OnOverview();
            for (int i = 0; i < m_Items.Length; i++)
            {
                // Each row is updated with its own index, 0 to 6.
                m_Items[i].UpdateUI(i);
            }
        }
        else
        {
            rule_UILabel.text = "Rank is based on total weekly winnings." +
                    "\n\nFinish in the top 3 to win a prize!" +       
                    "\n\nAt the end of the week, come back to check if you have won a prize! " +
                    "\n\nYou need to open the app to claim your prize." +
                    "\n\n[00ff00]If you play with the same opponent more than once in a week, only the winnings from the 1st match are counted.[-]";
            
        }
    }

    /// <summary>
    /// Types without a case leave the title label as it was.
    /// </summary>
    void UpdateUI_Title()
    {
        switch(m_Type)
        {
		case (int)LeagueRuleDlgType.MID_CUE:
			title_UILabel.text = "RANK RULE ";
			break;
		case (int)LeagueRuleDlgType.BOTTOM_SHOP:
			title_UILabel.text = "RANK RULE";
			break;
        case (int)LeagueRuleDlgType.INFO:
            title_UILabel.text = "LEAGUE INFORMATION";
            break;
        }
    }
    #endregion Data_Methods

    void OnOverview()
    {
        Util3D.SetItemVisible(content_OverView, true);
        Util3D.SetItemVisible(content_Rule, false);
        LightBtn(1);
    }
    void OnRule()
    {
        Util3D.SetItemVisible(content_OverView, false);
        Util3D.SetItemVisible(content_Rule, true);
        LightBtn(2);
    }
    /// <summary>
    /// An id of 1 lights the overview tab and 2 lights the rule tab; any other value dims both.
    /// </summary>
    void LightBtn(int id)
    {
        overviewBtn.bg_UISprite.spriteName = (id == 1) ? SpriteName.LIGTH_BG : SpriteName.UNLIGTH_BG;
        ruleBtn.bg_UISprite.spriteName = (id == 2) ? SpriteName.LIGTH_BG : SpriteName.UNLIGTH_BG;
    }
}
