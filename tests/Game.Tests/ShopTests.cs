using System;
using UnityEngine;
using Xunit;

/// <summary>
/// The shop, the cues, the table cloth and the slot, each run from the menu as the player taps them,
/// with the request answered by the server stand-in and its reply handled by the game.
/// </summary>
[Collection("Engine")]
public class ShopTests : IDisposable
{
    private const float FRAME = GameSession.FRAME;

    private readonly GameSession m_Session = new GameSession();

    public void Dispose()
    {
        m_Session.Dispose();
    }

    private static PlayerData Player
    {
        get { return GameData.Instance().playerData; }
    }

    private static MenuPanelCtr Menu
    {
        get { return UIMgr2D.Instance().menuPanelCtr; }
    }

    private static ShopGroupCtr Shop
    {
        get { return UIMgr2D.Instance().shopPanelCtr.shopGroupCtr; }
    }

    /// <summary>
    /// The player as the server keeps it.
    /// </summary>
    private static GameServer.Player OnServer
    {
        get { return GameServer.Server.Find(Player.id); }
    }

    /// <summary>
    /// Opens the shop from the bottom bar and taps the category button that tap picks.
    /// </summary>
    private static void OpenShop(Func<ShopGroupCategoryCtr, UIButton> tap)
    {
        Menu.bottomGroupCtr.shop_Btn.SendMessage("OnClick");
        Engine.Step(FRAME);
        tap(Shop.shopGroupCategoryCtr).SendMessage("OnClick");
        GameSession.RunUntil(() => false, 1f);
    }

    /// <summary>
    /// The shown cue item whose cue fits, null if none.
    /// </summary>
    private static CueItem ShownCue(Func<CueData, bool> fits)
    {
        foreach (CueItem item in UnityEngine.Object.FindObjectsOfType<CueItem>())
        {
            if (item.gameObject.activeInHierarchy && item.data != null && fits(item.data))
            {
                return item;
            }
        }
        return null;
    }

    [Fact]
    public void CoinPackAndPromotionGoToTheStoreAndStayUnpaid()
    {
        m_Session.StartInMenu();
        long coin = Player.coin;
        Menu.topGroupCtr.coinBtn.SendMessage("OnClick");
        Engine.Step(FRAME);
        PurchaseDlgCtr dlg = UIMgr2D.Instance().dlgPanelCtr.coinDlgCtr;
        PurchaseItem pack = dlg.itemsNodeTf.GetChild(0).GetComponent<PurchaseItem>();
        Assert.True(pack.gameObject.activeInHierarchy, Scenes.Show(null));

        // The buy hands the pack to the store, which resets the resume state first.
        Var.last_resumeState = (int)Var.ResumeState.PlayVideo;
        pack.OnBuy();
        Assert.Equal((int)Var.ResumeState.Default, Var.last_resumeState);

        // The store never answers here: no coins, neither shown nor kept by the server.
        GameSession.RunUntil(() => false, 2f);
        Assert.Equal(coin, Player.coin);
        Assert.Equal(coin, OnServer.m_Coin);

        // The promotions asked for at login open from the top bar; their buy goes to the store the same way.
        Assert.True(GameSession.RunUntil(() => UIMgr2D.Instance().PromotPanelCtr.HasPromot(), 10f), "no promotion");
        Menu.topGroupCtr.PromotBtn.SendMessage("OnClick");
        GameSession.RunUntil(() => false, 1f);
        Assert.Equal(2, UIMgr2D.Instance().PromotPanelCtr.promotionDlgCtrs.Count);
        PromotBuyBtn buy = UIMgr2D.Instance().PromotPanelCtr.GetComponentInChildren<PromotBuyBtn>();
        Assert.True(buy != null && buy.gameObject.activeInHierarchy, Scenes.Show(null));
        Assert.Equal("$ 4.99", buy.priceLabel.text);
        Var.last_resumeState = (int)Var.ResumeState.PlayVideo;
        buy.SendMessage("OnClick");
        GameSession.RunUntil(() => false, 2f);
        Assert.Equal((int)Var.ResumeState.Default, Var.last_resumeState);
        Assert.Equal(coin, Player.coin);
        Assert.Equal(coin, OnServer.m_Coin);
    }

