/// <summary>
/// 调试输出等级
/// </summary>
public static class DebuggerUtil
{
	/// <summary>
	/// Declared in rising order, so OFF is 0 and ALL is 3.
	/// </summary>
	public enum DebugLevel
	{
		OFF,
		ERROR,
		WARNING,
		ALL
	}

	public static DebugLevel DEBUG_LEVEL = DebugLevel.ALL;
}
