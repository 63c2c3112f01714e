/*
 * Drives one cue entry's action button in a cue list. UpdateUI decides from ownership, box type
 * and compose eligibility which widgets show, and stores a response code. OnBtnResponse later
 * dispatches on that code to use, buy, compose or open the box dialog. The cue passed to UpdateUI
 * is kept in cueData and read by every action, so UpdateUI must run before the button is pressed.
 * OnUse and OnBuy share one cooldown flag, so a use and a buy cannot both fire within one cooldown
 * window.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Util;
using LitJson;
using PeldeRia.TimerUtil;
using PeldeRia;

public class CueBuyBtn : MonoBehaviour
{
    public UILabel price_UILabel;

    // set price type by the sprite
    public UISprite priceType_UISprite;

    // which status currently ? Using or Use?
    public UISprite useState_UISprite;

    // box sprite
    public UISprite getBox_UISprite;

    public UIButton btn_UIButton;

    // let user get the cue by composing
    public UILabel get_UILabel;

    /// <summary>
    /// Set by UpdateUI; the action handlers read it, so they act on whichever cue was shown last.
    /// </summary>
    private CueData cueData;
    // current response state
    private int responseState = -1;
    // the cd to change or buy cue
    private readonly int ChangeOrBuyCueCD = 1;
    // user can change/buy cue
    private bool canChangeOrBuyCue = true;

    public void UpdateUI(CueData cueData, bool visible)
    {
        if (!visible)
        {
            gameObject.SetActiveRecursively(false);
            return;
        }
        else
        {
            gameObject.SetActiveRecursively(true);
        }

        this.cueData = cueData;

        AssetData assetData = GameData.Instance().assetData;

        // A box-type cue is not sold directly: while unowned it is either composed or obtained
        // from the box dialog. Example: an unowned box that can be composed hides the price and
        // box icon, shows the get label and gets state 2.
        bool isBox = (cueData.m_Type == CueData.TYPE_BOX);
        bool isOwned = assetData.IsOwnCue(cueData);
        bool isCanCompose = false;
        if (isBox)
            isCanCompose = assetData.IsCanCompose(cueData);

        bool isNeedBox = (!isOwned && isBox);

        // whether show 'price_UILabel' and 'priceType_UISprite' ?
        bool visiable_price = (!isOwned && !isNeedBox);
        Util3D.SetItemVisible(price_UILabel, visiable_price);
        Util3D.SetItemVisible(priceType_UISprite, visiable_price);

        // whether box is visible?
        bool box_visible = (!isCanCompose && isNeedBox);
        Util3D.SetItemVisible(getBox_UISprite, box_visible);

        // show using state ?
        Util3D.SetItemVisible(useState_UISprite, isOwned);

        // let user get cue from other way(box, reward....)
        Util3D.SetItemVisible(get_UILabel, (!isOwned && isCanCompose));

        // force enable button
        if (btn_UIButton.GetComponent<Collider>().enabled == false)
        {
            // The same component is reused for different cues, so a collider switched off by the
            // price type 4 branch on an earlier call is switched back on here, along with its
            // white tint.
            btn_UIButton.GetComponent<Collider>().enabled = true;
            UiUtil.SetColor(btn_UIButton, Color.white);
        }

        if (isOwned)
        {
            bool curUsing = GameData.Instance().playerData.cue_id == cueData.m_Id;
            if (curUsing)
            {
                // The cue in use gets a disabled button and keeps whatever responseState it had.
                btn_UIButton.enabled = false;
                useState_UISprite.spriteName = "Using";
                useState_UISprite.width = useState_UISprite.GetAtlasSprite().width;
            }
            else
            {
                btn_UIButton.enabled = true;
                useState_UISprite.spriteName = "Use";
                responseState = 0;
                useState_UISprite.width = useState_UISprite.GetAtlasSprite().width;
            }
        }
        else
        {
            btn_UIButton.enabled = true;
            int priceType = cueData.m_PriceType;
            if (!isNeedBox)
            {
                // Types 0 and 1 only pick an icon. Type 4 also disables the collider and tints the
                // button black when CheckCanBuy fails. Any other value keeps the previous icon.
                switch (priceType)
                {
                    case 0:
                        priceType_UISprite.spriteName = "Coin";
                        priceType_UISprite.atlas = UIMgr2D.Instance().menuAtlas;
                        break;
                    case 1:
                        priceType_UISprite.spriteName = "GEM";
                        priceType_UISprite.atlas = UIMgr2D.Instance().menuAtlas;
                        break;
                    case 4:
                        priceType_UISprite.spriteName = "CP_ICON";
                        priceType_UISprite.atlas = UIMgr2D.Instance().menuBtnAtlas;

                        // check whether can click the button
                        bool cbuy = DealMgr.Instance().CheckCanBuy(priceType, cueData.m_Price);
                        btn_UIButton.GetComponent<Collider>().enabled = cbuy;
                        UiUtil.SetColor(btn_UIButton, cbuy ? Color.white : Color.black);
                        break;
                }
                price_UILabel.text = cueData.Str_Price;
                price_UILabel.AssumeNaturalSize();

                if (priceType == 0)
                {
                    UiUtil.ScaleSprite(priceType_UISprite, 30);
                }
                else
                {
                    UiUtil.ScaleSprite(priceType_UISprite, 34);
                }

                // Places the icon just left of the label. With a label 60 wide and an icon 34
                // wide, dis is -(30 + 17) = -47; both halves use integer division.
                int dis = -(price_UILabel.width / 2 + priceType_UISprite.width / 2);
                priceType_UISprite.transform.SetLocalPositionX(dis);

                responseState = 1;
            }
            else
            {
                // Unowned box: 2 when it can be composed, otherwise 3 to open the box dialog.
                responseState = (isCanCompose == true ? 2 : 3);
            }
        }
    }

    #region button response

    public void OnBtnResponse()
    {
        if (responseState == 0)
        {
            OnUse();
        }
        else if (responseState == 1)
        {
            OnBuy();
        }
        else if (responseState == 2)
        {
            OnCompose();
        }
        else if (responseState == 3)
        {
            OnGetBox();
        }
    }

    public void OnUse()
    {
        // cd section
        if (!canChangeOrBuyCue)
            return;

        canChangeOrBuyCue = false;
        Timer.Start(ChangeOrBuyCueCD, () => { canChangeOrBuyCue = true; }, false);

        Debug.LogWarning("Change Cue to: " + cueData.m_Id);
        // The local player's cue changes at once and the server is told; nothing here waits for a
        // reply.
        GameData.Instance().playerData.cue_id = cueData.m_Id;
        NetMgr.Instance().ChangeCue(cueData.m_Id);

        // update play scene cue
        if (GameState.Instance().M_SceneState == SceneState.PLAY)
        {
            // skip in vs net mode
            if (!GameData.Instance().poolData.isNetVs)
            {
                // Local opponent data is refreshed only outside networked vs play. In both cases
                // selfData.cue_id is then set before the pool controller's ChangeCue runs.
                GameData.Instance().poolData.UpdateLocalOppoData();
            }

            // update cue id
            GameData.Instance().poolData.selfData.cue_id = cueData.m_Id;

            // change self cue
            GameMgr.Instance().M_PlaySceneCtr.poolCtr.ChangeCue();
        }

        AudioManager.PlaySound_Btn();
    }

    private void OnBuy()
    {
        // cd section
        if (!canChangeOrBuyCue)
            return;

        // The cooldown starts before the level and funds checks, so a refused purchase also blocks
        // presses until the timer resets the flag. Those early returns skip the button sound.
        canChangeOrBuyCue = false;
        Timer.Start(ChangeOrBuyCueCD, () => { canChangeOrBuyCue = true; }, false);

        if (cueData != null)
        {
            int priceType = cueData.m_PriceType;
            int price = cueData.m_Price;
            int lvLimit = cueData.m_UnlockLv;
            // The level gate is checked before funds, and a level that is too low ends the method
            // here.
            if (!DealMgr.Instance().IsLvEnough(lvLimit))
                return;
            if (!DealMgr.Instance().CheckCanBuy(priceType, price))
            {
                // Not enough currency: records the cue screen as the charge source with a SHOW
                // statistic and stops without buying.
                Flurry.CUR_CHARGESOURCE = Flurry.CHARGESOURCE_CUE;
                Flurry.Statis_ChargeSource(Flurry.SHOW);
                return;
            }

            DealMgr.Instance().BuyCue(cueData);
        }

        AudioManager.PlaySound_Btn();
    }

    private void OnGetBox()
    {
        // Reached for state 3, an unowned box cue that cannot be composed.
        UIMgr2D.Instance().dlgPanelCtr.ShowBuyCueBoxDlg();
        AudioManager.PlaySound_Btn();
    }

    private void OnCompose()
    {
        // Reached for state 2. Unlike OnUse and OnBuy, neither this path nor OnGetBox has a
        // cooldown.
        DealMgr.Instance().ComposeCue(cueData);
        AudioManager.PlaySound_Btn();
    }


    #endregion
}
