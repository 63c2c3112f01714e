using System;
using UnityEngine;
using Xunit;

/// <summary>
/// The social jobs from the menu: the mail inbox, friends and their chat, in-match quick chat, support,
/// the tutorial and the Facebook link offer.
/// </summary>
[Collection("Engine")]
public class SocialTests : IDisposable
{
    private const float FRAME = GameSession.FRAME;

    private readonly GameSession m_Session = new GameSession();

    public void Dispose()
    {
        m_Session.Dispose();
    }

    [Fact]
    public void MailAttachmentIsAddedAndTheMailIsGoneNextFetch()
    {
        m_Session.StartInMenu();
        MailDlgCtr mailDlg = UIMgr2D.Instance().MailDlgCtr;
        long coin = GameData.Instance().playerData.coin;

        // A new player's inbox holds the welcome mail with its coins.
        UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.mailBtn.SendMessage("OnClick");
        Engine.Step(FRAME);
        MailItem row = mailDlg.InboxMgr.mailItemGrid.GetComponentInChildren<MailItem>();
        Assert.True(row != null, Scenes.Show(null));
        row.SendMessage("OnClick");
        MailContentMgr content = mailDlg.InboxMgr.MailContentMgr;
        Assert.True(content.IsShowing);
        Assert.True(content.receiveBtn.gameObject.activeInHierarchy);
        int attached = content.Data.Attaches[0].Num;

        // The receive button's handler.
        content.GetAttaches();
        Assert.True(GameSession.RunUntil(() => GameData.Instance().playerData.coin == coin + attached, 5f), "coin " + GameData.Instance().playerData.coin);
        UILabel coinLabel = UIMgr2D.Instance().menuPanelCtr.topGroupCtr.coin_UILabel;
        Assert.True(GameSession.RunUntil(() => coinLabel.text == (coin + attached).ToString(), 5f), coinLabel.text);
        Assert.False(content.receiveBtn.gameObject.activeInHierarchy);

        // Fetched again (as the client does after a Facebook link), the inbox is empty.
        mailDlg.ResetAll();
        NetMgr.Instance().GetMailsRequest();
        GameSession.RunUntil(() => false, 1f);
        mailDlg.InboxMgr.Show();
        Assert.Null(mailDlg.InboxMgr.mailItemGrid.GetComponentInChildren<MailItem>());
        Assert.True(mailDlg.InboxMgr.noMailLabel.enabled);
    }

    [Fact]
    public void MailClaimRepliedAfterLeavingTheInboxIsStillRecorded()
    {
        m_Session.StartInMenu();
        MailDlgCtr mailDlg = UIMgr2D.Instance().MailDlgCtr;
        long coin = GameData.Instance().playerData.coin;

        UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.mailBtn.SendMessage("OnClick");
        Engine.Step(FRAME);
        MailItem row = mailDlg.InboxMgr.mailItemGrid.GetComponentInChildren<MailItem>();
        Assert.True(row != null, Scenes.Show(null));
        row.SendMessage("OnClick");
        MailContentMgr content = mailDlg.InboxMgr.MailContentMgr;
        MailData mail = content.Data;
        int attached = mail.Attaches[0].Num;

        // The receive button, then the gift tab before the reply arrives.
        content.GetAttaches();
        mailDlg.giftBoxBtn.SendMessage("OnClick");
        Assert.False(mailDlg.InboxMgr.IsShowing);
        Assert.True(GameSession.RunUntil(() => GameData.Instance().playerData.coin == coin + attached, 5f), "coin " + GameData.Instance().playerData.coin);
        Assert.Equal((int)MailData.StatusEnum.Received, mail.Status);
    }

