/// <summary>
/// Holds the activity ids that the activity tables are matched against.
/// </summary>
public static class ActivityManager
{
	/// <summary>
	/// The reward videos are content of activity 2 (visit names ending in "_2").
	/// </summary>
	public enum ActivityType
	{
		WatchVideo = 2,
	}
}
