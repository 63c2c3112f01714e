using System.Collections.Generic;

/// <summary>
/// The cue prize of the festival (exchange row 35). Getting it logs what the player spent in the
/// store during the festival.
/// </summary>
public class FestivalPrizeItemNBCue : FestivalPrizeItem
{
	/// <summary>
	/// Sums the prices of the festival purchases kept in the settings and logs the band of 10
	/// dollars it falls in, e.g. 24.97 logs 20~30.
	/// </summary>
	public void LogDollars()
	{
		List<int> indexList = GameData.Instance().settingData.ChristmasPurchaseList;
		if (indexList == null || indexList.Count == 0)
		{
			return;
		}

		float dollar = 0;
		for (int i = 0; i < indexList.Count; i++)
		{
			// The price is the second-to-last part of the sku, in cents: "a_b_499_c" is 4.99.
			string[] strs = Platform.GetSku(indexList[i]).Split('_');
			int cents;
			if (strs.Length >= 3 && int.TryParse(strs[strs.Length - 2], out cents))
			{
				dollar += cents / 100.0f;
			}
		}

		int floor = (int)dollar / 10 * 10;
		if (floor >= 10000)
		{
			Flurry.LogChristmasCueDollar(10000, 10000);
		}
		else
		{
			Flurry.LogChristmasCueDollar(floor, floor + 10);
		}
	}
}