    [Fact]
    public void SupportReportIsSentAndThanked()
    {
        m_Session.StartInMenu();
        // The menu's setting button, then the setting dialog's support button.
        UIMgr2D.Instance().dlgPanelCtr.ShowSettingDlg();
        SettingDlgCtr setting = UIMgr2D.Instance().dlgPanelCtr.settingDlgCtr;
        GameSession.RunUntil(() => false, 1f);
        setting.OnSupport();
        Assert.True(GameSession.RunUntil(() => setting.ReportDlgCtr.M_IsVisible, 5f), Scenes.Show(null));
        ReportDlgCtr report = setting.ReportDlgCtr;

        report.emailInput.value = "player@mail.example";
        report.titleInput.value = "Stuck";
        report.contentInput.value = "The table froze after my break shot.";
        report.OnSend();
        Assert.True(GameSession.RunUntil(() => report.errorLabel.text == "Thanks for your reporting.", 5f), report.errorLabel.text);
        Assert.True(GameSession.RunUntil(() => !report.M_IsVisible, 5f));
    }

    [Fact]
    public void FirstStartPlaysTheTutorialAndItsExitGoesToTheMenu()
    {
        // A new player: the first start plays the tutorial match.
        m_Session.Start(false);
        Assert.True(GameSession.RunUntil(() => UIMgr2D.Instance() != null && GameMgr.Instance().IsTutorialing()
            && GameMgr.Instance().IsInPlay(), 60f), Scenes.Show(null));
        TutorialGroupCtr tutorial = UIMgr2D.Instance().infPanelCtr.tutorialGroupCtr;
        Assert.True(tutorial.curStep.gameObject.activeInHierarchy);

        // The tutorial's exit button.
        tutorial.ExitTutorial();
        Assert.True(GameSession.RunUntil(() => GameMgr.Instance().IsInMenu()
            && UIMgr2D.Instance().menuPanelCtr.MainGroupCtr.M_IsVisible, 10f), Scenes.Show(null));
        Assert.False(GameMgr.Instance().IsTutorialing());
        Assert.True(RWData.Load<SettingData>(SettingData.prefsKey).isTutorialOver);
    }

    [Fact]
    public void FriendIsFoundAddedGiftedAndChattedWith()
    {
        m_Session.StartInMenu();
        FriendDlgCtr friendDlg = UIMgr2D.Instance().FriendDlgCtr;
        UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.friendBtn.SendMessage("OnClick");
        Engine.Step(FRAME);
        Assert.True(friendDlg.M_IsVisible);

        // The add button, then a search for players named with "100".
        friendDlg.OnAdd();
        AddFriendDlgCtr addDlg = UIMgr2D.Instance().dlgPanelCtr.AddFriendDlgCtr;
        addDlg.input.value = "100";
        addDlg.OnSearch();
        FriendSearchResultItem found = null;
        Assert.True(GameSession.RunUntil(() => (found = addDlg.itemGrid.GetComponentInChildren<FriendSearchResultItem>()) != null, 5f), Scenes.Show(null));
        string id = found.idLabel.text.Substring("ID: ".Length);
        found.OnAdd();
        // A computer player accepts at once.
        Assert.True(GameSession.RunUntil(() => friendDlg.GetFriendDataById(id) != null, 5f));
        addDlg.OnClose();
        GameSession.RunUntil(() => false, 1f);

        FriendItem row = null;
        foreach (FriendItem item in friendDlg.itemGrid.GetComponentsInChildren<FriendItem>())
        {
            if (item.Data != null && item.Data.UserId == id) row = item;
        }
        Assert.True(row != null, Scenes.Show(null));

        // A gift of coins: the friend sends one back, which arrives in the gift box.
        GiftBoxMgr giftBox = UIMgr2D.Instance().MailDlgCtr.GiftBoxMgr;
        Assert.False(giftBox.HasPendingGifts());
        row.OnGift();
        Assert.True(GameSession.RunUntil(() => giftBox.HasPendingGifts(), 5f));
        Assert.False(row.giftBtn.enabled);

        // A tap on the row opens the chat; the computer friend answers.
        row.SendMessage("OnClick");
        FriendChatCtr chat = friendDlg.chatCtr;
        Assert.True(chat.IsShowing);
        chat.input.value = "good game";
        chat.OnSendMsg();
        Assert.True(GameSession.RunUntil(() => row.Data.ChatDatas.Exists(c => !c.IsSelf && c.Msg.Contains("good game")), 5f));
        Assert.Equal(2, chat.grid.GetComponentsInChildren<FriendChatItem>().Length);
    }

