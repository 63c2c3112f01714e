/*
 * Holds one redeemable event reward and works out whether it can be collected from progress and a
 * collected flag. Update clamps the progress and then recomputes CollectStatus. The reward items
 * are wrapped as RewardItemModel objects once, in the constructor.
 */
using System;
using System.Collections.Generic;

public class EventRedeemItemModel
{
	public enum Status
	{
		Unavailable,
		CanCollect,
		Collected
	}
	
	bool _collected;
	
	public EventRedeemItemModel(EventRewardsData reward)
	{
		// With a null reward every property keeps its default and RewardItemModels stays null.
		if (reward == null)
		{
			return;
		}
		
		Id = reward.m_Id;
		Info = reward.m_Des;
		MaxProgress = reward.m_TargetNum;
		Divisor = reward.m_divisor;
		
		// Progress is still 0 here, so the status starts as CanCollect only when MaxProgress is 0.
		UpdateStatus();
		
		RewardItemModels = new List<RewardItemModel>(reward.RewardItems.Length);
		for (var i = 0; i < reward.RewardItems.Length; ++i)
		{
			var item = reward.RewardItems[i];
			RewardItemModels.Add(new RewardItemModel(item));
		}
	}
	
	public int Id { get; private set; }
	public string Info { get; private set; }
	public int MaxProgress { get; private set; }
	public int Divisor { get; private set; }
	public int Progress { get; private set; }
	public List<RewardItemModel> RewardItemModels { get; set; }
	public Status CollectStatus { get; set; }

	public void Update(int progress, bool collected)
	{
		Progress = progress;
		// The clamp keeps Progress at or below MaxProgress, so UpdateStatus always lands in one of
		// its two comparisons, e.g. 12 of 10 becomes 10 and then CanCollect.
		if(Progress > MaxProgress)
		{
			Progress = MaxProgress;
		}
		
		_collected = collected;
		UpdateStatus();
	}

	void UpdateStatus()
	{
		// Collected wins over progress, even when the progress is below the target.
		if (_collected)
		{
			CollectStatus = Status.Collected;
			return;
		}
		
		if (Progress < MaxProgress)
		{
			CollectStatus = Status.Unavailable;
		}
		else if (Progress == MaxProgress)
		{
			CollectStatus = Status.CanCollect;
		}
	}
}
