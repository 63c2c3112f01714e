/// <summary>
/// Achievement visit ids under the names the slot code uses; they are the ids of AchVisitId.
/// </summary>
public static class AchieveType
{
	public const int Total_Spin = AchVisitId.SPIN_TIMES;
}
