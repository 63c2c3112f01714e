/// <summary>
/// Reward types of GetRewardRequest besides the daily bonus (0), the ad bonus (2) and the free
/// coins (3): the daily spin energy of a festival, asked for with the festival's id.
/// </summary>
public enum ActivityType
{
	SPIN_ENERGY = 4,
}
