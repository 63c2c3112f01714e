/*
 * A text chat entry. Init stores the ids and the owning group, puts the entry's text on the label,
 * and leaves the entry inactive.
 */
using UnityEngine;

public class WordsChatItem : ChatItem
{
    [SerializeField]
    protected UILabel textSprite;

    public override void Init(int id, int packId, string txt, ChatGroupCtr chatGroupCtr)
    {
        this.id = id;
        this.packId = packId;
        this.textSprite.text = txt;
        this.chatGroupCtr = chatGroupCtr;
        gameObject.SetActiveRecursively(false);
    }
}
