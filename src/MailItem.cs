/*
 * One pooled row in the inbox list. It shows a MailData's date, subject, attachment mark and read
 * state, passes clicks to its InboxMgr, and switches its frame between black and blue for
 * selection. When the pool frees the row, IReset moves it under the inbox's cache transform and
 * hides it; IDestory destroys the object.
 */
using PeldeRia;
using UnityEngine;
using com.zenradex.proto;

public class MailItem : MonoBehaviour, IPoolable
{
    public InboxMgr InboxMgr { get; set; }
    public MailData Data { get; set; }

    public UILabel createDateLabel;                     //创建时间
    public UILabel titleLabel;                          //标题
    public UISprite mailIconSprite;                     //邮件图片
    public UISprite attachSprite;                       //附件
    public UISprite badgeSprite;                        //角标

    public UISprite bgSprite;

    public int realIdx; 
    public void Init(MailData data)
    {
        // The frame is reset because a reused row may still have the blue selected frame.
        bgSprite.spriteName = "Inbox_Black_Frame";
        base.gameObject.SetActiveRecursively(true);
        UpdateData(data);
    }
    public void UpdateData(MailData data)
    {
        // A null record leaves the row's previous content in place.
        if (data == null)
        {
            return;
        }
        Data = data;
        createDateLabel.text = Data.CreateTimeStr;
        titleLabel.text = Data.Subject;
        attachSprite.enabled = Data.HasAttaches;
        if (Data.Status == (int)MailData.StatusEnum.NotWatch)
        {
            mailIconSprite.spriteName = "Mail_New_Icon";
            badgeSprite.enabled = true;
        }
        else
        {
            mailIconSprite.spriteName = "Mail_Read_Icon";
            badgeSprite.enabled = false;
        }
    }

    /// <summary>
    /// Passes the click to InboxMgr, which ignores a click on the row already selected.
    /// </summary>
    private void OnClick()
    {
        InboxMgr.OnSelectMail(this);
    }
    public void OnSelecting()
    {
        bgSprite.spriteName = "Inbox_Blue_Frame";
        badgeSprite.enabled = false;
        // The badge stays on only for a record still NotWatch.
        if (Data.Status == (int)MailData.StatusEnum.NotWatch)
        {
            mailIconSprite.spriteName = "Mail_New_Icon";
            badgeSprite.enabled = true;
        }
        else
        {
            mailIconSprite.spriteName = "Mail_Read_Icon";
            badgeSprite.enabled = false;
        }
    }
    public void OnUnSelecting()
    {
        bgSprite.spriteName = "Inbox_Black_Frame";
    }

    #region IPoolable members

    public void IReset()
    {
        // Rows that never got an InboxMgr are hidden where they are and not moved into the cache.
        if (InboxMgr)
        {
            transform.parent = InboxMgr.mailItemCache;
        }

        base.gameObject.SetActiveRecursively(false);
        Debug.LogError("mailItem reset " + base.name +", "+base.gameObject.active);
    }

    public void IDestory()
    {
        GameObject.Destroy(base.gameObject);
    }

    #endregion
}
