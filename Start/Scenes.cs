// The start: the two scenes the code loads, built from what the code finds in them (tags, FindObjectOfType, singletons).
using System.Reflection;
using System.Text;
using UnityEngine;

public static class Scenes
{
    public static void Register()
    {
        Engine.RegisterScene(0, "Loading", BuildLoading);
        Engine.RegisterScene(1, SceneManager.MenuSceneName, BuildMenuAndPlay);
    }

    /// <summary>
    /// Scene 0: the persistent managers and the loading screen, whose root PreLoadingCtr destroys
    /// once the menu is shown.
    /// </summary>
    private static void BuildLoading()
    {
        new GameObject("GameMgr").AddComponent<GameMgr>();
        new GameObject("Platform").AddComponent<Platform>();
        new GameObject("AppCtr").AddComponent<AppCtr>();

        GameObject root = new GameObject("PreLoading");
        GameObject go = new GameObject("PreLoadingCtr");
        go.tag = "PreLoading";
        go.transform.parent = root.transform;
        PreLoadingCtr preLoadingCtr = go.AddComponent<PreLoadingCtr>();
        EventDelegate.Add(preLoadingCtr.offlineBtn.onClick, preLoadingCtr.OnOffline);
    }

    /// <summary>
    /// Scene "SS", loaded additively: the 2D UI, the menu, play and animation controllers that
    /// GameMgr finds by tag, and LoadOverHelper, which tells the loading screen the UI is ready.
    /// </summary>
    private static void BuildMenuAndPlay()
    {
        UIMgr2D ui = new GameObject("UIMgr2D").AddComponent<UIMgr2D>();
        GameObject uiCamera = new GameObject("Camera");
        uiCamera.transform.parent = ui.transform;
        uiCamera.AddComponent<Camera>();
        uiCamera.AddComponent<UICamera>();
        // Saved inactive: PlayPanelCtr.Enter and ShopPanelCtr.ShowIn show them.
        ui.playPanelCtr.gameObject.SetActive(false);
        ui.shopPanelCtr.gameObject.SetActive(false);
        // Components that stand beside a script on its object, found there with GetComponent.
        ui.menuPanelCtr.topGroupCtr.PiggyBtn.gameObject.AddComponent<UIButton>();
        ui.menuPanelCtr.topGroupCtr.PromotBtn.gameObject.AddComponent<UIButton>();
        ui.slot3dUiCtr.spinner.gameObject.AddComponent<UISprite>();
        ui.slot3dUiCtr.spinner.handSprite.gameObject.AddComponent<TweenPosition>();
        // The bars' buttons that the scene wires to their handlers: settings and the festival.
        EventDelegate.Add(ui.menuPanelCtr.bottomGroupCtr.settingBtn.AddComponent<UIButton>().onClick, ui.dlgPanelCtr.ShowSettingDlg);
        UIFestivalBtn festivalBtn = ui.menuPanelCtr.topGroupCtr.festivalBtn;
        EventDelegate.Add(festivalBtn.gameObject.AddComponent<UIButton>().onClick, festivalBtn.OpenFestival);
        // The shop's cue rows lie inside the cue list's scroll view and move with it.
        CueGroupCtr cueGroup = ui.shopPanelCtr.shopGroupCtr.cueGroupCtr;
        cueGroup.itemNodeTf.parent = cueGroup.uiScrollView.transform;
        // So do the achievement list's rows, its placeholders and the real rows put on them.
        AchGroupCtr achGroup = ui.infPanelCtr.achGroupCtr;
        achGroup.itemsTf.parent = achGroup.uiScrollView.transform;
        achGroup.itemHideNodeTf.parent = achGroup.uiScrollView.transform;
        ui.MailDlgCtr.inboxBtn.gameObject.AddComponent<UISprite>();
        ui.MailDlgCtr.giftBoxBtn.gameObject.AddComponent<UISprite>();
        BuildModeCards(ui.menuPanelCtr.MainGroupCtr.mainGroupDragCtr);
        // The mode pages' card carousels, one card a slot.
        ui.menuPanelCtr.eightBall1V1ModesCtr.vsGroupDragCtr.itemSize = 200;
        ui.menuPanelCtr.eightBallTourModdsCtr.vsGroupDragCtr.itemSize = 200;
        ui.menuPanelCtr.nineBall1v1ModesCtr.vsGroupDragCtr.itemSize = 200;
        // The match page: each side's entry fee coin with its label, and the opponent search list's rows.
        VSMatchGroupCtr vsMatch = ui.menuPanelCtr.vsMatchGroupCtr;
        vsMatch.entryFee_UISprites = new UISprite[] { Child<UISprite>(vsMatch.vsContent.transform, "entryFee0"), Child<UISprite>(vsMatch.vsContent.transform, "entryFee1") };
        vsMatch.entryFee_UILabels = new UILabel[] { Child<UILabel>(vsMatch.entryFee_UISprites[0], "label"), Child<UILabel>(vsMatch.entryFee_UISprites[1], "label") };
        vsMatch.mChildren = Rows(vsMatch.oppo_SearchIocn_Node.transform, 3);
        vsMatch.piggySprite.gameObject.AddComponent<TweenScale>();
        // The result page's two talk bubbles, each fading in and out on its own panel.
        foreach (TalkGroupCtr talk in new TalkGroupCtr[] { ui.menuPanelCtr.vsResultGroup1v1Ctr.oppoTalkGroupCtr, ui.menuPanelCtr.vsResultGroup1v1Ctr.selfTalkGroupCtr })
        {
            talk.contentPanel = Child<UIWidget>(talk, "contentPanel").gameObject.AddComponent<DoTweenAnimationPanel>();
        }
        // The tournament's prepare page, a slot for each of the eight players, and its room page, the
        // bracket's seven rooms (0-3 first round, 4-5 semifinals, 6 the final).
        TourPrepareGroupCtr tourPrepare = ui.menuPanelCtr.tourPrepareGroupCtr;
        tourPrepare.piggySprite.gameObject.AddComponent<TweenScale>();
        tourPrepare.PlayerObjs_UIsprites = new UISprite[8];
        tourPrepare.player_UISprites = new UISprite[8];
        for (int i = 0; i < 8; i++)
        {
            tourPrepare.PlayerObjs_UIsprites[i] = Child<UISprite>(tourPrepare, "player" + i);
            tourPrepare.player_UISprites[i] = Child<UISprite>(tourPrepare.PlayerObjs_UIsprites[i], "icon");
        }
        // The friend match page, set up as the match page.
        VsFriendMatchGroupCtr vsFriend = ui.menuPanelCtr.VsFriendMatchGroupCtr;
        vsFriend.piggySprite.gameObject.AddComponent<TweenScale>();
        vsFriend.entryFeeSprites = new UISprite[] { Child<UISprite>(vsFriend.vsContent.transform, "entryFee0"), Child<UISprite>(vsFriend.vsContent.transform, "entryFee1") };
        vsFriend.mChildren = Rows(vsFriend.oppoAvatarCtr.transform.parent, 3);
        // The friend challenge dialogs, the one a friend's challenge opens and the one its answer opens;
        // hidden until then.
        ChallengeByFriendDlgCtr challengeBy = Child<ChallengeByFriendDlgCtr>(ui.dlgPanelCtr, "challengeByFriendDlgCtr");
        challengeBy.avatarNode.gameObject.AddComponent<UIWidget>();
        challengeBy.gameObject.SetActive(false);
        ChallengeFollowUpDlgCtr followUp = Child<ChallengeFollowUpDlgCtr>(ui.dlgPanelCtr, "challengeFollowUpDlgCtr");
        followUp.avatarNode.gameObject.AddComponent<UIWidget>();
        followUp.gameObject.SetActive(false);
        // The dialog that a friend's answer to a request (504) opens; hidden until then.
        FriendAddResultDlgCtr addResult = Child<FriendAddResultDlgCtr>(ui.dlgPanelCtr, "friendAddResultDlgCtr");
        addResult.avatarNode.gameObject.AddComponent<UIWidget>();
        addResult.gameObject.SetActive(false);
        // The notice dialog that a server's notice (501) opens; hidden until then.
        Child<GlobalNoticeDlgCtr>(ui.dlgPanelCtr, "globalNoticeDlgCtr").gameObject.SetActive(false);
        TourVsMatchGroupCtr tourVsMatch = ui.menuPanelCtr.tourVsMatchGroupCtr;
        tourVsMatch.tourRoomCtrs = new TourRoomCtr[7];
        for (int i = 0; i < 7; i++)
        {
            TourRoomCtr room = Child<TourRoomCtr>(tourVsMatch, "room" + i);
            room.id = i;
            Wire(room.tourRoomEnvCtr, "tourRoomCtr", room);
            tourVsMatch.tourRoomCtrs[i] = room;
        }
        BuildOfflineCards(ui.menuPanelCtr.offlineModesCtr);
        BuildTableItems(ui.shopPanelCtr.shopGroupCtr.tableGroupCtr);
        // The cue boxes (Box ids), in the shop's item page and in the buy box dialog.
        ui.shopPanelCtr.shopGroupCtr.itemGroupCtr.items = BoxItems(ui.shopPanelCtr.shopGroupCtr.itemGroupCtr);
        ui.dlgPanelCtr.BuyCueBoxDlgCtr.items = BoxItems(ui.dlgPanelCtr.BuyCueBoxDlgCtr);
        // The cue dialog's four cue pieces, there before its piece view wakes and keeps their places.
        GameObject pieces = new GameObject("fragmentsCtr");
        pieces.SetActive(false);
        pieces.transform.parent = ui.dlgPanelCtr.CueDlgCtr.transform;
        FragmentsCtr fragments = pieces.AddComponent<FragmentsCtr>();
        fragments.fragments = new UISprite[4];
        for (int i = 0; i < fragments.fragments.Length; i++)
        {
            fragments.fragments[i] = Child<UISprite>(fragments, "piece" + i);
        }
        fragments.moveEndAnimation = new Vector3[4];
        pieces.SetActive(true);
        Wire(ui.dlgPanelCtr.CueDlgCtr, "fragmentsCtr", fragments);
        // Each avatar of the scene is an avatar node, a widget its layers sit above.
        foreach (AvatarCtr avatar in ui.GetComponentsInChildren<AvatarCtr>(true))
        {
            avatar.gameObject.AddComponent<UIWidget>();
        }
        // The dialogs' scaled part, and the panel the flying rewards of a closed reward dialog go to.
        foreach (DlgPanel dlg in ui.dlgPanelCtr.GetComponentsInChildren<DlgPanel>(true))
        {
            new GameObject("Content").transform.parent = dlg.transform;
        }
        new GameObject("ShowingWidget").transform.parent = ui.dlgPanelCtr.panel410.transform;
        // The country list's recycled rows, one a country of the data table, in its scroll view.
        ChangeCountryDlgCtr countries = ui.dlgPanelCtr.ChangeCountryDlgCtr;
        countries.wrapContent.transform.parent = countries.scrollView.transform;
        countries.scrollView.movement = UIScrollView.Movement.Vertical;
        for (int i = 0; i < CountryData.datas.Length; i++)
        {
            Child<CountryItem>(countries.wrapContent, "row" + i);
        }
        // The settings' credits page.
        SettingDlgCtr settings = ui.dlgPanelCtr.settingDlgCtr;
        settings.creditsContent.AddComponent<CreditContentCtr>().dlgCtr = settings;
        // The match's chat panel: its tab buttons come back with it.
        ChatGroupCtr chat = ui.playPanelCtr.chatGroupCtr;
        chat.basicObjs = new GameObject[] { chat.wordsBtn.gameObject, chat.emojiBtn.gameObject };
        // Each player's talk bubble: its text and its back lie inside its content, hidden for an emoji.
        foreach (PlayChatGroupCtr bubble in ui.playPanelCtr.GetComponentsInChildren<PlayChatGroupCtr>(true))
        {
            bubble.dsp.transform.parent = bubble.contentObj.transform;
            bubble.bg.transform.parent = bubble.contentObj.transform;
        }
        BuildTutorialSteps(ui.infPanelCtr.tutorialGroupCtr);
        // The play page's five help tips (Var.HELP_* ids), shown one at a time until all are seen.
        HelpInfoGroupCtr help = ui.playPanelCtr.helpInfoGroupCtr;
        help.items = new HelpItemCtr[5];
        for (int i = 0; i < help.items.Length; i++)
        {
            help.items[i] = Child<HelpItemCtr>(help, "item" + i);
            help.items[i].id = i;
        }
        new GameObject("SoundManager").AddComponent<SoundManager>();
        Tagged<MenuSceneCtr>("MenuSceneCtr");
        PlaySceneCtr playSceneCtr = Tagged<PlaySceneCtr>("PlaySceneCtr");
        playSceneCtr.poolCtr.playSceneCtr = playSceneCtr;
        // The 3D camera turns the cue, its follow target, to its heading.
        Wire(playSceneCtr.camera3D.gameObject.AddComponent<CameraSF>(), "target", playSceneCtr.poolCtr.cueCtr.transform);
        // The top view's camera, the main camera, looks down on the table's centre, the table's length across the screen.
        playSceneCtr.camera2D.gameObject.tag = "MainCamera";
        playSceneCtr.camera2D.transform.position = new Vector3(0f, 100f, 0f);
        playSceneCtr.camera2D.transform.rotation = Quaternion.Euler(90f, -90f, 0f);
        playSceneCtr.camera2D.orthographic = true;
        BuildTouchTargets(ui.playPanelCtr, playSceneCtr.poolCtr);
        // The break-off area drawn on the table (its mesh flashes while the cue ball may be placed).
        new GameObject("area").AddComponent<MeshRenderer>().transform.parent = playSceneCtr.poolCtr.breakOffArea.transform;
        // The table's cloths, one for each table of the data table (by its icon id), the chosen one shown.
        playSceneCtr.tableCtr.tables = new GameObject[4];
        for (int i = 0; i < playSceneCtr.tableCtr.tables.Length; i++)
        {
            playSceneCtr.tableCtr.tables[i] = Child<MeshRenderer>(playSceneCtr.tableCtr, "cloth" + i).gameObject;
        }
        // The reward boxes that open on screen: the three cue boxes (Box ids) and the festival's letter box.
        BoxAnimationCtr boxAnimation = playSceneCtr.boxAnimationCtr;
        boxAnimation.boxes = new GameObject[4];
        boxAnimation.renders = new Renderer[4];
        for (int i = 0; i < boxAnimation.boxes.Length; i++)
        {
            boxAnimation.renders[i] = Child<MeshRenderer>(boxAnimation, "box" + i);
            boxAnimation.boxes[i] = boxAnimation.renders[i].gameObject;
        }
        // The animation scene films the play scene's table with the play scene's cameras.
        AnimationSceneCtr animationSceneCtr = Tagged<AnimationSceneCtr>("AnimationSceneCtr");
        Wire(animationSceneCtr, "poolCtr", playSceneCtr.poolCtr);
        Wire(animationSceneCtr, "camera2D", playSceneCtr.camera2D);
        Wire(animationSceneCtr, "camera3D", playSceneCtr.camera3D);
        Animation watch = animationSceneCtr.cameraWatchCtr.playCamera.gameObject.AddComponent<Animation>();
        foreach (string clip in new string[] { "cam_02", "cam_03", "cam_04" })
        {
            watch.AddClip(new AnimationClip(), clip);
        }
        // The slot machine's three wheels and its UI, which UIMgr2D holds too.
        SlotCtr slotCtr = new GameObject("SlotCtr").AddComponent<SlotCtr>();
        Wire(slotCtr, "slotUICtr", ui.slot3dUiCtr);
        Wire(slotCtr, "slotFree", Child<SlotFree3dCtr>(slotCtr, "slotFree"));
        Wire(slotCtr, "slotPay", Child<SlotPay3dCtr>(slotCtr, "slotPay"));
        Wire(slotCtr, "slotFestival", Child<SlotFestival3dCtr>(slotCtr, "slotFestival"));
        // Each wheel's slow-down: the share of its last turns covered, decelerating evenly to the stop.
        foreach (string wheel in new string[] { "slotFree", "slotPay", "slotFestival" })
        {
            slotCtr.transform.Find(wheel).GetComponent<Slot3dCtr>().animCurve = new AnimationCurve(new Keyframe(0f, 0f, 2f, 2f), new Keyframe(1f, 1f, 0f, 0f));
        }
        // The event page: the content Page shows, and the daily task view's slots, one a task.
        new GameObject("Content").transform.parent = ui.eventView.transform;
        DailyTaskView dailyTasks = ui.eventView.contentView.dailyTaskView;
        dailyTasks.taskParents = new Transform[3];
        for (int i = 0; i < dailyTasks.taskParents.Length; i++)
        {
            dailyTasks.taskParents[i] = new GameObject("Task" + i).transform;
            dailyTasks.taskParents[i].parent = dailyTasks.transform;
        }
        // The reward dialog's first reward slot (cloned for more rewards) and its five reward places.
        UniverseDlgCtr rewardDlg = ui.dlgPanelCtr.UniverseDlgCtr;
        rewardDlg.itemObjs.Add(Child<PackRewardItem>(rewardDlg, "rewardItem0"));
        rewardDlg.reward5Poses = new System.Collections.Generic.List<Vector3> { new Vector3(0, 0, 0), new Vector3(-200, 0, 0),
            new Vector3(200, 0, 0), new Vector3(-400, 0, 0), new Vector3(400, 0, 0) };
        ui.MailDlgCtr.InboxMgr.MailContentMgr.attachGrid.maxPerLine = 5;
        // The friend lists and the chat log lie inside their scroll views, which clip them, and scroll up and down.
        InScrollView(ui.FriendDlgCtr.itemGrid, ui.FriendDlgCtr.scrollView);
        InScrollView(ui.FriendDlgCtr.chatCtr.grid, ui.FriendDlgCtr.chatCtr.scrollView);
        InScrollView(ui.dlgPanelCtr.AddFriendDlgCtr.itemGrid, ui.dlgPanelCtr.AddFriendDlgCtr.scrollView);
        InScrollView(ui.dlgPanelCtr.FriendReqDlgCtr.itemGrid, ui.dlgPanelCtr.FriendReqDlgCtr.scrollView);
        // Their scroll bars follow those lists.
        ScrollBarFor(ui.FriendDlgCtr.scrollBar, ui.FriendDlgCtr.scrollView, ui.FriendDlgCtr.itemGrid);
        ScrollBarFor(ui.FriendDlgCtr.chatCtr.scrollBar, ui.FriendDlgCtr.chatCtr.scrollView, ui.FriendDlgCtr.chatCtr.grid);
        // The result dialog's button text.
        new GameObject("label").AddComponent<UILabel>().transform.parent = ui.dlgPanelCtr.operationResponseDlgCtr.okBtn.transform;
        // The rank page's three prizes of the week.
        RankTopGroupCtr rankTop = ui.infPanelCtr.rankGroupCtr.rankTopGroupCtr;
        rankTop.prizes_UISprite = new UISprite[3];
        rankTop.prizes_UILabel = new UILabel[3];
        for (int i = 0; i < 3; i++)
        {
            rankTop.prizes_UISprite[i] = Child<UISprite>(rankTop, "prize" + i);
            rankTop.prizes_UILabel[i] = Child<UILabel>(rankTop.prizes_UISprite[i], "num");
        }
        // The letter dialog's slots, one for each letter the festival sells (ActivityGoodsPrice, activity 2): A and C.
        FestivalGetLetterDlgCtr getLetter = ui.dlgPanelCtr.FestivalGetLetterDlgCtr;
        getLetter.letters = new LetterChangeableItem[] { Child<LetterChangeableItem>(getLetter.content.transform, "letterA"), Child<LetterChangeableItem>(getLetter.content.transform, "letterC") };
        getLetter.letters[1].Id = 2;
        // The hamper's nine cards.
        FestivalUIHamperCtrl hamper = ui.FestivalUiHamperCtrl;
        hamper.cards = new FestivalHamperCard[9];
        for (int i = 0; i < hamper.cards.Length; i++)
        {
            hamper.cards[i] = Child<FestivalHamperCard>(hamper.cardParent, "card" + i);
        }
        // Its cost label sits on a button of the cost group, which the page hides and shows.
        Transform costGroup = new GameObject("costGroup").transform;
        costGroup.parent = hamper.transform;
        Transform costBtn = new GameObject("costBtn").transform;
        costBtn.parent = costGroup;
        hamper.costLabel.transform.parent = costBtn;
        new GameObject("LoadOverHelper").AddComponent<LoadOverHelper>();
    }

