/*
 * Shows a dialog with a badge for the game modes whose lock level equals the player's current
 * level. ShowIn builds the badges through UpdateUI and plays a fade-and-pop animation. The OK
 * button runs GetUpdateReward to start the closing animation, and OnDisable destroys the badges
 * that UpdateUI created. Each badge is a mode sprite holding a title sprite, which in turn holds a
 * subtitle sprite.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public class UnlockModeDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;
    public UIButton okButton;
    public UIWidget parentWidget;
    private int modeSpritePosY;
    /// <summary>
    /// Badges made by the last UpdateUI, indexed like the mode ids; entries for negative ids stay
    /// null.
    /// </summary>
    private UISprite[] modeSprites;

    public override bool IOnBackHide()
    {
        this.HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration = 0.5f)
    {
        this.content.transform.localScale = (Vector3.one * 0.5f);
        if (this.m_ShowInSequence == null)
        {
            this.m_ShowInSequence = DOTween.Sequence();
            // Content swells to 1.1 and settles at 1, taking 0.2 s each step, while fading in. The
            // sequence is built once and replayed by Restart.
            this.m_ShowInSequence.Append(this.FadeIn(duration)).Join(this.content.transform.DOScale(1.1f, 0.2f)).Append(this.content.transform.DOScale(1f, 0.2f)).SetAutoKill(false).OnComplete(new TweenCallback(this.ShowOver));
        }
        else
        {
            this.m_ShowInSequence.Restart(true);
        }
        Util3D.SetItemVisible(this, true);
        this.UpdateUI();
        base.m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if (this.m_HideOutSequence == null)
        {
            this.m_HideOutSequence = DOTween.Sequence();
            // Swells to 1.1, then shrinks to 0.4 over 0.5 s while fading out. The duration sets
            // only the fade, and only on the first build.
            this.m_HideOutSequence.Append(this.content.transform.DOScale(1.1f, 0.2f)).Append(this.content.transform.DOScale(0.4f, 0.5f)).Join(this.FadeOut(duration)).SetAutoKill(false).OnComplete(new TweenCallback(this.HideOver));
        }
        else
        {
            this.m_HideOutSequence.Restart(true);
        }
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        base.m_IsVisible = false;
        if (base.callBack_HideOver != null)
        {
            base.callBack_HideOver();
            base.callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        this.HideOut(0.5f);
        AudioManager.PlaySound_Btn();
    }

    private void OnEnable()
    {
        EventDelegate.Add(this.okButton.onClick, new EventDelegate.Callback(this.GetUpdateReward));
    }

    private void OnDisable()
    {
        EventDelegate.Remove(this.okButton.onClick, new EventDelegate.Callback(this.GetUpdateReward));
        // Destroys the created badges so the next UpdateUI starts from an empty parent; null slots
        // are skipped.
        if (this.modeSprites != null)
        {
            for (int i = 0; i < this.modeSprites.Length; i++)
            {
                if (this.modeSprites[i] != null)
                {
                    UnityEngine.Object.Destroy(this.modeSprites[i].gameObject);
                }
            }
            this.modeSprites = null;
        }
    }

    public void GetUpdateReward()
    {
        AudioManager.PlaySound_Btn();
        this.HideOut(0.5f);
    }

    public void UpdateUI()
    {
        List<int> unlockModeIds = this.GetUnlockModeIds();
        this.modeSprites = new UISprite[unlockModeIds.Count];
        for (int i = 0; i < unlockModeIds.Count; i++)
        {
            UnityEngine.Debug.LogWarning("Unlock Mode Id:" + unlockModeIds[i]);
            // A negative id is logged and its slot is left null, but it still counts toward the
            // spacing.
            if (unlockModeIds[i] < 0)
            {
                UnityEngine.Debug.LogError("Can not find unlockMode of current level!!");
            }
            else
            {
                UISprite modeSprite = NGUITools.AddSprite(this.parentWidget.gameObject, UIMgr2D.Instance().menuAtlas, string.Empty);
                this.modeSprites[i] = modeSprite;
                int width = this.parentWidget.width;
                // Integer math spreads the badges evenly across the parent's width. With width 600
                // and two modes, x = -300 + 200 = -100 and x = -300 + 400 = 100.
                modeSprite.transform.localPosition = new Vector3((float)(-width / 2 + width * (i + 1) / (unlockModeIds.Count + 1)), (float)this.modeSpritePosY, 0f);
                SpriteName.UpdateVsModeSpriteName(unlockModeIds[i], modeSprite);
                UISprite titleSprite = NGUITools.AddChild<UISprite>(modeSprite.gameObject);
                titleSprite.atlas = UIMgr2D.Instance().menuAtlas;
                titleSprite.spriteName = "8ball_title";
                UISprite subTitleSprite = NGUITools.AddChild<UISprite>(titleSprite.gameObject);
                subTitleSprite.atlas = UIMgr2D.Instance().menuAtlas;
                subTitleSprite.spriteName = "1v1_Title";
                // The subtitle is a child of the title, so its -25 offset is relative to the
                // title, which sits 60 below the badge.
                titleSprite.transform.localPosition = new Vector3(0f, -60f, 0f);
                subTitleSprite.transform.localPosition = new Vector3(0f, -25f, 0f);
                // Each child is drawn one depth above its parent, so the titles appear over the
                // badge.
                titleSprite.depth = modeSprite.depth + 1;
                subTitleSprite.depth = titleSprite.depth + 1;
                SpriteName.UpdateVsModeTitleSpriteName(unlockModeIds[i], titleSprite, subTitleSprite);
            }
        }
    }

    public List<int> GetUnlockModeIds()
    {
        List<int> list = new List<int>();
        VsModeData[] datas = VsModeData.Datas;
        for (int i = 0; i < datas.Length; i++)
        {
            VsModeData vsModeData = datas[i];
            // The level must match exactly, so only modes that lock at this level appear, in Datas
            // order.
            if (vsModeData.m_LockLv == GameData.Instance().playerData.lv)
            {
                list.Add(vsModeData.m_Id);
            }
        }
        return list;
    }
}
