/*
 * On Awake, creates the native rule wrapper and logs the ball count it reports at error level.
 */
using PeldeRia.Core.Wrapper;
using UnityEngine;

public class WrapperTest : MonoBehaviour
{
	private void Awake()
	{
		this._eightBallVsRuleWrapper = new EightBallVsRuleWrapper();
		SGF.DebugerExtension.LogError(this, "Testing EightBallVsRuleWrapper--GetBallCount(): ", new object[]
		{
			this._eightBallVsRuleWrapper.GetBallCount()
		});
	}

	private EightBallVsRuleWrapper _eightBallVsRuleWrapper;
}
