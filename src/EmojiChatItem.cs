/*
 * An emoji chat entry. Init stores the ids and the owning group, names the sprite after the
 * entry's text, and leaves the entry inactive.
 */
using UnityEngine;

public class EmojiChatItem : ChatItem
{
    [SerializeField]
    protected UISprite emojiSprite;

    public override void Init(int id, int packId, string txt, ChatGroupCtr chatGroupCtr)
    {
        this.id = id;
        this.packId = packId;
        this.emojiSprite.spriteName = txt;
        this.chatGroupCtr = chatGroupCtr;

        gameObject.SetActiveRecursively(false);
    }
}
