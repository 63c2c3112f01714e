/*
 * Builds the gift model from a server mail entry, copying the item's fields into the MailData
 * members and adding the sender's icon; a null entry yields null, which OnNewGift skips.
 */
using com.zenradex.proto;

public class GiftData : MailData
{
	public int Level{get;set;}
	public int AvatarId{get;set;}
	public static GiftData ConvertFrom(CCMailItemEx srcData)
	{
		if (srcData == null) return null;

		// Level is SenderLv plus one, so a SenderLv of 4 becomes 5.
		GiftData data = new GiftData()
		{
			UserId = srcData.Item.UserId,

			CreateTime = srcData.Item.Time,

			Subject = srcData.Item.Subject,

			Content = srcData.Item.Content,

			Type = srcData.Item.Type,

			SubType = srcData.Item.SubType,

			AttachmentStr = srcData.Item.Attachment,

			SenderId = srcData.Item.SenderId,

			SenderName = srcData.Item.SenderName,

			ValidDuration = srcData.Item.ValidTime,

			DeleteType = srcData.Item.DeleteType,

			Status = srcData.Item.State,

			Level = srcData.SenderLv + 1,

			AvatarId = srcData.SenderIcon
		};


		return data;
	}
}
