/*
 * One shop tile whose looks come from its id. Ids below 6 use coin icons, and ids 6 and above use
 * gem icons indexed by id - 6. Price sprites share one index for each position across both groups.
 * OnBuy blocks purchases during play. Otherwise it buys directly when Var.TEST is set, and goes
 * through platform billing when it is not.
 */
using UnityEngine;
using SGF;

public class PurchaseItem : MonoBehaviour
{
    public int id;

    public UISprite adFree_UISprite;
    public UILabel num_UILabel;
    public UISprite price_UISprite;
    public UISprite icon_UISprite;

    public UISprite best_popular_UISprite;

    public UILabel festivalCoinNumLabel;

    private const string mm = "A";

    public void Init(int id)
    {
        this.id = id;
    }


    /// <summary>
    /// 更新界面信息
    /// </summary>
    public void UpdateUI()
    {
        // Only the first tile of each group, id 0 or 6, hides the ad-free sprite; other ids leave
        // it as it was.
        if (id == 0 || id == 6)
        {
            Util3D.SetItemVisible(adFree_UISprite, false);
        }

        num_UILabel.text = "X " + PurchaseItemData.GetPurchaseItemDataById(id).m_Num;
        // Both groups map to the same price sprites; for example, id 8 and id 2 both use the
        // suffix _2.
        price_UISprite.spriteName = SpriteName.PURCHASE_PRICE + "_" + (id >= 6 ? id - 6 : id);

        if (id < 6)
        {
            icon_UISprite.spriteName = "Coin_icon" + id;
        }
        else
        {
            icon_UISprite.spriteName = "Gem_icon" + (id - 6);
        }

        festivalCoinNumLabel.transform.parent.gameObject.SetActiveRecursively(false);

        // Ids 1 and 7 get the popular tag, ids 5 and 11 the value tag, and all other ids hide the
        // tag.
        if (id == 1 || id == 7 || id == 5 || id == 11)
        {
            Util3D.SetItemVisible(best_popular_UISprite, true);
            if (id == 1 || id == 7)
            {
                best_popular_UISprite.spriteName = "Popular_tag";
            }
            else
            {
                best_popular_UISprite.spriteName = "Value_tag";
            }
        }
        else
        {
            Util3D.SetItemVisible(best_popular_UISprite, false);
        }
        SpriteName.UpdateSpriteOriginalSize(icon_UISprite);
    }

    public void OnBuy()
    {
        if (GameMgr.Instance().IsInPlay())
        {
            UIMgr2D.Instance().dlgPanelCtr.tipDlgCtr.Show("You can purchase CHIPS or GOLD BARS after the game.");
            return;
        }
        if (Var.TEST)
        {
            DealMgr.Instance().BuyPurchaseItem(id);
        }
        else
        {
            Platform.Billing(id);
        }
        Flurry.Statis_ChargeSource(Flurry.REQUEST);
        AudioManager.PlaySound_Btn();
    }

    public string getStr(string t)
    {

        return t;
    }

    public string Get()
    {
        return getStr(string.Empty) ;
    }


}
