/*
 * A mode card inside a VsGroupDragCtr carousel. Its raw id encodes the group: type 0 uses it as
 * is, type 1 is offset by 200 and type 2 by 100, and ItemId strips the offset to compare with the
 * controller's selected id. Each frame the card scales itself by its horizontal distance from the
 * carousel offset. Init, also run through _Reset, fills the fee, prize, player-count, rule badges
 * and lock from m_Data, so SetData must come first. A click on an unlocked card that is already
 * selected stores the mode and launches that group's game; press and drag events are passed on to
 * the controller.
 */
using UnityEngine;
using DG.Tweening;

public class VsModeCardBtn : ScrollItem
{
        /// <summary>
        /// Mode data for this card; Init, IsUnlock and OnClick read it.
        /// </summary>
        private VsModeData m_Data;

        public VsGroupDragCtr vsGroupDragCtr;

        public UISprite logo_UISprite;

        public UISprite title_UISprite;

        public UISprite light_UISprite;

        public UISprite dsp_UISprite;

        public UILabel entryFee_UILabel;

        public UILabel playerNum_UILabel;

        public UILabel prize_UILabel;

        public UISprite noGuidelines_UISprite;

        public UISprite view3d_UISprite;

        public UISprite tName_UISprite;

        [Header("人数标志")]
        public UISprite[] state_UISprites;

        [Header("锁")]
        public UIWidget lock_UIWidget;

        public UIWidget lockIcon_UIWidget;

        public UILabel unlockLv_UILabel;

        public int type;

        /// <summary>
        /// Nineteen logo sprite names; several repeat, so different indices can share a logo.
        /// </summary>
        public static string[] logo_Names = new string[]
        {
                "Allin_icon",
                "Beginner_icon",
                "Junior_icon",
                "Nomal_icon",
                "Senior_icon",
                "Expert_icon",
                "Master_icon",
                "Grand_mastet_icon",
                "Epic_icon",
                "Legend_icon",
                "Allin_icon",
                "Junior_icon",
                "Nomal_icon",
                "Senior_icon",
                "Expert_icon",
                "Epic_icon",
                "Epic_icon",
                "Grand_mastet_icon",
                "Legend_icon"
        };

        /// <summary>
        /// Copied from the tutorial controller in Init. While it is true, info and drag are blocked
        /// and a click ends the tutorial.
        /// </summary>
        private bool isTutoraling;

        private void Start()
        {
        }

        /// <summary>
        /// Scratch vector that UpdateSize fills each frame.
        /// </summary>
        private Vector3 scaleVec = Vector3.zero;

        private void Update()
        {
                this.UpdateSize();
        }

        private void UpdateSize()
        {
                // Scale drops by 1/800 per unit of distance from the carousel offset. A centred
                // card is 1.1, one 400 away is 0.6, and from 720 onward it clamps at 0.2.
                float offsetX = base.transform.localPosition.x - this.vsGroupDragCtr.GetOffset().x;
                float shrink = Mathf.Abs(offsetX) / 800f;
                float scale = Mathf.Clamp(1.1f - shrink, 0.2f, 2f);
                this.scaleVec.Set(scale, scale, scale);
                base.transform.localScale = this.scaleVec;
        }

        public bool IsSelectedSelf()
        {
                // Compares with ItemId, not the raw id, so the controller's selection uses the
                // offset-free id.
                return this.vsGroupDragCtr.M_CurSelectedId == this.ItemId;
        }

        public void OnShowInfo()
        {
                // Info opens only outside the tutorial and for the selected card.
                if (this.isTutoraling)
                {
                        return;
                }
                if (!this.IsSelectedSelf())
                {
                        return;
                }
                UIMgr2D.Instance().dlgPanelCtr.VsModeInfCtr.Show(this.m_Data.ColorDsp);
        }

        public int ItemId
        {
                get
                {
                        // Strips the group offset; for example, type 1 with id 203 gives 3.
                        // Unknown types give 0.
                        switch (this.type)
                        {
                                case 0:
                                        return this.id;
                                case 1:
                                        return this.id - 200;
                                case 2:
                                        return this.id - 100;
                                default:
                                        return 0;
                        }
                }
        }

        public int DspId
        {
                get
                {
                        // Maps each group into one shared numbering, with type 2 starting at 10
                        // and type 1 at 16. For example, id 105 of type 2 gives 15 and id 203 of
                        // type 1 gives 19.
                        switch (this.type)
                        {
                                case 0:
                                        return this.id;
                                case 1:
                                        return 16 + (this.id - 200);
                                case 2:
                                        return 10 + (this.id - 100);
                                default:
                                        return 0;
                        }
                }
        }

