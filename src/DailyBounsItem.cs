/*
 * Shows one day's reward slot, with its day number and reward read from DailyBounsData by id. The
 * state passed in selects the overlay: 0 is greyed, 1 is lit and claimable, and 2 is marked as
 * taken. A click claims the reward only in state 1.
 */
using UnityEngine;

public class DailyBounsItem : MonoBehaviour
{

	public int id;

    public UILabel day_UILabel;

    public UISprite get_UISprite;

    public UISprite gray_UISprite;

    public UISprite icon_UISprite;

    public UILabel num_UILabel;

    public UISprite light_UISprite;   

    public UILabel festivalCoinNumLabel;

    private int state;

    public void UpdateUI(int state)
    {
        this.state = state;
        day_UILabel.text = "Day" + (id + 1);


        DailyBounsData b = DailyBounsData.GetDataById(id);


        SpriteName.UpdateUISpriteName_S(b.m_Type, b.m_ItemId, icon_UISprite);
        // Icons of type 12 keep their current size, and all other types are resized to the
        // sprite's original size.
        if (b.m_Type != 12)
        {
            SpriteName.UpdateSpriteOriginalSize(icon_UISprite);
        }
        num_UILabel.text = "X" + b.m_Num;
        Util3D.SetItemVisible(gray_UISprite, state == 0);
        Util3D.SetItemVisible(get_UISprite, state == 2);
        Util3D.SetItemVisible(light_UISprite, state == 1);

        festivalCoinNumLabel.transform.parent.parent.gameObject.SetActiveRecursively(false);
    }

    public void OnGet()
    {
        // Only a slot in state 1 passes its id to DealMgr and logs the analytics event.
        if (state == 1)
        {
            DealMgr.Instance().GetDailyBouns(id);
            Flurry.FlurryLogEvent(Flurry.VIEW_DAILY_BOUNS,id);
        }

    }

}
