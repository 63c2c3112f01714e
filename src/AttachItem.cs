/*
 * Shows one mail attachment as a pooled item. Init fills the icon and the "x"+count label, passes
 * MaxIconSize (67) to UiUtil.ScaleSprite, and hides the received mark; OnReceived shows that mark.
 * The pool's IReset deactivates the item and moves it back under the mail manager's cache node for
 * reuse.
 */
using UnityEngine;

public class AttachItem : MonoBehaviour, IPoolable
{
    /// <summary>
    /// 领取过后图标显示的最大尺寸
    /// </summary>
    private const int MaxIconSize = 67;

    private MailContentMgr mailContentMgr;

    public UISprite icon;
    public UILabel numLabel;
    public UISprite receivedSpt;

    /// <summary>
    /// 初始化附件数据
    /// </summary>
    /// <param name="type"></param>
    /// <param name="id"></param>
    /// <param name="num"></param>
    public void Init(int type, int id, int num, MailContentMgr mailContentMgr)
    {
        gameObject.SetActiveRecursively(true);

        this.mailContentMgr = mailContentMgr;
        SpriteName.UpdateUISpriteName_B(type, id, icon);
        UiUtil.ScaleSprite(icon, AttachItem.MaxIconSize);
        numLabel.text = "x" + num;

        receivedSpt.gameObject.SetActiveRecursively(false);
    }

    /// <summary>
    /// 显示附件已领取
    /// </summary>
    public void OnReceived()
    {
        receivedSpt.gameObject.SetActiveRecursively(true);
    }

    public void IReset()
    {
        gameObject.SetActiveRecursively(false);
        // The item is reparented only when Init set a manager and that manager has a cache
        // transform; otherwise it stays where it is, inactive.
        if (mailContentMgr && mailContentMgr.attachItemCache)
        {
            transform.parent = mailContentMgr.attachItemCache;
        }
    }

    public void IDestory()
    {
        Destroy(gameObject);
    }
}
