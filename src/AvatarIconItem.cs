/*
 * Drives one avatar-icon cell whose id is set by its owner before UpdateUI runs. UpdateUI reads
 * the icon's price record, the player's ownership and the current avatar to set the sprite, price
 * and check mark. For the default avatar of a Facebook-linked player it also requests a downloaded
 * picture. A tap either chooses an owned icon or tries to buy it.
 */
using UnityEngine;

public class AvatarIconItem : MonoBehaviour
{
    public int id;
    public UIButton icon_UIBtn;
    public UISprite priceType_UISprite;
    public UILabel price_UILabel;
    public UISprite choose_UISprite;
    public UITexture avatarTex;

    public void UpdateUI()
    {
        AvatarIconData avatarIconData = AvatarIconData.GetAvatarIconDataById(id);
        icon_UIBtn.normalSprite = SpriteName.AVATAR_ICON + id;
        SpriteName.UpdateUISpriteName(avatarIconData.m_PriceType, 0, priceType_UISprite);
        price_UILabel.text = avatarIconData.m_Price + string.Empty;
        bool state = GameData.Instance().assetData.IsOwnAvatar(id);
        // The price badge is hidden once the icon is owned.
        Util3D.SetItemVisible(priceType_UISprite, !state);
        int choose_id = GameData.Instance().playerData.avatar_id;
        Util3D.SetItemVisible(choose_UISprite, choose_id == id);

        if (id == AvatarDef.DefaultAvatarId && GameData.Instance().playerData.other_data.linkFacebookState)
        {
            AvatarMgr.Instance.DownloadAvatar(GameData.Instance().playerData.id,
                GameData.Instance().playerData.faceBookId, OnDownloadedAvatar);
        }
    }

    void OnDownloadedAvatar(string uid, Texture2D tex)
    {
        // The download callback can arrive after the cell or the player changed, so the texture is
        // applied only while this is still the default cell and the uid matches the current
        // player; otherwise it is cleared.
        if (id == AvatarDef.DefaultAvatarId && uid == GameData.Instance().playerData.id)
        {
            avatarTex.mainTexture = tex;
        }
        else
        {
            avatarTex.mainTexture = null;
        }
    }

    public void OnChoose()
    {
        bool state = GameData.Instance().assetData.IsOwnAvatar(id);
        if (state)
        {
            Choose();
        }
        else
        {
            Buy();
        }

        AudioManager.PlaySound_Btn();
    }

    void Buy()
    {
        AvatarIconData iAvatar = AvatarIconData.GetAvatarIconDataById(id);
        if (DealMgr.Instance().CheckCanBuy(iAvatar.m_PriceType, iAvatar.m_Price))
        {
            DealMgr.Instance().BuyAvatarIcon(id);
        }
        else
        {
            Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_OTHER;
            Flurry.Statis_ChargeSource(Flurry.SHOW);
        }
    }

    void Choose()
    {
        GameData.Instance().playerData.avatar_id = id;
        DealMgr.Instance().ChangeAvatarIcon(id);
        // Every cell is refreshed, not just this one, so the previously chosen cell drops its
        // check mark.
        UIMgr2D.Instance().dlgPanelCtr.avatarIconItemDlgCtr.UpdateUI();
        UIMgr2D.Instance().UpdateUI_Out();
    }
}
