/*
 * Shows the upgrade panel for one cue, with current and next-level stats, the fragment cost and
 * the player's fragment count. The upgrade button sends an upgrade request. ResponseUpgradeCue
 * applies the returned player data and plays a chain of animations: fragments fly into the cue
 * while the count ticks down, the cue pulses, the level label fades to the new value, and every
 * property bar plays its upgrade. Each property's upgrade gets AnimOver, which calls Init to
 * rebuild the panel from the updated data. Levels come from the player's asset data and are
 * zero-based, shown one higher.
 */
using UnityEngine;
using System.Collections;
using PeldeRia.TimerUtil;
using PeldeRia.VALVIVIO.Util;
using com.zenradex.proto;
using System.Collections.Generic;
using DG.Tweening;
using System;

public class CueUpgradeDlg : DlgPanel {
    public UICueProperty[] cueProperties;
    public UISprite cueSprite;
    public UIButton upgradeBtn;
    public UILabel ownedCueFragNumLabel;
    public UILabel upgradeCostLabel;
    public UILabel levelFromLabel;
    public UILabel levelToLabel;
    public UIWidget animDimmer;
    public UISprite cueTypeSprite;
    public UILabel cueNameLabel;
    public ParticleSystem particleEff;
    public GameObject rollingEff;
    public UISprite[] fragSprites;

    public float flyInterval = 0.3f;
    public float cueScaleBigTime = 2f;
    public float cueScaleSmallTime = 0.1f;
    public float boomTime = 0.3f;
    public float AnimDuration = 0.5f;

    private CueData _cueData;
    private static TimerScheduler.Callback eh;

    protected override void Init()
    {
        // The argument must be a CueData. Otherwise Init returns before base.Init and nothing on
        // the panel is set.
        _cueData = _arg as CueData;

        if (_cueData == null) return;

        base.Init();

        cueNameLabel.text = "[i]" + _cueData.m_name;
        cueTypeSprite.spriteName = SpriteName.CUE_LV_SPRITE_NAMES[_cueData.m_Level];
        cueTypeSprite.MakePixelPerfect();

        UpdateUi();

        int level = GameData.Instance().assetData.Get_DDCue(_cueData.m_Id).level;
        CueProperty property = _cueData.GetProperty(level);
        CueProperty propertyNext = _cueData.GetProperty(level + 1);
        // When no next level exists, GetProperty returns null here, so -1 placeholders are passed
        // to every property row.
        if (propertyNext == null) propertyNext = new CueProperty() { Aim = -1, Force = -1, Spin = -1, Time = -1 };

        // Each row takes the current and next value matching its own Type. A row with any other
        // Type is left as it was.
        for (int i = 0, j = cueProperties.Length; i < j; i++)
        {
            UICueProperty cueProperty = cueProperties[i];
            switch (cueProperty.Type)
            {
                case UICueProperty.PropertyType.Aim:
                    cueProperty.Init(property.Aim, propertyNext.Aim);
                    break;
                case UICueProperty.PropertyType.Force:
                    cueProperty.Init(property.Force, propertyNext.Force);
                    break;
                case UICueProperty.PropertyType.Spin:
                    cueProperty.Init(property.Spin, propertyNext.Spin);
                    break;
                case UICueProperty.PropertyType.Time:
                    cueProperty.Init(property.Time, propertyNext.Time);
                    break;
            }

            
        }

        // Animation leftovers are reset because Init also runs again after an upgrade animation,
        // through AnimOver.
        animDimmer.gameObject.active = false;
        particleEff.Stop(true);
        particleEff.loop = false;
        rollingEff.active = false;
    }

    private void UpdateUi()
    {
        UpdateLevelLabel();
        SpriteName.SetCueSprite(cueSprite, _cueData.m_Id);
        cueSprite.MakePixelPerfect();
        ownedCueFragNumLabel.text = GameData.Instance().playerData.cuePieceNum.ToString();
        UpdateBtn();
    }