    [Fact]
    public void BuyingACueForCoinsLowersCoinsAndOwnsIt()
    {
        m_Session.StartInMenu();
        OpenShop(c => c.cuesButton);
        // The first rows cost too much or need a higher level: the player drags a row up.
        GameObject row = ShownCue(d => true).gameObject;
        row.SendMessage("OnPress", true);
        row.SendMessage("OnDrag", new Vector2(0, 600));
        row.SendMessage("OnPress", false);
        GameSession.RunUntil(() => false, 0.5f);
        CueItem item = ShownCue(d => d.m_PriceType == 0 && d.m_Price > 0 && d.m_Price <= Player.coin
            && d.m_UnlockLv <= Player.lv && !GameData.Instance().assetData.IsOwnCue(d));
        Assert.True(item != null, Scenes.Show(null));
        // A row past the five bound on opening.
        Assert.True(item.id >= 5, item.data.m_name);
        int cueId = item.data.m_Id;
        long coin = Player.coin;

        item.buyBtn.OnBtnResponse();
        Assert.True(GameSession.RunUntil(() => GameData.Instance().assetData.IsOwnCue(cueId), 5f), Scenes.Show(null));
        Assert.Equal(coin - item.data.m_Price, Player.coin);
        Assert.Equal(Player.coin, OnServer.m_Coin);
    }

    [Fact]
    public void UsingAnOwnedCueEquipsIt()
    {
        m_Session.StartInMenu();
        OpenShop(c => c.cuesButton);
        CueItem item = ShownCue(d => d.m_Id != Player.cue_id && GameData.Instance().assetData.IsOwnCue(d));
        Assert.True(item != null, Scenes.Show(null));
        int cueId = item.data.m_Id;

        item.buyBtn.OnBtnResponse();
        Assert.True(GameSession.RunUntil(() => OnServer.m_CueId == cueId, 5f));
        GameSession.RunUntil(() => false, 1f);
        Assert.Equal(cueId, Player.cue_id);
        Assert.Equal("Using", item.buyBtn.useState_UISprite.spriteName);
    }

    [Fact]
    public void ChoosingAnOwnedTableUsesIt()
    {
        m_Session.StartInMenu();
        OpenShop(c => c.tableButton);
        TableItem item = Array.Find(Shop.tableGroupCtr.items, t => t.id != Player.table_id && GameData.Instance().assetData.IsOwnTable(t.id));
        Assert.True(item != null, Scenes.Show(null));
        Assert.Equal("Use", item.using_UISprite.spriteName);
        Assert.False(item.addCoin_UILabel.gameObject.activeInHierarchy);

        item.OnBuy();
        Assert.True(GameSession.RunUntil(() => OnServer.m_TableId == item.id, 5f));
        GameSession.RunUntil(() => false, 1f);
        Assert.Equal(item.id, Player.table_id);
        Assert.Equal("Using", item.using_UISprite.spriteName);
        // The play table shows the chosen cloth.
        Assert.True(GameMgr.Instance().M_PlaySceneCtr.tableCtr.tables[TableData.GetTableDataById(item.id).m_IconId].activeSelf);

        // A table bought adds its coins: Blue Table's 10000 paid, 5000 given.
        OnServer.AddItem(0, 0, 10000);
        Player.coin = OnServer.m_Coin;
        long coin = Player.coin;
        Array.Find(Shop.tableGroupCtr.items, t => t.id == 2).OnBuy();
        Assert.True(GameSession.RunUntil(() => Player.coin == coin - 10000 + 5000, 5f), "coin " + Player.coin);
    }

    [Fact]
    public void ACueBoxIsBoughtWithCoinsAndOpened()
    {
        m_Session.StartInMenu();
        OpenShop(c => c.itemButton);
        CueBoxItem box = Shop.itemGroupCtr.items[0];
        BoxData data = BoxData.GetBoxDataById(box.id);
        long coin = Player.coin;

        box.OnBuy();
        Assert.True(GameSession.RunUntil(() => GameData.Instance().assetData.GetBoxNum(box.id) == 1, 5f), Scenes.Show(null));
        Assert.Equal(coin - data.m_Price, Player.coin);

        // Opened: the box plays and its reward, coins and a cue's pieces (three were had of each), is shown.
        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnClose();
        GameSession.RunUntil(() => false, 1f);
        coin = Player.coin;
        OnServer.AddItem(13, 0, 3);
        OnServer.AddItem(13, 1, 3);
        box.OnBuy();
        Assert.True(GameSession.RunUntil(() => UIMgr2D.Instance().dlgPanelCtr.CueDlgCtr.M_IsVisible, 15f), Scenes.Show(null));
        Assert.Equal(0, GameData.Instance().assetData.GetBoxNum(box.id));
        Assert.True(Player.coin >= coin + data.m_MinChips);

        // Four pieces: the dialog's GET composes the cue, owned as soon as the reply comes.
        int cues = GameData.Instance().assetData.CueCount();
        GameSession.RunUntil(() => UIMgr2D.Instance().dlgPanelCtr.CueDlgCtr.btnName_UILabel.text == "GET", 5f);
        UIMgr2D.Instance().dlgPanelCtr.CueDlgCtr.OnDone();
        Assert.True(GameSession.RunUntil(() => UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.operation_UILabel.text == "Get Cue Successfully!", 10f), Scenes.Show(null));
        Assert.Equal(cues + 1, GameData.Instance().assetData.CueCount());
    }

