/*
 * Loads activity content rows and converts each row's reward text into RewardItem objects. It also
 * keeps one particular watch-video row in the static VideoData for direct access.
 */
using PeldeRia.GameItem;
using UnityEngine;
using PeldeRia.ConfigData;

public class ActivityContentData : ConfigDataEx<ActivityContentData>
{
	public static ActivityContentData VideoData;
	public string m_VisitName;
	public string m_Name;
	public string m_Des;
	public int m_Type;
	public int m_SubType;
	public int m_TargetNum;
	public string m_RewardItems;
	public int m_RefreshTime;
	public int m_TopLimit;
	public int m_AutoReward;
	public int m_ActivityId;

	public ActivityContentData() { }
	public ActivityContentData(string name): base(name) { }
	public RewardItem[] RewardItems;
	public override void LoadData()
	{
		base.LoadData();
		
		for(int i = 0;i<datas.Length;i++)
		{

            datas[i].RewardItems = RewardItem.ConvertItems(datas[i].m_RewardItems);
			// Only a WatchVideo row with exactly this visit name becomes VideoData. If several
			// rows match, the last one loaded wins; if none match, VideoData keeps whatever it
			// held before.
			if (datas[i].m_ActivityId == (int)ActivityManager.ActivityType.WatchVideo)
            {
                if(datas[i].m_VisitName == "ACT_VN_WATCH_VIDEOS_0_2")
                {
                    VideoData = datas[i];
                }
            }
		}
		
	}
	
}
