/*
 * Shows one stage reward in the festival task list, as a FestivalTaskItem that unlocks once enough
 * prerequisite exchanges are done. SetProgressData works out the claim status from the exchange
 * counts stored in the controller's model. UpdateUi then draws the background, the claim marker
 * and a progress bar from that status. CalcProgress is the count both steps share, so
 * SetProgressData has to run before UpdateUi for the drawn status to be current.
 */
using com.zenradex.proto;
using SGF;
using UnityEngine;
public class FestivalStageTaskItem : FestivalTaskItem
{
    /// <summary>
    /// Fixed background width, applied after MakePixelPerfect has resized the sprite to its native
    /// size.
    /// </summary>
    private readonly int BgWidth = 193;

    [SerializeField]
    protected UISprite progressBar;

    [SerializeField]
    protected UILabel progressLabel;

    public override void SetProgressData(CCActivityExchangeDataItem progressData)
    {
        // A null argument leaves the previous progress data and status untouched.
        if (progressData == null)
        {
            return;
        }

        this._progressData = progressData;
        this._getRewardStatus = GetRewardStatus.None;

        // Any completed exchange of this entry means the reward is already taken. Otherwise it is
        // claimable only when every prerequisite is done: 3 of 3 gives CanGet, while 2 of 3 gives
        // CannotGet.
        if (this._progressData.ExhangeTimes > 0)
        {
            this._getRewardStatus = GetRewardStatus.Got;
        }
        else
        {
            int finishedNum = this.CalcProgress();

            if (finishedNum == this._data.PreExchangeDatas.Count)
            {
                this._getRewardStatus = GetRewardStatus.CanGet;
            }
            else
            {
                this._getRewardStatus = GetRewardStatus.CannotGet;
            }
        }
    }

    protected override void UpdateBasicUi()
    {
        base.UpdateBasicUi();
        // The reward count label stays hidden for stage items.
        this.rewardNumLabel.enabled = false;
    }

    /// <summary>
    /// Unlike the base version, this neither checks for missing progress data nor fades the price
    /// and coin visuals. It also fixes the background width and redraws the progress bar.
    /// </summary>
    public override void UpdateUi()
    {
        UpdateBasicUi();

        switch (this._getRewardStatus)
        {
            case GetRewardStatus.Got:
                this.rewardGotSprite.enabled = true;
                this.rewardBgSprite.spriteName = this.RewardCannotClaimBgName;
                this.rewardClaimSprite.enabled = false;
                break;

            case GetRewardStatus.CanGet:
                this.rewardGotSprite.enabled = false;
                this.rewardBgSprite.spriteName = this.RewardCanClaimBgName;
                this.rewardClaimSprite.enabled = true;
                break;

            case GetRewardStatus.CannotGet:
                this.rewardGotSprite.enabled = false;
                this.rewardBgSprite.spriteName = this.RewardCannotClaimBgName;
                this.rewardClaimSprite.enabled = false;
                break;

            case GetRewardStatus.None:
                this.rewardGotSprite.enabled = false;
                this.rewardBgSprite.spriteName = this.RewardCannotClaimBgName;
                this.rewardClaimSprite.enabled = false;
                break;
        }

        // The highlight object and the raised background position both depend on CanGet alone.
        this.rewardBgLightSprite.gameObject.active = this._getRewardStatus == GetRewardStatus.CanGet;
        this.rewardBgSprite.MakePixelPerfect();
        this.rewardBgSprite.width = BgWidth;

        if (this._getRewardStatus == GetRewardStatus.CanGet)
        {
            this.rewardBgSprite.transform.localPosition = new Vector3(0, 5.34f, 0);
        }
        else
        {
            this.rewardBgSprite.transform.localPosition = new Vector3(0, 0, 0);
        }

        UpdateProgress();
    }

    /// <summary>
    /// Counts prerequisite exchanges that the model records as exchanged at least once, by matching
    /// each prerequisite id against every entry of the model's exchange list.
    /// </summary>
    private int CalcProgress()
    {
        int finishedNum = 0;

        for (int i = 0; i < this._data.PreExchangeDatas.Count; i++)
        {
            int preMissionExchangeDataId = this._data.PreExchangeDatas[i].m_Id;
            for (int j = 0; j < _festivalCtr.Model.ExchangeDataItems.Count; j++)
            {
                CCActivityExchangeDataItem data = _festivalCtr.Model.ExchangeDataItems[j];
                if (preMissionExchangeDataId == data.Id && data.ExhangeTimes > 0)
                {
                    finishedNum++;
                }
            }
        }

        return finishedNum;
    }

    private void UpdateProgress()
    {
        int finishedNum = this.CalcProgress();
        this.progressLabel.text = string.Format("({0}/{1})", finishedNum, this._data.PreExchangeDatas.Count);

        // Example: 2 of 4 done gives the label "(2/4)", p = 0.5 and a right anchor of -50, so the
        // bar stops 50 units short. 0 done hides the bar, and 4 of 4 gives an anchor of 0.
        float p = ((float)finishedNum) / (this._data.PreExchangeDatas.Count);

        if (Mathf.Abs(p) < float.Epsilon)
        {
            this.progressBar.enabled = false;
        }
        else
        {
            this.progressBar.enabled = true;
        }

        this.progressBar.rightAnchor.absolute = -(int)(100 * (1 - p));
    }
}
