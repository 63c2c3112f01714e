/*
 * A pooled row that shows one gift. Init stores the GiftData, builds the avatar once and fills the
 * labels, and OnAccept hands that data back to the owning GiftBoxMgr. IReset parks the row under
 * the manager's giftItemCache and hides it, while IDestory destroys its GameObject.
 */
using UnityEngine;

public class GiftItem : MonoBehaviour, IPoolable
{
    private AvatarCtr avatarCtr;
    public Transform avatarNode;

    public UIButton acceptBtn;

    public GiftBoxMgr GiftBoxMgr { get; set; }

    public GiftData Data { get; set; }

    public UILabel nameLabel;

    public UILabel contentLabel;
    public UILabel levelLabel;
    public void Init(GiftData giftData)
    {
        gameObject.SetActiveRecursively(true);

        Data = giftData;

        InitAvatar();

        UpdateUi();
    }

    private void InitAvatar()
    {
        // The avatar is created only on the first Init and reused when a pooled row is initialized
        // again.
        if (!avatarCtr)
        {
            avatarCtr = AvatarMgr.Instance.GenAvatarCtr();

            if (avatarCtr)
            {
                avatarCtr.transform.parent = avatarNode;

                avatarCtr.transform.localPosition = Vector3.zero;

                // Scales the avatar to fill the node's width; the float cast matters, since a node
                // 80 wide over a sprite 160 wide gives 0.5, where integer division would give 0.
                float scale = (float)avatarNode.GetComponent<UIWidget>().width / avatarCtr.bgSprite.width;

                avatarCtr.transform.localScale = new Vector3(scale, scale, 1.0f);
            }
        }
    }


    public void UpdateUi()
    {
        if (Data == null) { return; }
        nameLabel.text = Data.SenderName;
        contentLabel.text = "Sent 100 Chips";
        levelLabel.text = Data.Level.ToString();

        FriendData friendData = UIMgr2D.Instance().FriendDlgCtr.GetFriendDataById(Data.SenderId);

        // With no friend data found, the label keeps whatever text it had, which for a reused row
        // is the text from its earlier gift.
        if (friendData != null)
        {
            if (TimeUtil.Over24HoursUntilNow(friendData.LastSendGiftTime))
            {
                acceptBtn.transform.GetChild(0).GetComponent<UILabel>().text = "Accept&Return";
            }
            else
            {
                acceptBtn.transform.GetChild(0).GetComponent<UILabel>().text = "Accept";
            }               
        }

        UpdateAvatar();
    }


    public void OnAccept()
    {
        GiftBoxMgr.OnAcceptGift(Data);
    }

    #region IReset implementation
    public void IReset()
    {
        // A row never given a manager has no cache to move to and is only hidden.
        if (this.GiftBoxMgr)
        {
            transform.parent = this.GiftBoxMgr.giftItemCache;
        }
        gameObject.SetActiveRecursively(false);
        Debug.LogError("GiftItem reset " + name + ", " + gameObject.active);
    }
    #endregion

    #region IDestory implementation
    public void IDestory()
    {
        Destroy(gameObject);
    }
    #endregion

    private void UpdateAvatar()
    {
        if (avatarCtr)
        {

            avatarCtr.UpdateUi(FriendMgr.Instance.GetFriendData(Data.SenderId));
        }
    }
}