    [Fact]
    public void ACueFromABoxIsNotEquippedWhenItsDialogIsClosed()
    {
        m_Session.StartInMenu();
        OpenShop(c => c.itemButton);
        CueBoxItem box = Shop.itemGroupCtr.items[0];
        box.OnBuy();
        Assert.True(GameSession.RunUntil(() => GameData.Instance().assetData.GetBoxNum(box.id) == 1, 5f), Scenes.Show(null));
        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnClose();
        GameSession.RunUntil(() => false, 1f);
        OnServer.AddItem(13, 0, 3);
        OnServer.AddItem(13, 1, 3);
        box.OnBuy();
        Assert.True(GameSession.RunUntil(() => UIMgr2D.Instance().dlgPanelCtr.CueDlgCtr.M_IsVisible, 15f), Scenes.Show(null));
        GameSession.RunUntil(() => UIMgr2D.Instance().dlgPanelCtr.CueDlgCtr.btnName_UILabel.text == "GET", 5f);
        UIMgr2D.Instance().dlgPanelCtr.CueDlgCtr.OnDone();
        OperationResponseDlgCtr dlg = UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr;
        Assert.True(GameSession.RunUntil(() => dlg.operation_UILabel.text == "Get Cue Successfully!", 10f), Scenes.Show(null));
        int cueId = Player.cue_id;

        // Closed without its Equip button: the cue in use stays.
        dlg.OnClose();
        GameSession.RunUntil(() => false, 2f);
        Assert.Equal(cueId, Player.cue_id);
        Assert.Equal(cueId, OnServer.m_CueId);
    }

    [Fact]
    public void FreeSpinAddsTheReward()
    {
        m_Session.StartInMenu();
        Assert.True(Player.other_data.freeSlot, "no free spin");
        Menu.topGroupCtr.slot_Btn.SendMessage("OnClick");
        GameSession.RunUntil(() => false, 1f);
        Assert.Equal(SlotCtr.ShowingStatus.SlotFree, SlotCtr.Instance.status);
        long coin = OnServer.m_Coin, gem = OnServer.m_Gem;

        // The player pulls the lever down and lets it go.
        GameObject lever = UIMgr2D.Instance().slot3dUiCtr.spinner.gameObject;
        lever.SendMessage("OnDrag", new Vector2(0f, -200f));
        lever.SendMessage("OnPress", false);
        // The wheel slows down on the server's draw and stops, and the award is shown.
        Assert.True(GameSession.RunUntil(() => UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.M_IsVisible, 30f), Scenes.Show(null));
        GameServer.Player p = OnServer;
        Assert.Equal(1, p.m_PlayFreeSpinTimes);
        Assert.True(p.m_Coin > coin || p.m_Gem > gem || p.m_FreeSpinTimes > 0, "no reward");
        Assert.Equal(p.m_Coin, Player.coin);
        Assert.Equal(p.m_Gem, Player.gem);
        // The top bar shows the new balance.
        Assert.Equal(p.m_Coin.ToString(), Menu.topGroupCtr.coin_UILabel.text);
        Assert.Equal(p.m_Gem.ToString(), Menu.topGroupCtr.gem_UILabel.text);

        // Closed, its reward flies to the bar and the slot goes on.
        UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.OnClose();
        Assert.True(GameSession.RunUntil(() => !UIMgr2D.Instance().dlgPanelCtr.rewardDlgCtr.M_IsVisible, 5f), Scenes.Show(null));
    }
}