        public void OnClick()
        {
                // Locked cards ignore clicks entirely, so a click on one does not end the tutorial
                // either.
                if (!this.IsUnlock())
                {
                        return;
                }

                UnityEngine.Debug.LogError("Type: " + type);
                UnityEngine.Debug.LogError("vsGroupDragCtr.M_CurSelectedId: " + vsGroupDragCtr.M_CurSelectedId);

                int itemId = 0;
                // Each branch repeats the ItemId offset. Only when this card is the selected one
                // does it store its mode data and start its game: 8-ball 1v1, tournament or 9-ball
                // 1v1.
                switch (this.type)
                {
                        case 0:
                                itemId = this.id;
                                if (this.vsGroupDragCtr.M_CurSelectedId == itemId)
                                {
                                        GameData.Instance().poolData.SetVsModeData(this.m_Data);
                                        UIMgr2D.Instance().menuPanelCtr.OnPlay8Ball_1v1();
                                }
                                break;
                        case 1:
                                itemId = this.id - 200;
                                if (this.vsGroupDragCtr.M_CurSelectedId == itemId)
                                {
                                        GameData.Instance().poolData.SetVsModeData(this.m_Data);
                                        UIMgr2D.Instance().menuPanelCtr.OnPlay8Ball_Tour();
                                }
                            break;
                        case 2:
                                itemId = this.id - 100;
                                if (this.vsGroupDragCtr.M_CurSelectedId == itemId)
                                {
                                        GameData.Instance().poolData.SetVsModeData(this.m_Data);
                                        UIMgr2D.Instance().menuPanelCtr.OnPlay9Ball_1v1();
                                }
                                break;
                        default:
                                break;
                }

                UnityEngine.Debug.LogError("ItemId: " + itemId);
                UnityEngine.Debug.LogWarning("CartBtn onclick");
                // The tutorial ends on any click of an unlocked card, whether it is selected or
                // not.
                if (this.isTutoraling)
                {
                        this.isTutoraling = false;
                        UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.EndModeTutorail();
                        UnityEngine.Debug.LogWarning("EndModeTutorail");
                }
        }

        public void OnPress(bool state)
        {
                // True means pressed and false means released.
                if (state)
                {
                        this.TouchDown();
                }
                else
                {
                        this.TouchUp();
                }
        }

        private void OnDrag(Vector2 delta)
        {
                // Drag is ignored while the tutorial flag is set.
                if (this.isTutoraling)
                {
                        return;
                }
                this.vsGroupDragCtr.OnDrag(delta);
        }

        private void TouchDown()
        {
                // Only the selected card lights up, and a locked selected card also shakes its
                // lock. The controller receives the touch either way.
                if (this.IsSelectedSelf())
                {
                        this.light_UISprite.transform.localScale = Vector3.one;
                        if (!this.IsUnlock())
                        {
                                ShakeLock();
                        }
                }
                this.vsGroupDragCtr.OnTouchDown();
        }

        private void TouchUp()
        {
                // Release always hides the light, whether the card is selected or not.
                this.light_UISprite.transform.localScale = Vector3.zero;
                this.vsGroupDragCtr.OnTouchUp();
        }

        public void SetData(VsModeData data)
        {
                this.m_Data = data;
        }

        public override void _Reset()
        {
                // Resetting reruns Init from the current data.
                this.Init();
        }

        private bool IsAllIn()
        {
                // An entry fee of -1 marks the all-in mode.
                return this.m_Data.m_EntryFee == -1;
        }

        public override void Init()
        {
                this.light_UISprite.transform.localScale = Vector3.zero;
                SpriteName.UpdateVsLogoName(this.type, this.ItemId, this.logo_UISprite);
                SpriteName.SetSprite(this.dsp_UISprite, VSRule.Get_RuleDsp(this.m_Data.m_Rule));
                // All-in cards show fixed text with a 1000-coin minimum, widen the prize label to
                // 116 and move its parent 24 units left. Other cards show the fee and the reward,
                // shortened by MathUtil.GetNumByUnit, at width 66.
                if (this.IsAllIn())
                {
                        this.prize_UILabel.parent.transform.localPosition = this.allInRewardPot;
			this.prize_UILabel.width = 116;
                        this.entryFee_UILabel.text = "Least Coins " + 1000;
                        this.prize_UILabel.text = "Your Coins X2";
                }
                else
                {
                        this.prize_UILabel.parent.transform.localPosition = this.noramlRewardPot;
                        this.entryFee_UILabel.text = "Entry Fee " + this.m_Data.m_EntryFee;
                        this.prize_UILabel.text = MathUtil.GetNumByUnit(this.m_Data.m_Reward);
			this.prize_UILabel.width = 66;
                }
                this.UpdateUI_NumState();
                this.SetSgin();
                this.SetTName();
                // The tutorial flag is captured here; afterwards only OnClick clears it.
                this.isTutoraling = UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr.tutorailing;
                this.UpdateLock();
        }

