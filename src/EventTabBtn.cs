using UnityEngine;

/// <summary>
/// A tab of the event page. Tapping it selects it and asks the page to show its content; the page
/// cancels the tab selected before.
/// </summary>
public class EventTabBtn : MonoBehaviour
{
	public UISprite badgeSprite;
	public UISprite typeSprite;
	public UISprite selectedSprite;
	public UILabel nameLabel;

	protected EventView _ctrl;
	protected int _id;

	public virtual void Init(EventView ctrl, int id, string name)
	{
		_ctrl = ctrl;
		_id = id;
		nameLabel.text = name;
		badgeSprite.enabled = false;
		selectedSprite.enabled = false;
	}

	public void OnClick()
	{
		selectedSprite.enabled = true;
		_ctrl.OnClickTabBtn(this);
	}

	public void CancelClick()
	{
		selectedSprite.enabled = false;
	}
}
