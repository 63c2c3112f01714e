/// <summary>
/// 客户端版本检查。IS_FORCE_UPDATE为true时当前版本不能再使用，必须更新
/// </summary>
public static class VersionMgr
{
	public static bool IS_FORCE_UPDATE = false;

	/// <summary>
	/// True while IS_FORCE_UPDATE is false.
	/// </summary>
	public static bool CheckVersionVaild()
	{
		return !IS_FORCE_UPDATE;
	}

	/// <summary>
	/// Same answer as CheckVersionVaild.
	/// </summary>
	public static bool IsVersionValid()
	{
		return CheckVersionVaild();
	}
}
