using System;
using System.Collections.Generic;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;
using Xunit;

/// <summary>
/// Rewards, events and the player's own pages, each run from the menu as the player taps them, with the
/// request answered by the server stand-in and its reply handled by the game.
/// </summary>
[Collection("Engine")]
public class RewardTests : IDisposable
{
    /// <summary>
    /// One frame's time, for steps where a tap's effect is expected on the very next frame rather
    /// than after a reply.
    /// </summary>
    private const float FRAME = GameSession.FRAME;

    /// <summary>
    /// xUnit builds a new instance of the class for each test, so each test has its own session,
    /// and Dispose ends it.
    /// </summary>
    private readonly GameSession m_Session = new GameSession();

    public void Dispose()
    {
        m_Session.Dispose();
    }

    /// <summary>
    /// Calls GameData.Instance() on every read, so it always gives the current player data object
    /// rather than one kept from earlier.
    /// </summary>
    private static PlayerData Player
    {
        get { return GameData.Instance().playerData; }
    }

    private static DlgPanelCtr Dlgs
    {
        get { return UIMgr2D.Instance().dlgPanelCtr; }
    }

    private static MenuPanelCtr Menu
    {
        get { return UIMgr2D.Instance().menuPanelCtr; }
    }

    /// <summary>
    /// What the player did elsewhere (games played...), counted by the server as a match end counts it.
    /// </summary>
    private static void ServerCounts(string visitName, int times)
    {
        // Handlers.Count is the same counting a match end does, so the next activity reply reports
        // the progress as if the games had been played.
        lock (GameServer.Server.g_Lock)
        {
            GameServer.Handlers.Count(GameServer.Server.Find(Player.id), visitName, times);
        }
    }

    /// <summary>
    /// The player's name as the server keeps it.
    /// </summary>
    private static string ServerName()
    {
        // Read under the lock, so the name is the server's copy and not the client's label.
        lock (GameServer.Server.g_Lock)
        {
            return GameServer.Server.Find(Player.id).m_Name;
        }
    }

    /// <summary>
    /// Sums Num over all letter kinds: letters of two kinds with Num 2 and 1 give 3, and an empty
    /// dictionary gives 0. Any new letter raises the total, so the test does not have to know which
    /// kind a box gives.
    /// </summary>
    private static int Letters(FestivalModel festival)
    {
        int n = 0;
        foreach (com.zenradex.proto.CCItem letter in festival.LetterItemsDict.Values)
        {
            n += letter.Num;
        }
        return n;
    }

    [Fact]
    public void DailyBonusAndFreeCoinsAddCoins()
    {
        m_Session.StartInMenu();
        List<int> states = Player.other_data.dailyBouns_States;
        // Takes the first day still in the not-collected state; IndexOf gives -1 when none is,
        // which the next assert reports.
        int day = states.IndexOf((int)DailyBounsStates.BOUNS_NOT_GET);
        Assert.True(day >= 0, "no daily bonus to collect");

        Menu.topGroupCtr.dailyBouns_Btn.SendMessage("OnClick");
        Engine.Step(FRAME);
        DailyBounsDlgCtr dlg = Dlgs.dailyBounsDlgCtr;
        Assert.True(dlg.M_IsVisible, Scenes.Show(null));

        long coin = Player.coin;
        // Uses the day's index in the states list as the child index in the dialog's item
        // container.
        DailyBounsItem item = dlg.itemsObj.transform.GetChild(day).GetComponent<DailyBounsItem>();
        Assert.True(item.gameObject.activeInHierarchy, Scenes.Show(null));
        item.OnGet();
        // Polls the states list read before the tap until that day reads as collected, then checks
        // that the coins went up.
        Assert.True(GameSession.RunUntil(() => states[day] == (int)DailyBounsStates.BOUNS_GETTED, 5f), Scenes.Show(null));
        Assert.True(Player.coin > coin);

        // The hourly free coins: the SystemRewards row the dialog shows, then the button waits an hour.
        coin = Player.coin;
        Menu.topGroupCtr.freeCoin_UIBtn.SendMessage("OnClick");
        Assert.True(GameSession.RunUntil(() => Player.coin > coin, 5f), Scenes.Show(null));
        // The gain must equal the amount in system reward row 1 exactly, not merely be positive.
        Assert.Equal(coin + SystemRewardsData.GetSystemRewardsDataById(1).m_Num, Player.coin);
        long left = Player.other_data.free_coin_end_time - TimeUtil.CurrentTimeMills_Server();
        // 3,600,000 ms is one hour; the ±10,000 ms window leaves room for frames run and clock
        // drift. For example, an end time 3,598,000 ms ahead still passes.
        Assert.InRange(left, 3590000, 3610000);
    }

