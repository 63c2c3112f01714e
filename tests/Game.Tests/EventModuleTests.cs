using System.Collections.Generic;
using com.zenradex.proto;
using PeldeRia.ConfigData;
using PeldeRia.GameItem;
using PeldeRia.VALVIVIO.Framework;
using Xunit;

[Collection("Engine")]
public class EventModuleTests
{
    // Replies pass through their bytes, as NetMgr parses them from the socket.
    private static CCGetActivityResponse ActivityReply(long now)
    {
        CCActivityContentDataItem task5 = CCActivityContentDataItem.CreateBuilder().SetId(5).SetProgress(3).Build();
        CCActivityContentDataItem task6 = CCActivityContentDataItem.CreateBuilder().SetId(6).SetProgress(1).Build();
        CCActivityContentDataItem redeem = CCActivityContentDataItem.CreateBuilder().SetId(100).SetProgress(2).Build();
        CCComActivityData comData = CCComActivityData.CreateBuilder()
            .SetComDailyActData(CCComDailyActivityData.CreateBuilder().AddContentDataItems(task5).AddContentDataItems(task6).SetWinTimes(4))
            .SetComComActData(CCComComActivityData.CreateBuilder()
                .AddTypeDataItems(CCComComActTypeDataItem.CreateBuilder().SetTypeId(1).SetStartTime(now).SetEndTime(now + 1000))
                .AddContentDataItems(redeem))
            .Build();
        CCActivityItem eventItem = CCActivityItem.CreateBuilder().SetActivityId(10000).SetComActivityData(comData)
            .SetGoods(CCActivityGoods.CreateBuilder().AddItems(CCItem.CreateBuilder().SetType(1000).SetId(0).SetNum(9)))
            .Build();
        CCActivityItem festivalItem = CCActivityItem.CreateBuilder().SetActivityId(2).SetEndTime(now + 3600000L).SetExchangeEndTime(now + 7200000L)
            .SetGoods(CCActivityGoods.CreateBuilder()
                .AddItems(CCItem.CreateBuilder().SetType(1000).SetId(0).SetNum(50))
                .AddItems(CCItem.CreateBuilder().SetType(1003).SetId(0).SetNum(2)))
            .SetTaskData(CCActivityContentData.CreateBuilder().AddContentDataItems(CCActivityContentDataItem.CreateBuilder().SetId(25).SetDoneTimes(1)))
            .SetExchangeData(CCActivityExchangeData.CreateBuilder().AddExchangeDataItems(CCActivityExchangeDataItem.CreateBuilder().SetId(7).SetExhangeTimes(0)))
            .AddComCostItems(CCActivityComCostItem.CreateBuilder().SetActivityId(2).SetTargetName("box").SetCostItem(CCItem.CreateBuilder().SetType(1000).SetId(0).SetNum(20)))
            .Build();
        CCGetActivityResponse sent = CCGetActivityResponse.CreateBuilder().SetResult(0).AddActivityItems(eventItem).AddActivityItems(festivalItem).Build();
        return CCGetActivityResponse.ParseFrom(sent.ToByteArray());
    }