    /// <summary>
    /// The main menu's mode cards, named "id_Name" (MainGroupDragCtr removes "3_Push"); a tap on a
    /// card's button picks its mode.
    /// </summary>
    private static void BuildModeCards(MainGroupDragCtr drag)
    {
        drag.itemSize = 200;
        string[] names = { "0_8Ball1V1", "1_8BallTour", "2_9Ball1V1", "5_Offline8Ball", "6_Offline9Ball", "4_MoreGame", "3_Push" };
        foreach (string name in names)
        {
            MainGroupBtn card = Child<MainGroupBtn>(drag.containerTf, name);
            card.id = name[0] - '0';
            card.mainGroupDragCtr = drag;
            EventDelegate.Add(card.btn.onClick, card.OnDone);
        }
    }

    /// <summary>
    /// The play page's drag area over the table (drag or tap to aim, fling to turn the 3D view), and
    /// what its touches are cast against: the cue ball's move box, which follows the ball on the
    /// cloth, and a pocket picker over each pocket (PoolRule's pocket ids) on the balls' plane.
    /// </summary>
    private static void BuildTouchTargets(PlayPanelCtr playPanel, PoolCtr poolCtr)
    {
        GameObject dragPanel = new GameObject("playDragPanelCtr");
        dragPanel.transform.parent = playPanel.transform;
        dragPanel.AddComponent<UIWidget>();
        dragPanel.AddComponent<PlayDragPanelCtr>();
        float ballRadius = PoolRule.BALL_RADIUS * PoolCtr.REAL_SIMULATOR_SCALE;
        BoxCollider box = poolCtr.ballMoveBox.AddComponent<BoxCollider>();
        box.center = new Vector3(0f, ballRadius, 0f);
        box.size = Vector3.one * ballRadius * 4f;
        poolCtr.ballMoveBox.layer = LayerMask.NameToLayer(MLayer.MoveSelectBox);
        PocketPickCtr pocketPick = poolCtr.pocketPickCtr;
        pocketPick.transform.localPosition = poolCtr.ballsNodeInitPos * PoolRule.BALL_S;
        PoolRule rule = new PoolRule();
        pocketPick.pickers = new PocketPicker[rule.getHoleCount()];
        for (int i = 0; i < pocketPick.pickers.Length; i++)
        {
            Vector3 hole = rule.getHolePos(i);
            PocketPicker picker = Child<PocketPicker>(pocketPick, "picker" + i);
            picker.id = i;
            picker.gameObject.layer = LayerMask.NameToLayer(MLayer.PocketPick);
            picker.gameObject.AddComponent<MeshRenderer>();
            SphereCollider sphere = picker.gameObject.AddComponent<SphereCollider>();
            sphere.radius = hole.z * PoolCtr.REAL_SIMULATOR_SCALE;
            Wire(picker, "sphereCollider", sphere);
            picker.transform.localPosition = new Vector3(hole.y, 0f, hole.x) * PoolCtr.REAL_SIMULATOR_SCALE;
            pocketPick.pickers[i] = picker;
        }
    }