        private void UpdateLock()
        {
                // Without data the lock is left as it was.
                if (this.m_Data == null)
                {
                        return;
                }
                if (this.IsUnlock())
                {
                        Util3D.SetItemVisible(this.lock_UIWidget, false);
                }
                else
                {
                        Util3D.SetItemVisible(this.lock_UIWidget, true);
                        this.unlockLv_UILabel.text = "Level " + this.m_Data.m_LockLv;
                }
        }

        public bool IsUnlock()
        {
                // Var.TEST unlocks every card. Otherwise the player's level must reach the lock
                // level, so level 5 opens a lock at 5. m_Data must be set.
                if (Var.TEST)
                {
                        return true;
                }
                int lv = GameData.Instance().playerData.lv;
                int m_LockLv = this.m_Data.m_LockLv;
                return lv >= m_LockLv;
        }

        private Vector3 allInRewardPot = new Vector3(-54f, -55f, 0f);

        private Vector3 noramlRewardPot = new Vector3(-30f, -55f, 0f);

        private void UpdateUI_NumState()
        {
                Util3D.SetItemVisible(this.playerNum_UILabel, false);
                long playerNum = this.GetPlayerNum();
                // Player counts map to bars: below 10 gives 1, 10–99 gives 2, 100–199 gives 3,
                // 200–299 gives 4, and 300 or more gives 5. For example, 150 shows the first three
                // state sprites while the numeric label stays hidden.
                int c = 1;
                if (playerNum < 10L)
                {
                        c = 1;
                }
                else
                {
                        if (playerNum < 100L)
                        {
                                c = 2;
                        }
                        else
                        {
                                if (playerNum < 200L)
                                {
                                        c = 3;
                                }
                                else
                                {
                                        if (playerNum < 300L)
                                        {
                                                c = 4;
                                        }
                                        else
                                        {
                                                c = 5;
                                        }
                                }
                        }
                }
                for (int i = 0; i < this.state_UISprites.Length; i++)
                {
                        Util3D.SetItemVisible(this.state_UISprites[i], i < c);
                }
        }

        private long GetPlayerNum()
        {
                RoomMgrData roomMgrData = GameData.Instance().netData.roomMgrData;
                if (roomMgrData.isvalid)
                {
                        // Looks up by raw id, not ItemId. Invalid or missing room data counts as 0
                        // players, which still shows one bar.
                        RoomMgrState roomMgrState = roomMgrData.FindRoomMgrState(this.id);
                        if (roomMgrState != null)
                        {
                                return roomMgrState.playerNum;
                        }
                        return 0L;
                }
                else
                {
                        return 0L;
                }
        }

        private void SetSgin()
        {
                int m_Rule = this.m_Data.m_Rule;
                bool onlyIn3d = VSRule.IsOnlyIn3dView(m_Rule);
                bool noGuideline = !VSRule.IsHasGuidLine(m_Rule);
                Util3D.SetItemVisible(this.noGuidelines_UISprite, noGuideline);
                Util3D.SetItemVisible(this.view3d_UISprite, onlyIn3d);
                // Badges stack from the top, with the first visible one at y 51. The 3D badge goes
                // to 29 only when the no-guideline badge sits above it.
                int shownBadges = 0;
                if (noGuideline)
                {
                        Vector3 localPosition = this.noGuidelines_UISprite.transform.localPosition;
                        localPosition.y = 51f;
                        this.noGuidelines_UISprite.transform.localPosition = localPosition;
                        shownBadges++;
                }
                if (onlyIn3d)
                {
                        Vector3 localPosition2 = this.view3d_UISprite.transform.localPosition;
                        localPosition2.y = ((shownBadges == 0) ? 51 : 29);
                        this.view3d_UISprite.transform.localPosition = localPosition2;
                }
        }

        private void SetTName()
        {
                bool isTourCard = this.type == 1;
                Util3D.SetItemVisible(this.tName_UISprite, isTourCard);
                // The sprite name is set even when hidden; for example, ItemId 3 gives T8_Name3.
                this.tName_UISprite.spriteName = "T8_Name" + this.ItemId;
        }

        private Tweener shakePositionTweener;

        private Tweener shakeRotationTweener;

        private void ShakeLock()
        {
                // Resets the icon transform first so repeated shakes start from rest rather than
                // from a mid-shake pose.
                Util3D.InitLocalTf(this.lockIcon_UIWidget.transform);
                // The tweeners are built once with auto-kill off and restarted on each locked
                // press; both run for 0.4 s.
                if (this.shakePositionTweener == null)
                {
                        this.shakePositionTweener = this.lockIcon_UIWidget.transform.DOShakePosition(0.4f, 0.6f, 10, 80f, true).SetAutoKill(false);
                }
                if (this.shakeRotationTweener == null)
                {
                        this.shakeRotationTweener = this.lockIcon_UIWidget.transform.DOShakeRotation(0.4f, 70f, 8, 20f).SetAutoKill(false);
                }
                this.shakePositionTweener.Restart(true);
                this.shakeRotationTweener.Restart(true);
        }
}
