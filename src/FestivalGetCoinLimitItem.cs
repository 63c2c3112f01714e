/*
 * Shows one activity task in the get-coins list: its description, a done/limit counter with a fill
 * bar, and a finished mark. Init stores the config row and refreshes at once. SetProgressData only
 * stores server progress and the finished flag, so UpdateUi must run again after it for the view
 * to change. A click opens the game mode, slot or friend screen tied to the task Id, unless the
 * festival check fails or the task is finished.
 */
using UnityEngine;
using com.zenradex.proto;
using PeldeRia.ConfigData;
using PeldeRia.VALVIVIO.Framework;
using SGF;

/// <summary>
/// 获取金币 按钮 item
/// </summary>
public class FestivalGetCoinLimitItem : MonoBehaviour
{
    public int Id
    {
        get
        {
            if (_data != null)
            {
                return _data.m_Id;
            }
            // -1 means Init has not run yet.
            return -1;
        }
    }

    [SerializeField] UISprite progressBar;
    [SerializeField] UISprite progressBarBg;
    [SerializeField] UILabel progressLabel;	
    [SerializeField] UILabel titleLabel;
    [SerializeField] UISprite finishedSprite;

    protected FestivalUICtr _festivalCtr;
    protected ActivityContentData _data;
    CCActivityContentDataItem _progressData;
    bool _finished;
    FestivalModule _module;
    readonly int BgWidth = 193;

    public virtual void Init(ActivityContentData data, FestivalUICtr festivalUiCtr)
    {
        _festivalCtr = festivalUiCtr;
        _data = data;
        UpdateUi();
    }

    public void SetProgressData(CCActivityContentDataItem progressData)
    {
        if (progressData == null)
        {
            // A null update keeps the previous progress and finished flag.
            return;
        }
        _progressData = progressData;
        _finished = _progressData.DoneTimes>= _data.m_TopLimit;
    }

    protected void UpdateBasicUi()
    {
        titleLabel.text = _data.m_Des;
    	titleLabel.AssumeNaturalSize();
    }

    /// <summary>
    /// 更新界面
    /// </summary>
	public void UpdateUi()
	{
        UpdateBasicUi();
        UpdateProgress();
        if (_finished)
        {
            finishedSprite.enabled = true;
        }
        else
        {
            finishedSprite.enabled = false;
        }
	}

    void UpdateProgress()
    {
        if (_progressData == null)
        {
            return;
        }
        int num = _progressData.DoneTimes;
        progressLabel.text = string.Format("({0}/{1})", num, _data.m_TopLimit);

        // A done count of 3 with limit 5 shows "(3/5)" and fills 0.6 of the bar; 7 of 5 shows
        // "(7/5)" but the fill is capped at 1.
        float r = (float)num / (float)_data.m_TopLimit;
        r = r > 1 ? 1 : r;
        progressBar.fillAmount = r;
    }

    /// <summary>
    /// 任务项激活
    /// </summary>
    void OnClick()
    {
		if(_module == null)
		{
			_module = PeldeRia.VALVIVIO.Framework.ServiceModule<PeldeRia.VALVIVIO.Framework.ModuleManager>.Instance.GetModule(PeldeRia.VALVIVIO.Framework.ModuleDef.FestivalModule) as FestivalModule;
		}
		if(_module.CheckFestivalStatus(true)<=0)
			return;
		if(_finished)
			return;
        this.Log("OnClick(): Id: " + _data.m_Id);
        AudioManager.PlaySound_Btn();
        // The menu UI is hidden before the switch, so an Id without a case still closes it and
        // opens nothing.
        GameMgr.Instance().M_MenuSceneCtr.HideAllUI();

        switch (_data.m_Id)
        {
            case 25:
                UIMgr2D.Instance().menuPanelCtr.Show(false);
                GameMgr.Instance().M_MenuSceneCtr.ShowEightBall1V1ModePanel();
                break;
            case 26:
                UIMgr2D.Instance().menuPanelCtr.Show(false);
                GameMgr.Instance().M_MenuSceneCtr.ShowNineBall1v1ModePanel();
                break;
            case 27:
                UIMgr2D.Instance().menuPanelCtr.Show(false);
                GameMgr.Instance().M_MenuSceneCtr.ShowEightBallTourModePanel();
                break;
            // The slot and friend cases keep the main menu panel shown, while the game mode cases
            // hide it; 30 and 31 open the same friend dialog.
            case 28:
                UIMgr2D.Instance().menuPanelCtr.Show(true);
                SlotCtr.Instance.Show();
                break;
            case 29:
                UIMgr2D.Instance().menuPanelCtr.Show(true);
                SlotCtr.Instance.ShowPay();
                break;
            case 30:
				UIMgr2D.Instance().menuPanelCtr.Show(true);
				UIMgr2D.Instance().FriendDlgCtr.ShowIn(0.5f, null);
                break;
            case 31:
				UIMgr2D.Instance().menuPanelCtr.Show(true);
				UIMgr2D.Instance().FriendDlgCtr.ShowIn(0.5f, null);
                break;
            default:
                break;
        }
    }
}