    /// <summary>
    /// The offline mode panel's two cards: against the computer, and against a friend on this device.
    /// </summary>
    private static void BuildOfflineCards(OfflineModesCtr offline)
    {
        OffLineModeCardBtn vsAI = Child<OffLineModeCardBtn>(offline, "vsAI");
        OffLineModeCardBtn vsFriend = Child<OffLineModeCardBtn>(offline, "vsFriend");
        vsAI.vsAI = true;
        vsFriend.vsAI = false;
        offline.btns = new OffLineModeCardBtn[] { vsAI, vsFriend };
    }

    /// <summary>
    /// The shop's table cloth pages, one for each table of the data table, items[i] showing table i.
    /// </summary>
    private static void BuildTableItems(TableGroupCtr tables)
    {
        tables.items = new TableItem[4];
        for (int i = 0; i < tables.items.Length; i++)
        {
            tables.items[i] = Child<TableItem>(tables.tableScrollCtr.containerTf, "Table" + i);
            tables.items[i].id = i;
            // The bonus label sits in the row's own bonus widget, hidden for an owned table.
            tables.items[i].addCoin_UILabel.transform.parent = Child<UIWidget>(tables.items[i], "addCoin").transform;
        }
        tables.tableScrollCtr.tableGroupCtr = tables;
    }

