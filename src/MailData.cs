using System;
using System.Collections.Generic;
using com.zenradex.proto;

/// <summary>
/// Client copy of a mail (CCMailItem). CreateTime, in server milliseconds, is the mail's id in
/// every request. The attachment string holds "type%id%num" items joined by "%%", as the game
/// item strings of the config tables.
/// </summary>
public class MailData
{
    public enum MailTypeEnum
    {
        Mail = 0,
        Gift = 1,
    }

    public enum StatusEnum
    {
        NotWatch = 0,
        Watched = 1,
        Received = 2,
    }

    /// <summary>
    /// AutoDel mails are deleted once their attachments are taken, OptionalDel ones by the player.
    /// </summary>
    public enum DeleteTypeEnum
    {
        AutoDel = 0,
        OptionalDel = 1,
    }

    public class Attachment
    {
        public int Type { get; set; }

        public int Id { get; set; }

        public int Num { get; set; }
    }

    public string UserId { get; set; }

    public long CreateTime { get; set; }

    public string Subject { get; set; }

    public string Content { get; set; }

    public int Type { get; set; }

    public int SubType { get; set; }

    public string SenderId { get; set; }

    public string SenderName { get; set; }

    /// <summary>
    /// In seconds from CreateTime.
    /// </summary>
    public int ValidDuration { get; set; }

    public int DeleteType { get; set; }

    public int Status { get; set; }

    private string attachmentStr;
    private List<Attachment> attaches = new List<Attachment>();

    public string AttachmentStr
    {
        get { return attachmentStr; }
        set
        {
            attachmentStr = value;
            attaches = ParseAttaches(value);
        }
    }

    public IList<Attachment> Attaches
    {
        get { return attaches; }
    }

    public bool HasAttaches
    {
        get { return attaches.Count > 0; }
    }

    public string CreateTimeStr
    {
        get { return TimeUtil.TimeStamp2UtcDateTime(CreateTime).ToString("yyyy-MM-dd"); }
    }

    public static MailData ConvertFrom(CCMailItemEx srcData)
    {
        if (srcData == null) return null;

        CCMailItem item = srcData.Item;
        return new MailData()
        {
            UserId = item.UserId,
            CreateTime = item.Time,
            Subject = item.Subject,
            Content = item.Content,
            Type = item.Type,
            SubType = item.SubType,
            AttachmentStr = item.Attachment,
            SenderId = item.SenderId,
            SenderName = item.SenderName,
            ValidDuration = item.ValidTime,
            DeleteType = item.DeleteType,
            Status = item.State
        };
    }

    /// <summary>
    /// An item that is not three whole numbers is left out.
    /// </summary>
    private static List<Attachment> ParseAttaches(string str)
    {
        List<Attachment> list = new List<Attachment>();
        if (string.IsNullOrEmpty(str))
        {
            return list;
        }

        string[] itemStrs = str.Split(new[] { "%%" }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < itemStrs.Length; i++)
        {
            string[] infos = itemStrs[i].Split('%');
            int type, id, num;
            if (infos.Length < 3 || !int.TryParse(infos[0], out type) || !int.TryParse(infos[1], out id) || !int.TryParse(infos[2], out num))
            {
                continue;
            }
            list.Add(new Attachment { Type = type, Id = id, Num = num });
        }
        return list;
    }
}
