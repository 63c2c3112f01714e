/*
 * Shows one table in the shop with its icon, name, price and a fixed 5000 bonus label, plus a
 * button whose meaning depends on ownership. UpdateUI_Btn puts the item in state 0 (not owned, so
 * buy), 1 (owned but not in use) or 2 (in use), and OnBuy acts on that state. Use stores the table
 * id in player data, redraws the whole table group and informs the play scene and the network
 * manager. Buy goes through DealMgr after a price check.
 */
using UnityEngine;
using DG.Tweening;

public class TableItem : MonoBehaviour
{
    public int id;

    public UILabel addCoin_UILabel;
    public UILabel price_UILable;
    public UISprite using_UISprite;
    public UISprite tableIcon_UISprite;
    public UISprite tableName_UISprite;
    public GameObject priceObj;

    private TableData data;
    private int state;

    public void UpdateUI(TableData data)
    {
        this.data = data;
        // The bonus label's parent is shown only for tables the player does not own yet.
        bool isOwnTable = GameData.Instance().assetData.IsOwnTable(data.m_id);
        Util3D.SetItemVisible(addCoin_UILabel.parent, !isOwnTable);
        addCoin_UILabel.text = 5000 +string.Empty;
        price_UILable.text = data.m_price + string.Empty;
        // Icon and name sprite names are built by appending m_IconId to the SpriteName prefixes,
        // and each sprite is then resized to its original size.
        tableIcon_UISprite.spriteName = SpriteName.TABLE + data.m_IconId;
        SpriteName.UpdateSpriteOriginalSize(tableIcon_UISprite);
        tableName_UISprite.spriteName = SpriteName.TABLE_NAME + data.m_IconId;
        SpriteName.UpdateSpriteOriginalSize(tableName_UISprite);
        UpdateUI_Btn();
    }

    private void UpdateUI_Btn()
    {
        // This overload of IsOwnTable takes the whole TableData, while UpdateUI passes only m_id.
        bool isOwnTable = GameData.Instance().assetData.IsOwnTable(data);
        Util3D.SetItemVisible(using_UISprite, isOwnTable);
        Util3D.SetItemVisible(priceObj, !isOwnTable);

        bool isUsing = GameData.Instance().playerData.table_id == data.m_id;
        // An owned table shows Using when it is the player's current table and Use otherwise; an
        // unowned table hides this sprite and shows the price instead.
        using_UISprite.spriteName = isUsing ? "Using" : "Use";
        SpriteName.UpdateSpriteOriginalSize(using_UISprite);

        if (isOwnTable)
        {
            if (!isUsing)
            {
                state = 1;
            }
            else
            {
                state = 2;
            }
        }
        else
        {
            state = 0;
        }
    }


    /// <summary>
    /// State 2, the table already in use, matches neither branch and does nothing.
    /// </summary>
    public void OnBuy()
    {
        if (state == 0)
        {
            Buy();
        }
        else if (state == 1)
        {
            Use();
        }
    }

    public void Use()
    {
        AudioManager.PlaySound_Btn();
        GameData.Instance().playerData.table_id = data.m_id;
        // Redraws every item in the group rather than just this one, so the table that was used
        // before switches back to Use.
        UIMgr2D.Instance().shopPanelCtr.shopGroupCtr.tableGroupCtr.UpdateUI();

        GameMgr.Instance().M_PlaySceneCtr.SelectTable();
        

        NetMgr.Instance().ChangeTable(data.m_id);
    }

    private void Buy()
    {
        AudioManager.PlaySound_Btn();
        int priceType = data.m_priceType;
        int price = data.m_price;
        // When the check fails nothing is bought, and only Flurry.CUR_CHARGESOURCE is set to the
        // table source.
        if (DealMgr.Instance().CheckCanBuy(priceType, price))
        {
            DealMgr.Instance().BuyTable(data.m_id);
        }
        else
        {
            Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_TABLE;
        }
    }
}
