/*
 * Shows one player's avatar as stacked NGUI widgets: a background, a built-in avatar sprite, an
 * optional downloaded photo texture and a frame sprite. UpdateUi picks the sprite and frame, and
 * for Facebook-linked players still on the default avatar it asks AvatarMgr for a photo. The reply
 * comes back through DownloadAvatarCallback, which passes it to SetAvatarTex only if the same uid
 * is still being shown. SetAvatarTex builds the texture object on first use, and SetDepth keeps
 * the four layers ordered above the nearest parent widget.
 */
using System;
using UnityEngine;

public class AvatarCtr : MonoBehaviour
{
    public UISprite bgSprite;
    public UISprite avatarSprite;
    public UISprite frameSprite;
    /// <summary>
    /// Created on the first downloaded photo and reused afterwards; it is null until then, so every
    /// use checks it first.
    /// </summary>
    private GameObject avatarTexObj;
    /// <summary>
    /// Uid last passed to UpdateUi; used to skip repeat updates and to drop downloads that arrive
    /// for a uid no longer shown.
    /// </summary>
    private string showingUid;
    /// <summary>
    /// Set once the texture object has been sized, placed and layered like the avatar sprite.
    /// </summary>
    private bool inited;
    public UIButton btn;
    public Action OnClick;

    /// <summary>
    /// Frame sprites are rescaled from this base size to the standard size below; see UpdateUi.
    /// </summary>
    private readonly int BaseWidth = 139;
    private readonly int BaseHeight = 135;
    private readonly int StandardWidth = 138;
    private readonly int StandardHeight = 140;

    void Start()
    {
        NGUITools.SetLayer(gameObject, transform.parent.gameObject.layer);
        SetDepth();
    }

    void SetDepth()
    {
        // Layers go background, sprite, photo, frame at offsets 1 to 4 above the widget
        // NGUITools.FindInParents finds from this object, so the frame draws over the photo.
        int depth = NGUITools.FindInParents<UIWidget>(gameObject).depth;

        bgSprite.depth = depth + 1;
        avatarSprite.depth = depth + 2;
        if (avatarTexObj)
        {
            avatarTexObj.GetComponent<UITexture>().depth = depth + 3;
        }
        frameSprite.depth = depth + 4;
    }

    void SetAvatarTex(Texture2D tex)
    {
        if (!avatarTexObj)
        {
            avatarTexObj = new GameObject("TexAvatar");
        }

        UITexture avatarTex = avatarTexObj.GetComponent<UITexture>();
        if (!avatarTex)
        {
            avatarTex = avatarTexObj.AddComponent<UITexture>();
        }
        avatarTex.mainTexture = tex;
        avatarSprite.enabled = false;
        // Done only once: the texture takes the avatar sprite's size, parent and position, then
        // SetDepth puts it between the sprite and the frame.
        if (!inited)
        {
            avatarTex.width = avatarSprite.width;
            avatarTex.height = avatarSprite.height;
            avatarTex.transform.parent = avatarSprite.transform.parent;
            avatarTex.transform.localScale = Vector3.one;
            avatarTex.transform.localPosition = avatarSprite.transform.localPosition;
            SetDepth();
            NGUITools.SetLayer(avatarTex.gameObject, gameObject.layer);
            inited = true;
        }

    }

    public void UpdateUi(string uid, string fbId, int avatarId, int frameId, bool facebookLinked, bool refresh = true)
    {
        // With refresh false, a repeat call for the uid already shown does nothing.
        if (!refresh && showingUid == uid)
        {
            return;
        }

        SpriteName.UpdateUISpriteName(14, avatarId, avatarSprite);
        avatarSprite.enabled = true;
        avatarSprite.type = UIBasicSprite.Type.Simple;
        // The previous player's photo is cleared when the uid changes, so it is not shown while
        // the new one downloads; the sprite set above shows meanwhile.
        if (avatarTexObj && showingUid != uid)
        {
            UITexture avatarTex = avatarTexObj.GetComponent<UITexture>();
            avatarTex.mainTexture = null;
        }

        showingUid = uid;
        // A cached photo can make AvatarMgr run the callback before this call returns.
        if (facebookLinked && avatarId == AvatarDef.DefaultAvatarId)
        {
            AvatarMgr.Instance.DownloadAvatar(uid, fbId, DownloadAvatarCallback);
        }
        else
        {
            if (avatarTexObj)
            {
                UITexture avatarTex = avatarTexObj.GetComponent<UITexture>();
                if (avatarTex)
                {
                    avatarTex.mainTexture = null;
                }
            }
        }

        if (frameId == AvatarDef.DefaultAvatarFrameId)
        {
            frameSprite.enabled = false;
        }
        else
        {
            frameSprite.spriteName = SpriteName.AVATAR_FRAME_ICON + frameId;

            NGUITools.SetLayer(frameSprite.gameObject, avatarSprite.gameObject.layer);
            frameSprite.MakePixelPerfect();
            // The pixel-perfect size is scaled by 138/139 in width and 140/135 in height, so a
            // 139x135 frame becomes 138x140; the int casts truncate.
            frameSprite.width = (int)(frameSprite.width / (float)BaseWidth * StandardWidth);
            frameSprite.height = (int)(frameSprite.height / (float)BaseHeight * StandardHeight);
            frameSprite.enabled = true; 
        }
    }

    public void UpdateUi(PlayerData data)
    {
        if (data != null)
        {
            UpdateUi(data.id, data.faceBookId, data.avatar_id, data.AvatarFrameId, data.other_data.linkFacebookState);
        }
    }

    public void UpdateUi(FriendData data)
    {
        if (data != null)
        {
            UpdateUi(data.UserId, data.ThirdId, data.Status.IconId, data.Status.IconFrameId, data.IsFbFriend);
        }
    }

    void DownloadAvatarCallback(string uid, Texture2D tex)
    {
        // Skips stale replies for a uid no longer shown, and null textures, which AvatarMgr passes
        // from its cache for players it gave up on.
        if (uid == showingUid && tex != null)
        {
            SetAvatarTex(tex);
        }
    }

    public void SetEnabled(bool isEnabled, bool clickEnabled = true)
    {
        btn.isEnabled = clickEnabled;
        if (isEnabled)
        {
            avatarSprite.color = Color.white;
            if (avatarTexObj)
            {
                avatarTexObj.GetComponent<UITexture>().color = Color.white;
            }
            frameSprite.color = Color.white;
        }
        else
        {
            avatarSprite.color = Color.black;
            if (avatarTexObj)
            {
                avatarTexObj.GetComponent<UITexture>().color = Color.white;
            }
            frameSprite.color = Color.black;
        }
    }

    public void OnClicked()
    {
        if (OnClick != null)
        {
            OnClick();
        }
    }
}
