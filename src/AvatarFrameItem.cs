/*
 * Shows one avatar-frame cell. Init stores the frame's config record and draws it. UpdateUi
 * derives the button sprite from the frame id, and sets the lock and selection marks from the
 * player's owned frames and current frame id. OnSelect makes an owned frame the current one. Init
 * must run before UpdateUi or OnSelect, since both read _data.
 */
using UnityEngine;
using PeldeRia.ConfigData;

public class AvatarFrameItem : MonoBehaviour
{

    [SerializeField]
    private UIButton frameBtn;
    [SerializeField]
    private UISprite lockSprite;
    [SerializeField]
    private UISprite selectSprite;

    [SerializeField]
    private UILabel dspLabel;

    AvatarFrameData _data;

    public void Init(AvatarFrameData data)
    {
        _data = data;
        UpdateUi();
    }

    public void UpdateUi()
    {
        frameBtn.normalSprite = SpriteName.AVATAR_FRAME_ICON + _data.m_Id;
        // The lock mark shows whenever the player does not own this frame.
        lockSprite.enabled = !GameData.Instance().assetData.IsOwnAvatarFrame(_data.m_Id);
        int selectedId = GameData.Instance().playerData.AvatarFrameId;
        selectSprite.enabled = (selectedId == _data.m_Id);
        // Only ids 1 and 2 show a how-to-gain hint; every other id hides the label.
        if (_data.m_Id == 1)
        {
            dspLabel.enabled = true;
            dspLabel.text = "How to gain: \n[00ff00]ThanksGiving Activity[-]";
        }
        else if (_data.m_Id == 2)
        {
            dspLabel.enabled = true;
            dspLabel.text = "How to gain: \n[00ff00]Christmas Activity[-]";
        }
        else
        {
            dspLabel.enabled = false;
        }
    }

    public void OnSelect()
    {
        // Tapping an unowned frame does nothing apart from the button sound.
        if (GameData.Instance().assetData.IsOwnAvatarFrame(_data.m_Id))
        {
            GameData.Instance().playerData.AvatarFrameId = _data.m_Id;
            DealMgr.Instance().ChangeAvatarFrame(_data.m_Id);
            GameData.Instance().playerData.AvatarFrameId = _data.m_Id;
            UIMgr2D.Instance().UpdateUI_Out();
        }

        AudioManager.PlaySound_Btn();
    }

}