    private void UpdateLevelLabel()
    {
        ownedCueFragNumLabel.text = GameData.Instance().playerData.cuePieceNum.ToString();
        int curLv = GameData.Instance().assetData.Get_DDCue(_cueData.m_Id).level;
        // curLv is zero-based. For curLv 2 the labels read "Level. 3" to "Level. 4". At max level
        // the target label is hidden and the source label is centred.
        if (curLv < _cueData.m_MaxLv)
        {
            upgradeCostLabel.text = _cueData.GetUpgradeCost(curLv).ToString();
            levelToLabel.gameObject.SetActiveRecursively(true);
            levelFromLabel.text = "Level. " + (curLv + 1);
            levelToLabel.text = "Level. " + (curLv + 2);

            levelFromLabel.transform.SetLocalPositionX(-95);
        }
        else
        {
            upgradeCostLabel.text = 0.ToString();
            levelToLabel.gameObject.SetActiveRecursively(false);
            levelFromLabel.text = "Level. Max";

            levelFromLabel.transform.SetLocalPositionX(0);
        }
    }

    private void UpdateBtn()
    {
        int level = GameData.Instance().assetData.Get_DDCue(_cueData.m_Id).level;
        // The button is clickable and white only when the cue is below max level and the fragment
        // count covers the current level's cost. Otherwise its collider is off and it is tinted
        // black.
        bool btnEnable = level < _cueData.m_MaxLv && CueFragEnough();
        upgradeBtn.GetComponent<Collider>().enabled = btnEnable;
        UiUtil.SetColor(upgradeBtn, btnEnable ? Color.white : Color.black);
    }

    private bool CueFragEnough()
    {
        if (_cueData == null) return false;
        int cost = GetUpgradeCost();
        if (GameData.Instance().playerData.cuePieceNum >= cost) return true;

        return false;
    }

    private int GetUpgradeCost()
    {
        int level = GameData.Instance().assetData.Get_DDCue(_cueData.m_Id).level;
        return _cueData.GetUpgradeCost(level);
    }

    #region Callbacks
    public void OnUpgrade()
    {
        if (_cueData == null) return;

        NetMgr.Instance().UpgradeCueRequest(_cueData.m_Id);

        // The waiting overlay stays up until ResponseUpgradeCue hides it.
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show(null);
    }

    public void ResponseUpgradeCue(CCUpgradeCueResponse res)
    {
        SGF.DebugerExtension.LogError(this, "ResponseUpgradeCue");
        // A response arriving while the dialog is not visible is ignored.
        if (!m_IsVisible)
        {
            return;
        }
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();

        int result = res.Result;

        if (result != 0)
        {
            Platform.ToastShort("Upgrade cue failed.");
            return;
        }
        else
        {
            // 显示获得信息
            GameData.Instance().poolData.UpdateSelfData_Base(res.Player);
            // Player data is updated before DoAnims runs. ownedCueFragNumLabel still holds the old
            // count, so the tween in AnimFlyFrags runs from the old value to the new one.
            UIMgr2D.Instance().UpdateUI_Out();
            UpdateBtn();
            DoAnims();

            // Rarity letter for the log: m_Level 0..3 maps to C, B, A, S, and any other value logs
            // "?".
            string color = "?";
            switch (_cueData.m_Level)
            {
                case 0: color = "C"; break;
                case 1: color = "B"; break;
                case 2: color = "A"; break;
                case 3: color = "S"; break;
            }
            int level = GameData.Instance().assetData.Get_DDCue(_cueData.m_Id).level;
            Flurry.LogUpgradeCue(_cueData.m_Id, color, level, level + 1);
        }
    }
    #endregion

    #region Animations
    private void DoAnims()
    {
        animDimmer.gameObject.active = true;
        // Fragment flight ends, then the level label fades, then every property row plays its
        // upgrade, each with AnimOver as its completion.
        AnimFlyFrags(delegate ()
        {
            AnimLevelLabel().OnComplete(delegate ()
            {
                for (int i = 0, j = cueProperties.Length; i < j; i++) 
                    cueProperties[i].Upgrade(AnimOver);
            });
        });
    }

