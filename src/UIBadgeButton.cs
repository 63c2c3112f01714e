/*
 * A button that opens a DoTweenAnimationPanel when clicked and shows or hides a badge sprite; the
 * badge is hidden once, on the first enable.
 */
using UnityEngine;

public class UIBadgeButton : MonoBehaviour
{
	public UISprite badgeSprite;
	
	public DoTweenAnimationPanel dlg;
	
	private bool inited;
	
	void OnEnable()
	{
		Init();
	}
	
	void Init()
	{
		// The guard makes only the first enable hide the badge, so a badge shown by ShowBadge
		// survives the object being disabled and enabled again.
		if(inited) return;
		inited = true;
		badgeSprite.enabled = false;
	}
	
	protected virtual void OnClick()
	{
		if(dlg)
			dlg.ShowIn(0.5f, null);
	}
	
	public virtual void ShowBadge()
	{
		badgeSprite.enabled = true;
	}
	
	public virtual void HideBadge()
	{
		badgeSprite.enabled = false;
	}
}
