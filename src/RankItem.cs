/*
 * Fills one leaderboard row from a WeekScoreItem: the rank, an alternating background, level,
 * name, weekly winnings, region flag and an avatar. The avatar is created on the first update,
 * reused on later ones, and clicking it opens a player-info dialog for the row's player.
 */
using UnityEngine;

public class RankItem : ScrollItem
{
    public Transform avatarNode;
    public UISprite bg_UISprite;
    public UILabel rankId_UILabel;
    public UISprite rankId_UISprite;
    public UILabel lv_UILabel;
    public UILabel name_UILabel;
    public UILabel weeklyWinnings_UILabel;
    public UISprite flag_UISprite;

    /// <summary>
    /// Row data kept from the last UpdateUI so that UpdateAvatar and the avatar click can read it.
    /// </summary>
    private WeekScoreItem item;

    private AvatarCtr avatarCtr;

    /// <summary>
    /// Creates the avatar at most once per row. The scale fits the avatar background to the node's
    /// width; for example, a 100-wide node and a 200-wide background give 0.5. If the manager
    /// returns nothing, the row has no avatar and UpdateAvatar skips it.
    /// </summary>
    private void InitAvatar()
    {
        if (!avatarCtr)
        {
            avatarCtr = AvatarMgr.Instance.GenAvatarCtr();
            if (avatarCtr)
            {
                avatarCtr.transform.parent = avatarNode;
                avatarCtr.transform.localPosition = Vector3.zero;

                float scale = avatarNode.GetComponent<UIWidget>().width / (float)avatarCtr.bgSprite.width;
                avatarCtr.transform.localScale = new Vector3(scale, scale, 1);

                avatarCtr.OnClick = OnRoleInfo;
            }
        }
    }

    /// <summary>
    /// id, inherited from ScrollItem, is used as a zero-based row position, so the displayed rank
    /// is id + 1; for example, id 4 shows "#5".
    /// </summary>
    public void UpdateUI(WeekScoreItem item)
    {
        this.item = item;

		// Rank.
        if (id < 3)
        {
            Util3D.SetItemVisible(rankId_UILabel, false);
            Util3D.SetItemVisible(rankId_UISprite, true);

            // Rows 0 to 2 show medal icons. Row 0 maps to "no1_Icon" and row 2 maps to "no3_Icon".
            rankId_UISprite.spriteName = "no" + (id + 1) + "_Icon";
        }
        else
        {
            Util3D.SetItemVisible(rankId_UILabel, true);
            Util3D.SetItemVisible(rankId_UISprite, false);

            rankId_UILabel.text = "#" + (id + 1);
        }

		// Bg.
        if (id % 2 == 0)
        {
            // Even rows use the first background and odd rows the second, which stripes the list.
            bg_UISprite.spriteName = "Gray_bar_bg1";
        }
        else
        {
            bg_UISprite.spriteName = "Gray_bar_bg2";
        }

        // Lv.
        lv_UILabel.text = item.lv;

        // Name.
        name_UILabel.text = item.name;

        // Weekly winnings.
        weeklyWinnings_UILabel.text = item.str_weeklyWinnings;

        // Flag.
        int region = item.region;
        flag_UISprite.spriteName = CountryData.GetIconNameById(region);

        // Avatar.
        InitAvatar();
        UpdateAvatar();
    }

    private void UpdateAvatar()
    {
        if (avatarCtr)
        {
            // A Facebook avatar is used only when the id is non-empty and is not the literal text
            // "undefined".
            bool isFB = !string.IsNullOrEmpty(item.facebookId) && item.facebookId != "undefined";

            avatarCtr.UpdateUi(item.id, item.facebookId, item.iconId, item.avatarFrameId, isFB, false);
        }
    }

    /// <summary>
    /// Builds a PlayerData that holds only the id and name, stores it as netData.otherPlayerData,
    /// and then opens the info dialog with typeId 2.
    /// </summary>
    public void OnRoleInfo()
    {
        PlayerData otherData = new PlayerData();
        GameData.Instance().netData.otherPlayerData = otherData;
        otherData.id = item.id;
        otherData.name = item.name;
		// 1 other, 2 rank.
		int typeId = 2;
        Debug.Log(" id=" + otherData.id);
        UIMgr2D.Instance().menuPanelCtr.PlayerInfDlgShow(1f, otherData, typeId);
        AudioManager.PlaySound_Btn();
    }
}