    private void AnimOver()
    {
        Init();
    }

    void Update()
    {
        // Pressing T plays the fragment flight on its own, with no follow-up animation.
        if (Input.GetKeyUp(KeyCode.T))
        {
            AnimFlyFrags(null);
        }
    }

    private void AnimFlyFrags(System.Action flyOver)
    {
        SoundManager.Instance().PlaySound2D(SoundManager.upgradeCue, 1.0f);
        particleEff.Stop(true);
        particleEff.Play(true);

        StartCoroutine(AnimFlyFrags(flyInterval, null));
        // With the defaults and 5 fragment sprites, the last fragment lands at 0.3 × 4 + 0.5 = 1.7
        // s. The count tween runs for the stagger part only, 1.2 s.
        float animTime = flyInterval * (fragSprites.Length - 1) + AnimDuration;
        UiUtil.TweenNum(ownedCueFragNumLabel,
            Convert.ToInt32(ownedCueFragNumLabel.text),
            GameData.Instance().playerData.cuePieceNum,
            animTime - AnimDuration,
            Ease.Unset
            );
        
        // With the defaults the finishing sound plays at 2 + 0.1 − 0.3 = 1.8 s, 0.3 s before the
        // cue finishes shrinking back.
        Timer.Start(
                cueScaleBigTime + cueScaleSmallTime - boomTime, 
                delegate() {
                    SoundManager.Instance().PlaySound2D(SoundManager.upgradeCueOver, 1.0f);
                });
        UiUtil.TweenScale(cueSprite, 1.3f, cueScaleBigTime, Ease.Unset).OnComplete(delegate ()
        {
            UiUtil.TweenScale(cueSprite, 1f, cueScaleSmallTime, Ease.InQuad).OnComplete(
                delegate () {
                    rollingEff.active = true;
                    Timer.Start(
                        0.5f, 
                        delegate() {
                            rollingEff.active = false; 
                        });
                    // Fragments return to the centre so the next run starts from the same place.
                    // Their alpha is restored at the start of the coroutine.
                    for(int i=0;i<fragSprites.Length;i++){
                        fragSprites[i].transform.localPosition = Vector3.zero;
                    }
                    if (flyOver != null) flyOver();
                }
            );
        });
    }

    private IEnumerator AnimFlyFrags(float waitSec, System.Action overCallback)
    {
        for (int i = 0, j = fragSprites.Length; i < j; i++)
        {
            // Each fragment is made opaque, then moves to the cue and fades out over AnimDuration.
            // The next fragment starts waitSec later.
            fragSprites[i].alpha = 1;
            UiUtil.TweenWorldPos(fragSprites[i], cueSprite.transform.position, AnimDuration, Ease.Unset);
            UiUtil.TweenAlpha(fragSprites[i], 0, AnimDuration, Ease.InExpo);
            yield return new WaitForSeconds(waitSec);
        }

        if (overCallback != null) overCallback();
    }

    private Tween AnimLevelLabel()
    {
        Sequence seq = DOTween.Sequence();
        // The label fades out. Its completion updates the labels to the new level and starts a
        // fade-in, and the appended fade-in also targets alpha 1. The returned sequence completes
        // after both steps, about 2 × AnimDuration.
        Tween tween = seq
            .Append(UiUtil.TweenAlpha(levelFromLabel, 0, AnimDuration, Ease.Unset)
                .OnComplete(delegate ()
                {
                    UpdateLevelLabel();
                    UiUtil.TweenAlpha(levelFromLabel, 1, AnimDuration, Ease.Unset);
                }))
            .Append(UiUtil.TweenAlpha(levelFromLabel, 1, AnimDuration, Ease.Unset));
        return tween;
    }
    #endregion
}