    /// <summary>
    /// The play tutorial's steps, linked in order; from step 2 the top view goes through the
    /// 3D-to-2D step. Each step is hidden until TutorialGroupCtr shows it.
    /// </summary>
    private static void BuildTutorialSteps(TutorialGroupCtr tutorial)
    {
        TutorialStep[] steps = new TutorialStep[]
        {
            Step<TutorialStep0>(tutorial, 0), Step<TutorialStep1>(tutorial, 1), Step<TutorialStep2>(tutorial, 2),
            Step<TutorialStep3>(tutorial, 3), Step<TutorialStep4>(tutorial, 4)
        };
        for (int i = 0; i < steps.Length; i++)
        {
            steps[i].backStep = i > 0 ? steps[i - 1] : null;
            steps[i].nextStep = i + 1 < steps.Length ? steps[i + 1] : null;
        }
        TutorialStep to2D = Step<TutorialStep3DTo2D>(tutorial, 5);
        to2D.backStep = steps[2];
        to2D.nextStep = steps[3];
        ((TutorialStep2)steps[2]).tutoiral2DStart = to2D;
        tutorial.steps = steps;
    }

    private static T Step<T>(TutorialGroupCtr tutorial, int stepId) where T : TutorialStep
    {
        GameObject go = new GameObject("Step" + stepId);
        go.transform.parent = tutorial.transform;
        T step = go.AddComponent<T>();
        step.stepId = stepId;
        go.SetActive(false);
        return step;
    }

