/*
 * Renders one chat row: Init stores the message and avatar id, builds the avatar widget once, then
 * UpdateUI sets text, colour, label size and avatar. As an IPoolable it is hidden and parked under
 * the controller's ItemCache when freed, and its game object is destroyed when the pool disposes
 * of it.
 */
using UnityEngine;

public class FriendChatItem : MonoBehaviour,IPoolable
{
    public Transform avatarNode;
    public AvatarCtr avatarCtr;
    public UILabel msgLabel;

    public FriendChatData Data;
    protected int avatarId;
    /// <summary>
    /// Must be set before Init, since UpdateAvatar reads the friend from it.
    /// </summary>
    public FriendChatCtr FriendChatCtr { get; set; }

    protected readonly Color FriendMsgColor = Color.white;
    protected readonly Color SelfMsgColor = new Color(0xff / 255.0f, 0xe3 / 255.0f, 0x6c / 255.0f);
    protected readonly Color FriendOfflineColor = new Color(0x89 / 255.0f, 0x89 / 255.0f, 0x89 / 255.0f);
    protected readonly Color FriendOnlineColor = new Color(0x80 / 255.0f, 0xff / 255.0f, 0x50 / 255.0f);


    public virtual void Init(FriendChatData data, int avatarId)
    {
        Data = data;
        this.avatarId = avatarId;
        InitAvatar();
        UpdateUI();
        gameObject.SetActiveRecursively(true);
    }

    protected virtual void InitAvatar()
    {
        // A reused pooled row keeps its avatar, so one is generated only the first time.
        if (avatarCtr == null)
        {
            avatarCtr = AvatarMgr.Instance.GenAvatarCtr();
            if (avatarCtr)
            {
                avatarCtr.transform.parent = avatarNode;
                avatarCtr.transform.localPosition = Vector3.zero;
                // Fits the avatar to the node's width; e.g. a node 80 wide and a background 160
                // wide give scale 0.5.
                float scale = avatarNode.GetComponent<UIWidget>().width/(float)avatarCtr.bgSprite.width;
                avatarCtr.transform.localScale=new Vector3(scale,scale,1);
            }
        }
    }

    protected virtual void UpdateUI()
    {
        if (Data == null)
        {
            return;
        }

        msgLabel.text = Data.Msg;
        // Types not listed keep the colour left from the row's last use.
        switch (Data.Type)
        {
            case FriendChatData.FriendChatType.Normal:
                msgLabel.color = FriendMsgColor;
                break;
            case FriendChatData.FriendChatType.Online:
                msgLabel.color = FriendOnlineColor;
                break;
            case FriendChatData.FriendChatType.Offline:
                msgLabel.color = FriendOfflineColor;
                break;
        }
        transform.localPosition = Vector3.zero;
        // Label is sized to its printed text; e.g. printed width 123.4 gives 124 + 1 = 125.
        msgLabel.width =Mathf.CeilToInt(msgLabel.printedSize.x)+1;
        msgLabel.height = 40;
        // Integer halving keeps the label's left edge near -151; width 125 gives x = -151 + 62 =
        // -89.
        msgLabel.transform.localPosition = new Vector3(-151+msgLabel.width/2, 0, 0);
        UpdateAvatar();
    }

    protected virtual void UpdateAvatar()
    {
        if (avatarCtr)
        {
            if (Data.IsSelf)
            {
                avatarCtr.UpdateUi(GameData.Instance().playerData);
            }
            else
            {
                // A friend row shows the friend bound to the controller, not the stored avatarId.
                avatarCtr.UpdateUi(FriendChatCtr.Data);
            }
        }
    }

    #region IPoolable implementation

    public virtual void IReset()
    {
        gameObject.SetActiveRecursively(false);
        // Restores the default label size that UpdateUI shrinks to fit text.
        msgLabel.width = 350;
        msgLabel.height = 40;
        if (FriendChatCtr)
        {
            transform.parent = FriendChatCtr.ItemCache;
        }
    }

    public virtual void IDestory()
    {
        Destroy(gameObject);
    }

    #endregion
}
