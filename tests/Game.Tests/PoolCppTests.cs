/*
 * Checks that the eight-ball rule wrapper reports sixteen balls.
 */
using PeldeRia.Core.Wrapper;
using Xunit;

public class PoolCppTests
{
    [Fact]
    public void EightBallRuleAnswersSixteenBallsThroughTheNativeLibrary()
    {
        EightBallVsRuleWrapper wrapper = new EightBallVsRuleWrapper();

        Assert.Equal(16, wrapper.GetBallCount());
    }
}