    [Fact]
    public void QueuedRewardsShowOneAfterAnotherAndAnEmptyQueueShowsNone()
    {
        m_Session.StartInMenu();
        RewardDlgCtr dlg = Dlgs.rewardDlgCtr;
        List<RewardDlgData> rewards = new List<RewardDlgData>();
        // Builds two rewards, with amounts 200 and then 300. Only the third Update argument
        // changes, and it is what the itemNum label shows.
        for (int num = 200; num <= 300; num += 100)
        {
            RewardDlgData reward = RewardDlgData.Instance().pool.Obtain();
            reward.Update(0, 0, num);
            rewards.Add(reward);
        }
        dlg.StartShowRewardData(rewards);
        // The condition is never true, so this just runs one second of frames for the dialog to
        // come up; the returned false is ignored.
        GameSession.RunUntil(() => false, 1f);
        Assert.Equal("200", dlg.itemNum_UILabel.text);

        // Closed, the next reward takes its place and the dialog is still shown.
        dlg.OnClose();
        // Closing the first reward must bring the second into the same dialog, not hide it.
        Assert.True(GameSession.RunUntil(() => dlg.itemNum_UILabel.text == "300", 3f), Scenes.Show(null));
        GameSession.RunUntil(() => false, 1f);
        Assert.True(dlg.M_IsVisible && dlg.IsShowing && dlg.gameObject.activeInHierarchy);
        dlg.OnClose();
        Assert.True(GameSession.RunUntil(() => !dlg.M_IsVisible && !dlg.gameObject.activeInHierarchy, 3f), Scenes.Show(null));

        // A pack with no rewards in it shows nothing.
        dlg.StartShowRewardData(new List<RewardDlgData>());
        // Checked with no frames stepped: an empty list must not show the dialog at all, not even
        // for a moment.
        Assert.False(dlg.IsShowing || dlg.M_IsVisible || dlg.gameObject.activeInHierarchy);
    }

    [Fact]
    public void EventsViewShowsDailyTasksAndCollectOneGivesItsReward()
    {
        m_Session.StartInMenu();
        // Three games are counted on the server before the request, so the reply's first task
        // should show progress 3.
        ServerCounts("ACT_VN_PLAY_GAMES", 3);
        EventModel model = (ModuleManager.Instance.GetModule(ModuleDef.EventModule) as EventModule).Model;
        NetMgr.Instance().GetActivityRequest();
        // Waiting for progress 3, and not just for any tasks, shows that this reply came after the
        // count.
        Assert.True(GameSession.RunUntil(() => model.DailyTaskItemModels.Count > 0 && model.DailyTaskItemModels[0].Progress == 3, 5f));
        int tasks = model.DailyTaskItemModels.Count;

        // The bottom bar's daily task button opens the event page.
        EventView view = UIMgr2D.Instance().eventView;
        Menu.bottomGroupCtr.dailyTask_Btn.SendMessage("OnClick");
        Engine.Step(FRAME);
        DailyTaskView taskView = view.contentView.dailyTaskView;
        Assert.True(taskView.gameObject.activeInHierarchy, Scenes.Show(null));
        // The page must show one item for each task in the model.
        Assert.Equal(tasks, taskView._items.Count);

        // The task's reward (EventDailyTask: 1000 coins) comes with the reply.
        long coin = Player.coin;
        taskView._items[0].OnCollect();
        // A collected task leaves the list, so the count drops by exactly one.
        Assert.True(GameSession.RunUntil(() => taskView._items.Count == tasks - 1, 5f), Scenes.Show(null));
        Assert.Equal(coin + 1000, Player.coin);
        // The top bar's label updates after the model, so it gets its own wait.
        Assert.True(GameSession.RunUntil(() => Menu.topGroupCtr.coin_UILabel.text == (coin + 1000).ToString(), 5f), Menu.topGroupCtr.coin_UILabel.text);
    }

