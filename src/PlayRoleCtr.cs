using UnityEngine;

/// <summary>
/// One seat of the match HUD: avatar, name, level, the round time ring and the chat bubble. Seat 1
/// shows the local player, seat 2 the opponent.
/// </summary>
public class PlayRoleCtr : MonoBehaviour
{
    public Transform avatarNode;
    public UILabel name_UILabel;
    public UILabel lv_UILabel;
    public UISprite timeProgress_UISprite;
    public UISprite highLight_UISprite;
    public PlayChatGroupCtr playChatGroupCtr;

    private AvatarCtr avatarCtr;

    private static readonly Color grayColor = new Color(0.5f, 0.5f, 0.5f, 1f);

    public void Init()
    {
        if (avatarCtr == null)
        {
            avatarCtr = AvatarMgr.Instance.GenAvatarCtr();
            if (avatarCtr)
            {
                Util3D.SetParent(avatarNode, avatarCtr.transform);
            }
        }
        UpdateUI_TimeProgress(0);
        SetHighLight(false);
        playChatGroupCtr.Hide();
    }

    public void UpdateUI(bool isSelf)
    {
        PoolData pd = GameData.Instance().poolData;
        PlayerData data = isSelf ? pd.selfData : pd.GetOppoData;
        if (data == null)
        {
            return;
        }
        // Offline the second seat is the computer or the friend beside the player.
        name_UILabel.text = isSelf || pd.isNetVs ? data.name : pd.GetVsPlayer2Name();
        lv_UILabel.text = data.lv.ToString();
        if (avatarCtr)
        {
            avatarCtr.UpdateUi(data);
        }
    }

    /// <summary>
    /// percent runs from 1 at the round start to 0 when the time is up.
    /// </summary>
    public void UpdateUI_TimeProgress(float percent)
    {
        timeProgress_UISprite.fillAmount = Mathf.Clamp01(percent);
    }

    public void SetHighLight(bool highLight)
    {
        Util3D.SetItemVisible(highLight_UISprite, highLight);
        name_UILabel.color = highLight ? Color.white : grayColor;
    }

    public void Chat(int id, int packId)
    {
        playChatGroupCtr.Show(id, packId);
    }
}
