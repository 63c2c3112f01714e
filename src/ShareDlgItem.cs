/*
 * One share entry: UpdateUI stores a share-content id and either hides the entry for -1 or fills
 * its text and icon from ShareData. OnShare sends that stored id's title, text and one of two
 * extra lines to Platform.FacebookShare, then disables the button until the next UpdateUI.
 */
using UnityEngine;
/// <summary>
/// 分享单构件,
/// </summary>
public class ShareDlgItem : MonoBehaviour
{
    public int id;
    public UISprite icon_UISprite;
    public UILabel dsp_UILabel;
    public UIButton shareBtn;

    private int m_shareContentId;


    /// <summary>
    /// 默认share Content id 大于 0
    /// </summary>
    /// <param name="shareContentId"></param>
    public void UpdateUI(int shareContentId)
    {
        m_shareContentId = shareContentId;
        if (shareContentId == -1)
        {
            Util3D.SetItemVisible(this, false);   
        }
        else
        {
            dsp_UILabel.text = ShareData.GetDataById(shareContentId).GetDsp();
            // The sprite name is the SHARE_ICON prefix followed by the data's icon id.
            icon_UISprite.spriteName = SpriteName.SHARE_ICON + ShareData.GetDataById(shareContentId).GetIconId();
            // Re-enabled on each refresh because OnShare disables it.
            shareBtn.isEnabled = true;
        }  
    }

    public void OnShare()
    {
        AudioManager.PlaySound_Btn();
        ShareData shareData = ShareData.GetDataById(m_shareContentId);

        string title = shareData.m_Title;
        string content = shareData.GetDsp();
        // Integer Random.Range excludes the upper bound, so each extra line is picked with equal
        // odds.
        int randomAdd = Random.Range(0, 2);//0 or 1
        string addDsp = randomAdd == 0 ? shareData.m_AddDsp1 : shareData.m_AddDsp2;

        Platform.FacebookShare(m_shareContentId, title, content, addDsp);
        shareBtn.isEnabled = false;

        Flurry.FlurryLogEvent(Flurry.FACEBOOK_SHARE, m_shareContentId);
    }
}