    [Fact]
    public void FestivalOpensWithItsCoinsAndALetterBoxGivesLetters()
    {
        m_Session.StartInMenu();
        // Two games played: the festival task pays its festival coins, the price of a letter box.
        ServerCounts("ACT_VN_PLAY_GAMES", 2);
        FestivalModel festival = (ModuleManager.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule).Model;
        NetMgr.Instance().GetActivityRequest();
        // Waits until the festival coins exactly match the box cost, so that opening one box
        // should use them all up.
        Assert.True(GameSession.RunUntil(() => festival.Inited && festival.CoinNum == festival.OpenLetterBoxCost.Num, 5f));

        Assert.True(Menu.topGroupCtr.festivalBtn.gameObject.activeInHierarchy);
        Menu.topGroupCtr.festivalBtn.SendMessage("OnClick");
        Engine.Step(FRAME);
        FestivalUICtr festivalUI = UIMgr2D.Instance().festivalUICtr;
        Assert.True(festivalUI.M_IsVisible, Scenes.Show(null));

        int letters = Letters(festival);
        festivalUI.OnOpenBox();
        Assert.True(GameSession.RunUntil(() => Letters(festival) > letters, 5f), Scenes.Show(null));
        // Because the coins equaled the cost, one opened box leaves zero.
        Assert.Equal(0, festival.CoinNum);
    }

    [Fact]
    public void HamperOpensForItsCoinsAndACardIsBoughtWithGems()
    {
        m_Session.StartInMenu();
        // Three wins' hamper coins, the price of a hamper box.
        lock (GameServer.Server.g_Lock)
        {
            GameServer.Player.AddGoods(GameServer.Server.Find(Player.id).Goods(EventModule.ActivityId), 1000, 0, 3 * GameServer.Handlers.HAMPER_COINS_PER_WIN);
        }
        HamperModel model = (ModuleManager.Instance.GetModule(ModuleDef.HamperModule) as HamperModule).Model;
        NetMgr.Instance().GetActivityRequest();
        // Uses >= here, so a hamper that already held coins still lets the box be opened.
        Assert.True(GameSession.RunUntil(() => model.OpenHamperBoxCost != null && model.HamperCoin >= model.OpenHamperBoxCost.Num, 5f));

        Menu.bottomGroupCtr.hamperBtn.SendMessage("OnClick");
        Engine.Step(FRAME);
        FestivalOpenHamperDlgCtr openDlg = Dlgs.FestivalOpenHamperDlgCtr;
        Assert.True(openDlg.M_IsVisible, Scenes.Show(null));
        openDlg.OnOpen();
        FestivalUIHamperCtrl hamper = UIMgr2D.Instance().FestivalUiHamperCtrl;
        // Waits until the hamper shows one card for each item the model holds.
        Assert.True(GameSession.RunUntil(() => hamper.M_IsVisible && model.HamperItems.Count == hamper.cards.Length, 5f), Scenes.Show(null));

        // The cards are shuffled, then one is opened for gems and its prize is the player's.
        hamper.OnStart();
        // The hand sprite being active is taken as the sign that the shuffle is over and a card
        // can be picked.
        Assert.True(GameSession.RunUntil(() => hamper.handSprite.gameObject.active, 5f));
        long gem = Player.gem;
        long coin = Player.coin;
        int cost = model.OpenCost.Num;
        hamper.OnOpenCard(hamper.cards[0]);
        // The model's Step going back to 0 and the first item holding a prize mark the reply as
        // handled.
        Assert.True(GameSession.RunUntil(() => model.Step == 0 && model.HamperItems[0].HasItem, 5f), Scenes.Show(null));
        com.zenradex.proto.CCHamperItem opened = model.HamperItems[0];
        // A prize of type 1 adds to gems and type 0 to coins. For example, a cost of 10 and a
        // type-1 prize of 50 gives gems + 40 and unchanged coins.
        Assert.Equal(gem - cost + (opened.Item.Type == 1 ? opened.Item.Num : 0), Player.gem);
        Assert.Equal(coin + (opened.Item.Type == 0 ? opened.Item.Num : 0), Player.coin);
    }

