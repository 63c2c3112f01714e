using UnityEngine;

/// <summary>
/// One of the player's own chat rows: right-aligned and drawn in the self colour.
/// </summary>
public class SelfChatItem : FriendChatItem
{
    protected override void UpdateUI()
    {
        if (Data == null)
        {
            return;
        }

        msgLabel.text = Data.Msg;
        msgLabel.color = SelfMsgColor;
        transform.localPosition = Vector3.zero;
        msgLabel.width = Mathf.CeilToInt(msgLabel.printedSize.x) + 1;
        msgLabel.height = 40;
        // Mirrors FriendChatItem: the label's right edge sits at x = 151.
        msgLabel.transform.localPosition = new Vector3(151 - msgLabel.width / 2, 0, 0);
        UpdateAvatar();
    }
}
