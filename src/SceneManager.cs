using UnityEngine;

/// <summary>
/// SceneManager
/// </summary>
public class SceneManager : MonoBehaviour
{	
	/// <summary>
	/// The Menu scene name
	/// </summary>
	public const string MenuSceneName = "SS";

    /// <summary>
	/// The Play scene name
	/// </summary>
	public const string PlaySceneName = "demo_new";
}