    [Fact]
    public void AchievementCollectGivesItsReward()
    {
        m_Session.StartInMenu();
        // 8-ball games counted as a match end counts them, up to the achievement's first level.
        Achievement games = AchievementMgr.Instance().GetAchById(AchVisitId.VS_8BALL_1V1_TIMES);
        // Counting the achievement's first target number of games should unlock level 1, and the
        // assert checks that CheckUnlock reports it.
        Assert.True(AchievementMgr.Instance().CheckUnlock(AchVisitId.VS_8BALL_1V1_TIMES, games.TargetNum1));

        Menu.bottomGroupCtr.ach_Btn.SendMessage("OnClick");
        AchGroupCtr achGroup = UIMgr2D.Instance().infPanelCtr.achGroupCtr;
        AchItem item = null;
        // Finds the achievement's row by its name label, and only once its collect sprite is
        // showing.
        Assert.True(GameSession.RunUntil(() => (item = Array.Find(achGroup.GetComponentsInChildren<AchItem>(),
            x => x.name_UILabel.text == games.Name && x.collect_UISprite.gameObject.activeInHierarchy)) != null, 5f), Scenes.Show(null));

        long coin = Player.coin;
        item.OnCollect();
        // The coins rise by exactly the first level's reward, and the achievement then stands at
        // level 1.
        Assert.True(GameSession.RunUntil(() => Player.coin == coin + games.RewardNum1, 5f), Scenes.Show(null));
        Assert.Equal(1, games.Lv);
    }

    [Fact]
    public void RankPageListsTheServersWeeklyWinners()
    {
        m_Session.StartInMenu();
        string top;
        int players;
        lock (GameServer.Server.g_Lock)
        {
            // The players are copied and sorted by weekly winnings, highest first, so all[0] is
            // the expected top row.
            List<GameServer.Player> all = new List<GameServer.Player>(GameServer.Server.g_Players.Values);
            all.Sort((a, b) => b.m_WeeklyWinnings.CompareTo(a.m_WeeklyWinnings));
            top = all[0].m_Name;
            // The page lists at most 50 players: with 30 on the server it expects 30 rows, and
            // with 80 it expects 50.
            players = Math.Min(50, all.Count);
        }

        Menu.bottomGroupCtr.rank_Btn.SendMessage("OnClick");
        Engine.Step(FRAME);
        RankGroupCtr rank = UIMgr2D.Instance().infPanelCtr.rankGroupCtr;
        Assert.True(rank.M_IsVisible, Scenes.Show(null));
        // Only active rows are counted; inactive children of the grid are left out.
        RankItem[] rows = Array.FindAll(rank.grid.GetComponentsInChildren<RankItem>(), x => x.gameObject.activeInHierarchy);
        Assert.Equal(players, rows.Length);
        Assert.Equal(top, rows[0].name_UILabel.text);

        // A new player played no game last week: no result, no prize.
        rank.rankTopGroupCtr.OnLastWeekResult();
        Engine.Step(FRAME);
        // The special tip dialog must show instead of the rank result dialog.
        Assert.True(Dlgs.specialTipDlgCtr.M_IsVisible, Scenes.Show(null));
        Assert.False(Dlgs.rankResultDlgCtr.M_IsVisible);
    }