    /// <summary>
    /// Points a script's inspector field at an object of the scene, as the scene data does, and
    /// drops the stand-in child the engine made for that field.
    /// </summary>
    private static void Wire(Component owner, string field, Component target)
    {
        FieldInfo f = owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        Component made = f.GetValue(owner) as Component;
        if (made != null && made != target && made.transform.parent == owner.transform)
        {
            Object.DestroyImmediate(made.gameObject);
        }
        f.SetValue(owner, target);
    }

    private static void InScrollView(UIBetterGrid grid, UIScrollView scrollView)
    {
        grid.transform.parent = scrollView.transform;
        scrollView.movement = UIScrollView.Movement.Vertical;
    }

    private static CueBoxItem[] BoxItems(Component group)
    {
        CueBoxItem[] items = new CueBoxItem[BoxData.NUM];
        for (int i = 0; i < items.Length; i++)
        {
            items[i] = Child<CueBoxItem>(group, "box" + i);
            items[i].id = i;
        }
        return items;
    }

    /// <summary>
    /// A list's scroll bar: the bar's two widgets, each with the collider it is dragged by.
    /// </summary>
    private static void ScrollBarFor(UIScrollBarForBetterGrid bar, UIScrollViewForBetterGrid scrollView, UIBetterGrid grid)
    {
        Wire(bar, "ScrollView", scrollView);
        Wire(bar, "BetterGrid", grid);
        Wire(bar, "ScrollViewPanel", scrollView.panel);
        bar.ScrollBar.backgroundWidget = Child<UISprite>(bar.ScrollBar, "background");
        bar.ScrollBar.foregroundWidget = Child<UISprite>(bar.ScrollBar, "foreground");
        bar.ScrollBar.backgroundWidget.gameObject.AddComponent<BoxCollider>();
        bar.ScrollBar.foregroundWidget.gameObject.AddComponent<BoxCollider>();
    }