    [Fact]
    public void FacebookConnectWithoutSignInLeavesThePlayerUnlinked()
    {
        m_Session.StartInMenu();
        FacebookDlgCtr facebookDlg = UIMgr2D.Instance().dlgPanelCtr.FacebookDlgCtr;
        // The friend list offers the Facebook link to a player who has none.
        UIMgr2D.Instance().menuPanelCtr.bottomGroupCtr.friendBtn.SendMessage("OnClick");
        Assert.True(GameSession.RunUntil(() => facebookDlg.M_IsVisible, 5f));

        // Connect closes the offer and hands the sign-in to the platform, which has none here.
        facebookDlg.OnConnect();
        Assert.True(GameSession.RunUntil(() => !facebookDlg.M_IsVisible, 5f));
        GameSession.RunUntil(() => false, 1f);
        Assert.False(GameData.Instance().playerData.other_data.linkFacebookState);
        Assert.True(UIMgr2D.Instance().FriendDlgCtr.facebookBtn.gameObject.activeInHierarchy);
    }

    [Fact]
    public void QuickChatPhraseShowsOnThePlayersSideAndTheComputerAnswers()
    {
        m_Session.StartInMenu();
        DailyBounsDlgCtr daily = UIMgr2D.Instance().dlgPanelCtr.dailyBounsDlgCtr;
        if (daily.M_IsVisible)
        {
            daily.OnClose();
            Assert.True(GameSession.RunUntil(() => !daily.M_IsVisible, 5f));
        }
        // The offline 8-ball card, then its "play with computer" card.
        MenuPanelCtr menu = UIMgr2D.Instance().menuPanelCtr;
        menu.MainGroupCtr.mainGroupDragCtr.containerTf.Find("5_Offline8Ball").GetComponent<MainGroupBtn>().btn.SendMessage("OnClick");
        Assert.True(GameSession.RunUntil(() => menu.offlineModesCtr.btns[0].gameObject.activeInHierarchy, 5f), Scenes.Show(null));
        menu.offlineModesCtr.btns[0].SendMessage("OnClick");
        Assert.True(GameSession.RunUntil(() => GameMgr.Instance().IsInPlay() && GameMgr.Instance().M_PlaySceneCtr.poolCtr.IsWaittingState, 10f), Scenes.Show(null));

        // The play page's chat button, then a phrase.
        ChatGroupCtr chat = UIMgr2D.Instance().playPanelCtr.chatGroupCtr;
        chat.Show();
        WordsChatItem phrase = chat.wordsTab.grid.GetComponentInChildren<WordsChatItem>();
        Assert.True(phrase != null, Scenes.Show(null));
        phrase.SendMessage("OnClick");
        Assert.False(chat.gameObject.activeSelf);
        PlayChatGroupCtr bubble = UIMgr2D.Instance().playPanelCtr.roleGroupCtr.playRole1Ctr.playChatGroupCtr;
        Assert.True(bubble.contentObj.activeInHierarchy);
        Assert.Equal(Array.Find(ChatData.datas, d => d.m_PackId != 10000).m_Talking, bubble.dsp.text);
        // The computer answers a greeting with one.
        PlayChatGroupCtr answer = UIMgr2D.Instance().playPanelCtr.roleGroupCtr.playRole2Ctr.playChatGroupCtr;
        Assert.True(answer.contentObj.activeInHierarchy);
        Assert.Equal(ChatData.GetChatDataById(0).m_Talking, answer.dsp.text);
    }
}