    [Fact]
    public void RankPageGivesTheTopThreeTheirOwnMedals()
    {
        m_Session.StartInMenu();
        Menu.bottomGroupCtr.rank_Btn.SendMessage("OnClick");
        Engine.Step(FRAME);
        RankGroupCtr rank = UIMgr2D.Instance().infPanelCtr.rankGroupCtr;
        RankItem[] rows = Array.FindAll(rank.grid.GetComponentsInChildren<RankItem>(), x => x.gameObject.activeInHierarchy);
        Assert.True(rows.Length >= 3, Scenes.Show(null));

        // Row 0 is the week's best player, so it wears the first-place medal.
        Assert.Equal("no1_Icon", rows[0].rankId_UISprite.spriteName);
        // Rows 1 and 2 must have the second and third medals.
        Assert.Equal("no2_Icon", rows[1].rankId_UISprite.spriteName);
        Assert.Equal("no3_Icon", rows[2].rankId_UISprite.spriteName);
    }

    [Fact]
    public void ProfileChangeNameIsKeptByTheServer()
    {
        m_Session.StartInMenu();
        Menu.topGroupCtr.OnShowPlayerInf();
        Engine.Step(FRAME);
        PlayerInfGroupCtr info = UIMgr2D.Instance().infPanelCtr.playerInfGroupCtr;
        Assert.True(info.M_IsVisible, Scenes.Show(null));

        info.OnChangeName();
        Engine.Step(FRAME);
        ChangeNameDlgCtr dlg = Dlgs.changeNameDlgCtr;
        Assert.True(dlg.M_IsVisible, Scenes.Show(null));
        // Sets the input's value directly, then submits and finishes as the dialog's buttons
        // would.
        dlg.uiInput.value = "Pool Shark";
        dlg.OnSubmit();
        dlg.OnDone();

        // Waits for the server's copy of the name first, then for the top bar label that the reply
        // updates.
        Assert.True(GameSession.RunUntil(() => ServerName() == "Pool Shark", 5f));
        Assert.True(GameSession.RunUntil(() => Menu.topGroupCtr.name_UILabel.text == "Pool Shark", 5f), Scenes.Show(null));
        // The country, picked from the list and confirmed.
        info.OnChangeCountry();
        Engine.Step(FRAME);
        // Picks the country by its display name; its data.Id is what the player's region must
        // become.
        CountryItem germany = Array.Find(Dlgs.ChangeCountryDlgCtr.GetComponentsInChildren<CountryItem>(), c => c.data.Name == "Germany");
        germany.SendMessage("OnClick");
        Dlgs.ChangeCountryDlgCtr.OnOk();
        // Both the picker's OK and then the confirm dialog's OK are needed before the change is
        // sent.
        Dlgs.ConfirmCountryDlgCtr.OnOk();
        Assert.True(GameSession.RunUntil(() => Player.region == germany.data.Id, 5f), Scenes.Show(null));
    }

    [Fact]
    public void SettingsTurnMusicAndSoundOffAndKeepIt()
    {
        m_Session.StartInMenu();
        Menu.bottomGroupCtr.settingBtn.SendMessage("OnClick");
        Engine.Step(FRAME);
        SettingDlgCtr dlg = Dlgs.settingDlgCtr;
        Assert.True(dlg.M_IsVisible, Scenes.Show(null));

        // Each call toggles once, so the OFF sprites asserted next show that both settings started
        // on in a fresh session.
        dlg.OnMusic();
        dlg.OnSound();
        Engine.Step(FRAME);
        Assert.Equal(SpriteName.OFF_BTN, dlg.music_UISprite.spriteName);
        Assert.Equal(SpriteName.OFF_BTN, dlg.sound_UISprite.spriteName);
        dlg.OnCreadit();
        // Opening the credits must fill their label with text.
        Assert.NotEmpty(dlg.creditsContent.GetComponent<CreditContentCtr>().credit_UILabel.text);

        // Kept when the game goes to the background.
        GameMgr.Instance().SendMessage("OnApplicationFocus", false);
        // Loading by prefsKey shows that the focus-loss handler saved both settings off.
        SettingData saved = RWData.Load<SettingData>(SettingData.prefsKey);
        Assert.False(saved.musicOn);
        Assert.False(saved.soundOn);
    }
}
