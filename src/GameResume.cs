/// <summary>
/// Exposes Resume, ResumeInPlay and ResumeNotInPlay; each body, like the constructor's, is empty.
/// </summary>
public class GameResume
{
	public GameResume()
	{
	}

	public void Resume()
	{
	}

	public void ResumeNotInPlay()
	{
	}

	public void ResumeInPlay()
	{
	}
}