    private static T Child<T>(Component parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go.AddComponent<T>();
    }

    private static Transform[] Rows(Transform parent, int count)
    {
        Transform[] rows = new Transform[count];
        for (int i = 0; i < count; i++)
        {
            rows[i] = new GameObject("row" + i).transform;
            rows[i].parent = parent;
        }
        return rows;
    }

    private static T Tagged<T>(string tag) where T : Component
    {
        GameObject go = new GameObject(tag);
        go.tag = tag;
        return go.AddComponent<T>();
    }

    /// <summary>
    /// The active objects under path (or every root) as an indented tree, with each label's text.
    /// </summary>
    public static string Show(string path)
    {
        StringBuilder sb = new StringBuilder();
        if (path != null)
        {
            GameObject go = Program.Find(path);
            if (go == null)
            {
                return "not found: " + path + "\n";
            }
            Show(go.transform, 0, sb);
            return sb.ToString();
        }
        foreach (GameObject go in Object.FindObjectsOfType<GameObject>())
        {
            if (go.transform.parent == null)
            {
                Show(go.transform, 0, sb);
            }
        }
        return sb.ToString();
    }

    private static void Show(Transform t, int depth, StringBuilder sb)
    {
        if (!t.gameObject.activeInHierarchy)
        {
            return;
        }
        sb.Append(' ', depth * 2).Append(t.name);
        UILabel label = t.GetComponent<UILabel>();
        if (label != null)
        {
            sb.Append(" \"").Append((label.text ?? "").Replace("\n", "\\n")).Append('"');
        }
        sb.Append('\n');
        for (int i = 0; i < t.childCount; i++)
        {
            Show(t.GetChild(i), depth + 1, sb);
        }
    }
}
