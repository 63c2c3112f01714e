using System;
using UnityEngine;
using Xunit;

/// <summary>
/// The main menu's way into a dialog and out again: the top bar's coin button opens the coin shop
/// on the menu's panel stack, and its close takes it off and hides it.
/// </summary>
[Collection("Engine")]
public class MenuPanelTests : IDisposable
{
    private const float FRAME = GameSession.FRAME;

    private readonly GameSession m_Session = new GameSession();

    public void Dispose()
    {
        m_Session.Dispose();
    }

    [Fact]
    public void CoinButtonOpensCoinShopAndCloseHidesIt()
    {
        m_Session.StartInMenu();
        MenuPanelCtr menu = UIMgr2D.Instance().menuPanelCtr;
        MenuSceneCtr scene = GameMgr.Instance().M_MenuSceneCtr;
        BasePanel below = scene.CurPanel();

        PurchaseDlgCtr coinDlg = UIMgr2D.Instance().dlgPanelCtr.coinDlgCtr;
        Assert.False(coinDlg.gameObject.activeInHierarchy);

        // The top bar's coin button, tapped as the start's input taps it.
        menu.topGroupCtr.coinBtn.SendMessage("OnClick");
        Engine.Step(FRAME);

        Assert.True(coinDlg.gameObject.activeInHierarchy, Scenes.Show(null));
        Assert.True(coinDlg.M_IsVisible);
        Assert.Same(coinDlg, scene.CurPanel());

        coinDlg.OnClose();
        Assert.True(GameSession.RunUntil(() => !coinDlg.gameObject.activeInHierarchy, 5f), Scenes.Show(null));
        Assert.False(coinDlg.M_IsVisible);
        Assert.Same(below, scene.CurPanel());
    }

    [Fact]
    public void BackFromAPanelOpenedAgainShowsThePanelBeneath()
    {
        m_Session.StartInMenu();
        MenuPanelCtr menu = UIMgr2D.Instance().menuPanelCtr;
        MenuSceneCtr scene = GameMgr.Instance().M_MenuSceneCtr;
        RankGroupCtr rank = UIMgr2D.Instance().infPanelCtr.rankGroupCtr;
        AchGroupCtr ach = UIMgr2D.Instance().infPanelCtr.achGroupCtr;

        // The bottom bar's rank, achievement and rank buttons in turn.
        foreach (UIButton btn in new UIButton[] { menu.bottomGroupCtr.rank_Btn, menu.bottomGroupCtr.ach_Btn, menu.bottomGroupCtr.rank_Btn })
        {
            Assert.True(btn.gameObject.activeInHierarchy && btn.isEnabled, Scenes.Show(null));
            btn.SendMessage("OnClick");
            GameSession.RunUntil(() => false, 1f);
        }
        Assert.Same(rank, scene.CurPanel());

        // Back leaves the rank page for the achievements opened before it.
        scene.OnBack();
        Assert.True(GameSession.RunUntil(() => ach.M_IsVisible && !rank.M_IsVisible, 5f), Scenes.Show(null));
        Assert.Same(ach, scene.CurPanel());
    }
}