    [Fact]
    public void ActivityReplyFillsModelsAndClaimsChangeThem()
    {
        EventDailyTaskData[] oldTasks = ConfigDataEx<EventDailyTaskData>.datas;
        EventData[] oldEvents = ConfigDataEx<EventData>.datas;
        EventRewardsData[] oldRewards = ConfigDataEx<EventRewardsData>.datas;
        List<EventDailyWinRewardData> oldStages = EventDailyWinRewardData.StageDatas;
        ModuleManager mm = ServiceModule<ModuleManager>.Instance;
        mm.ReleaseAll();
        try
        {
            ConfigDataEx<EventDailyTaskData>.datas = new EventDailyTaskData[]
            {
                new EventDailyTaskData { m_Id = 5, m_Name = "Win 3", m_TargetNum = 3, RewardItem = new RewardItem(0, 0, 100) },
                new EventDailyTaskData { m_Id = 6, m_Name = "Play 5", m_TargetNum = 5, RewardItem = new RewardItem(0, 0, 200) },
            };
            ConfigDataEx<EventData>.datas = new EventData[] { new EventData { m_Id = 1, m_Name = "Weekend", m_Des = "Win games" } };
            ConfigDataEx<EventRewardsData>.datas = new EventRewardsData[]
            {
                new EventRewardsData { m_Id = 100, m_ComActivityTypeId = 1, m_TargetNum = 2, m_Des = "Win 2", RewardItems = new RewardItem[] { new RewardItem(1, 0, 5) } },
            };
            EventDailyWinRewardData.StageDatas = new List<EventDailyWinRewardData>
            {
                new EventDailyWinRewardData { m_Id = 1, m_StageLevel = 1, m_TargetNum = 3, PreWinRewardDatas = new List<EventDailyWinRewardData>() },
                new EventDailyWinRewardData { m_Id = 2, m_StageLevel = 2, m_TargetNum = 7, PreWinRewardDatas = new List<EventDailyWinRewardData>() },
            };

            int redeemOrDaily = 0;
            List<IList<CCItem>> goods = new List<IList<CCItem>>();
            mm.Event(ModuleDef.EventModule, EventModuleEventsDef.OnUpdateRedeemOrDaily).AddListener(arg => redeemOrDaily++);
            mm.Event(ModuleDef.EventModule, EventModuleEventsDef.OnUpdateGoods).AddListener(arg => goods.Add(arg as IList<CCItem>));
            mm.CreateModule(ModuleDef.EventModule);
            EventModule eventModule = mm.GetModule(ModuleDef.EventModule) as EventModule;
            FestivalModule festivalModule = mm.GetModule(ModuleDef.FestivalModule) as FestivalModule;
            Assert.NotNull(festivalModule);
            List<int> coinChanges = new List<int>();
            festivalModule.Model.onCoinNumChanged += num => coinChanges.Add(num);

            CCGetActivityResponse reply = ActivityReply(TimeUtil.CurrentTimeMills_Server());
            mm.SendMessage(ModuleDef.EventModule, "ResponseGetActivity", reply);
            mm.SendMessage(ModuleDef.FestivalModule, "ResponseGetActivity", reply);

            EventModel model = eventModule.Model;
            Assert.Equal(1, redeemOrDaily);
            Assert.Equal(9, goods[0][0].Num);
            Assert.Equal(new[] { 5, 6 }, model.DailyTaskItemModels.ConvertAll(m => m.Id));
            Assert.Equal(3, model.DailyTaskItemModels[0].Progress);
            EventItemModel weekend = model.EventItemModelsDict[1];
            Assert.Equal("Weekend", weekend.Name);
            Assert.Equal(EventRedeemItemModel.Status.CanCollect, weekend.RedeemItemModels[0].CollectStatus);
            Assert.Equal(2, model.CurrTierModel.Id);
            Assert.Equal(4, model.CurrTierModel.Progress);
            Assert.Equal(3, model.CurrTierModel.BaseProgress);

            FestivalModel festival = festivalModule.Model;
            Assert.True(festival.Inited);
            Assert.Equal(new List<int> { 50 }, coinChanges);
            Assert.Equal(50, festival.CoinNum);
            Assert.Equal(2, festival.LetterItemsDict[0].Num);
            Assert.Equal("A", festival.LetterIdDict[0]);
            Assert.Equal(20, festival.OpenLetterBoxCost.Num);
            Assert.Equal(25, festival.ContentDataItems[0].Id);
            Assert.Equal(1, festivalModule.CheckFestivalStatus(false));

            // The player claims daily task 5 and the redeem row: task 5 leaves the list, the row is collected.
            CCHandleActivityContentResponse claim = CCHandleActivityContentResponse.CreateBuilder().SetResult(0).SetActivityId(10000).SetType(1)
                .AddContentDataItems(CCActivityContentDataItem.CreateBuilder().SetId(5).SetProgress(3).SetRewarded(true))
                .AddContentDataItems(CCActivityContentDataItem.CreateBuilder().SetId(100).SetProgress(2).SetRewarded(true))
                .Build();
            mm.SendMessage(ModuleDef.EventModule, "ResponseHandleActivityContent", CCHandleActivityContentResponse.ParseFrom(claim.ToByteArray()));

            Assert.Equal(2, redeemOrDaily);
            Assert.Equal(new[] { 6 }, model.DailyTaskItemModels.ConvertAll(m => m.Id));
            Assert.Equal(EventRedeemItemModel.Status.Collected, weekend.RedeemItemModels[0].CollectStatus);

            // A prize exchanged for the letters: its count goes up and the letters are spent.
            CCHandleActivityExchangeResponse exchange = CCHandleActivityExchangeResponse.CreateBuilder().SetResult(0).SetActivityId(2).SetTargetId(7)
                .SetExchangeDataItem(CCActivityExchangeDataItem.CreateBuilder().SetId(7).SetExhangeTimes(1))
                .SetGoods(CCActivityGoods.CreateBuilder().AddItems(CCItem.CreateBuilder().SetType(1000).SetId(0).SetNum(50)))
                .Build();
            mm.SendMessage(ModuleDef.FestivalModule, "ResponseHandleActivityExchange", CCHandleActivityExchangeResponse.ParseFrom(exchange.ToByteArray()));

            Assert.Equal(1, festival.ExchangeDataItems[0].ExhangeTimes);
            Assert.Equal(0, festival.LetterItemsDict[0].Num);
        }
        finally
        {
            mm.ReleaseAll();
            ConfigDataEx<EventDailyTaskData>.datas = oldTasks;
            ConfigDataEx<EventData>.datas = oldEvents;
            ConfigDataEx<EventRewardsData>.datas = oldRewards;
            EventDailyWinRewardData.StageDatas = oldStages;
        }
    }
}
