/*
 * Shows last week's ranking result for one rank type: the player's weekly winnings and position.
 * For prized positions, it also shows the prize and whether it can still be claimed. UpdateUI
 * decides this from the zero-based self rank and a bitmask of types already claimed. The done
 * button sets callBack_HideOver to OnDoneOver, so the prize request is sent only when HideOver
 * runs after the dialog closes.
 */
using UnityEngine;
using SGF;
using DG.Tweening;

public class RankResultDlgCtr : DoTweenAnimationPanel
{
    int m_TypeId;

    public GameObject content;

    public GameObject prizeObj;
    public UISprite prizeIcon_UISprite;
    public UILabel prizeNum_UILabel;

    public UILabel win_UILabel;
    public UILabel rank_UILabel;

    public UILabel btn_UILabel;

    public UILabel no_Prize_Dsp_UILabel;

    /// <summary>
    /// Set by UpdateUI and read later in OnDoneOver, so it reflects the data shown when the dialog
    /// opened.
    /// </summary>
    bool canGetPrize;

    int rank;
    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

	void Awake ()
    {
      
	}

    public void ShowIn(float duration,int typeId)
    {
        content.transform.localScale = Vector3.one * 0.5f;
        if (m_ShowInSequence == null)
        {
            m_ShowInSequence = DOTween.Sequence();
            m_ShowInSequence.Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(1.0f, 0.2f))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart(true);
        }

        Util3D.SetItemVisible(this, true);

        m_TypeId = typeId;
        UpdateUI();

        m_IsVisible = true;
    }

    public void HideOut(float duration)
    {
        if (m_HideOutSequence == null)
        {
            m_HideOutSequence = DOTween.Sequence();
            m_HideOutSequence.Append(content.transform.DOScale(1.1f, 0.2f)).Append(content.transform.DOScale(0.4f, 0.5f)).
                Join(FadeOut(duration))
            .SetAutoKill(false)
            .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart(true);
        }
    }

    public override void HideOver()
    {
        Util3D.SetItemVisible(this, false);
        m_IsVisible = false;
        if (callBack_HideOver != null)
        {
            callBack_HideOver();
            callBack_HideOver = null;
        }
    }

    public void OnClose()
    {
        OnBack();
        AudioManager.PlaySound_Btn();
    }

    public void OnDone()
    {
        OnBack();
        // Assigned after OnBack. HideOver calls this callback and then clears it, so OnDoneOver
        // runs once, on the next completed hide.
        callBack_HideOver = OnDoneOver;
        AudioManager.PlaySound_Btn();
    }

    public void OnBack()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    void OnDoneOver()
    {
        if (canGetPrize)
        {
            DealMgr.Instance().GetWeekRankReward(m_TypeId);
            // The requested type and rank are stored in poolData alongside the request.
            GameData.Instance().poolData.rankRewardRequestType = m_TypeId;
            GameData.Instance().poolData.rankRewardRequestRank = rank;
        }
    }

    public void UpdateUI()
    {
        WeekScoreStatis ws = GameData.Instance().netData.rankData.GetWeekSocreStatis(m_TypeId, true);
        int leagueLv = GameData.Instance().playerData.league_lv;
        int prized_state = GameData.Instance().playerData.other_data.prized_state;

        rank = ws.selfRank;

        // selfRank is zero-based, so ranks 0, 1 and 2 (shown as #1 to #3) count as prized.
        bool isPrized = rank < 3;

        if (!isPrized)
        {
            btn_UILabel.text = "OK";
            canGetPrize = false;
        }
        else
        {
            // m_TypeId is tested as a bit flag. Type 2 with prized_state 3 gives 2 & 3 = 2, so the
            // prize is already claimed. Type 1 with prized_state 2 gives 0, so it is still
            // claimable.
            bool hasGot = (m_TypeId & prized_state) > 0;
            if (!hasGot)
            {
                btn_UILabel.text = "GET PRIZE";
                canGetPrize = true;
            }
            else
            {
                btn_UILabel.text = "OK";
                canGetPrize = false;
            }


            int id = WeekRankRewardData.GetId(leagueLv, m_TypeId);

            // Reward rows run one per rank from a base id set by league level and type. The row
            // read is that base plus the rank; for example, rank 2 reads base + 2.
            WeekRankRewardData wrrData = WeekRankRewardData.GetDataById(id + rank);

            int rewardType = wrrData.m_RewardType;
            int num = wrrData.m_Reward;

            SpriteName.UpdateUISpriteName_B(rewardType, 0, prizeIcon_UISprite);
            prizeNum_UILabel.text = "X " + num;
        }

        Util3D.SetItemVisible(no_Prize_Dsp_UILabel, !isPrized);
        Util3D.SetItemVisible(prizeObj, isPrized);

        win_UILabel.text = ws.selfItem.weeklyWinnings + string.Empty;
        // Shown one-based, so selfRank 0 displays "# 1".
        rank_UILabel.text = "# " +( ws.selfRank + 1);
        no_Prize_Dsp_UILabel.text = "You didn't receive any prize from last week";
    }
}
