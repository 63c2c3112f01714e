// Stand-in for the Unity engine: Time, Application, Screen, Input, SystemInfo, Debug (UnityEngine 4.x API).
using System;
using System.IO;

namespace UnityEngine
{
	public sealed class Time
	{
		internal static float s_Time;
		internal static float s_DeltaTime;
		internal static float s_UnscaledTime;
		internal static float s_UnscaledDeltaTime;
		internal static float s_Realtime;
		internal static float s_LevelLoadTime;
		internal static float s_TimeScale = 1f;
		internal static float s_FixedDeltaTime = 0.02f;
		internal static int s_FrameCount;

		public static float time { get { return s_Time; } }
		public static float deltaTime { get { return s_DeltaTime; } }
		public static float smoothDeltaTime { get { return s_DeltaTime; } }
		public static float unscaledTime { get { return s_UnscaledTime; } }
		public static float unscaledDeltaTime { get { return s_UnscaledDeltaTime; } }
		public static float realtimeSinceStartup { get { return s_Realtime; } }
		public static float timeSinceLevelLoad { get { return s_Time - s_LevelLoadTime; } }
		public static float fixedTime { get { return s_Time; } }
		public static int frameCount { get { return s_FrameCount; } }
		public static float timeScale { get { return s_TimeScale; } set { s_TimeScale = Math.Max(0f, value); } }
		public static float fixedDeltaTime { get { return s_FixedDeltaTime; } set { s_FixedDeltaTime = value; } }
		public static float maximumDeltaTime { get; set; } = 0.3333333f;

		internal static void Advance(float realDelta)
		{
			if (realDelta < 0f) realDelta = 0f;
			s_FrameCount++;
			s_Realtime += realDelta;
			float dt = realDelta;
			s_UnscaledDeltaTime = dt;
			s_UnscaledTime += dt;
			s_DeltaTime = dt * s_TimeScale;
			s_Time += s_DeltaTime;
		}

		internal static void Reset()
		{
			s_Time = s_DeltaTime = s_UnscaledTime = s_UnscaledDeltaTime = s_Realtime = s_LevelLoadTime = 0f;
			s_TimeScale = 1f;
			s_FixedDeltaTime = 0.02f;
			s_FrameCount = 0;
		}
	}

	public enum RuntimePlatform
	{
		OSXEditor = 0,
		OSXPlayer = 1,
		WindowsPlayer = 2,
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13
	}

	public enum NetworkReachability
	{
		NotReachable = 0,
		ReachableViaCarrierDataNetwork = 1,
		ReachableViaLocalAreaNetwork = 2
	}

	public enum SystemLanguage
	{
		Chinese = 6,
		English = 10,
		Unknown = 42
	}

	public sealed class Application
	{
		internal static int s_LoadedLevel;
		internal static string s_LoadedLevelName = "";

		// POOL_DATA_DIR, else a folder under the user's home.
		public static string persistentDataPath
		{
			get
			{
				string dir = Environment.GetEnvironmentVariable("POOL_DATA_DIR");
				if (string.IsNullOrEmpty(dir))
					dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".pool");
				Directory.CreateDirectory(dir);
				return dir;
			}
		}
		public static string temporaryCachePath { get { return Path.Combine(persistentDataPath, "cache"); } }
		public static string dataPath { get { return AppContext.BaseDirectory; } }
		public static string streamingAssetsPath { get { return Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); } }

		public static bool isPlaying { get { return true; } }
		public static bool isEditor { get { return false; } }
		public static bool isMobilePlatform { get { return false; } }
		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
		public static int targetFrameRate { get; set; }
		public static bool runInBackground { get; set; }
		public static string version { get { return "1.0"; } }
		public static string unityVersion { get { return "4.7.2f1"; } }
		public static string bundleIdentifier { get { return ""; } }
		public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
		public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

		public static int loadedLevel { get { return s_LoadedLevel; } }
		public static string loadedLevelName { get { return s_LoadedLevelName; } }
		public static int levelCount { get { return Engine.SceneCount; } }
		public static bool isLoadingLevel { get { return false; } }

		public static void LoadLevel(int index) { Engine.QueueLoad(index, false); }
		public static void LoadLevel(string name) { Engine.QueueLoad(name, false); }
		public static void LoadLevelAdditive(int index) { Engine.QueueLoad(index, true); }
		public static void LoadLevelAdditive(string name) { Engine.QueueLoad(name, true); }
		public static AsyncOperation LoadLevelAsync(int index) { return Engine.QueueLoad(index, false); }
		public static AsyncOperation LoadLevelAsync(string levelName) { return Engine.QueueLoad(levelName, false); }
		public static AsyncOperation LoadLevelAdditiveAsync(int index) { return Engine.QueueLoad(index, true); }
		public static AsyncOperation LoadLevelAdditiveAsync(string levelName) { return Engine.QueueLoad(levelName, true); }

		public static void Quit()
		{
			Engine.SendToAll("OnApplicationQuit", null);
			Engine.Stop();
		}

		public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }
	}

	public sealed class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
		public static float dpi { get { return 160f; } }
		public static bool fullScreen { get; set; }
		public static int sleepTimeout { get; set; }
		public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public sealed class SystemInfo
	{
		public static int systemMemorySize { get { return 4096; } }
		public static int graphicsMemorySize { get { return 1024; } }
		public static string deviceModel { get { return "PC"; } }
		public static string deviceName { get { return Environment.MachineName; } }
		public static string deviceUniqueIdentifier { get { return "pc-" + Environment.MachineName; } }
		public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
		public static int processorCount { get { return Environment.ProcessorCount; } }
	}

	// No keyboard or touch reaches the engine here: the start sends taps as messages.
	public sealed class Input
	{
		public static Vector3 mousePosition { get { return Vector3.zero; } }
		public static int touchCount { get { return 0; } }
		public static bool anyKey { get { return false; } }
		public static bool anyKeyDown { get { return false; } }
		public static bool multiTouchEnabled { get; set; }
		public static bool GetKey(KeyCode key) { return false; }
		public static bool GetKeyDown(KeyCode key) { return false; }
		public static bool GetKeyUp(KeyCode key) { return false; }
		public static bool GetKeyDown(string name) { return false; }
		public static bool GetKeyUp(string name) { return false; }
		public static bool GetMouseButton(int button) { return false; }
		public static bool GetMouseButtonDown(int button) { return false; }
		public static bool GetMouseButtonUp(int button) { return false; }
		public static float GetAxis(string axisName) { return 0f; }
		public static bool GetButtonDown(string buttonName) { return false; }
	}

	public enum KeyCode
	{
		None = 0,
		Backspace = 8,
		Tab = 9,
		Return = 13,
		Escape = 27,
		Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Delete = 127,
		UpArrow = 273, DownArrow, RightArrow, LeftArrow,
		F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
		Menu = 319,
		Mouse0 = 323, Mouse1, Mouse2
	}

	public class UnityException : Exception
	{
		public UnityException() { }
		public UnityException(string message) : base(message) { }
		public UnityException(string message, Exception innerException) : base(message, innerException) { }
	}

	public enum LogType
	{
		Error = 0,
		Assert = 1,
		Warning = 2,
		Log = 3,
		Exception = 4
	}

	// Everything logged goes to standard output.
	public sealed class Debug
	{
		static readonly object s_Lock = new object();

		public static bool isDebugBuild { get { return true; } }

		static void Write(string kind, object message)
		{
			lock (s_Lock)
			{
				Console.Out.WriteLine(kind + (message != null ? message.ToString() : "Null"));
				Console.Out.Flush();
			}
		}

		public static void Log(object message) { Write("", message); }
		public static void Log(object message, Object context) { Write("", message); }
		public static void LogWarning(object message) { Write("Warning: ", message); }
		public static void LogWarning(object message, Object context) { Write("Warning: ", message); }
		public static void LogError(object message) { Write("Error: ", message); }
		public static void LogError(object message, Object context) { Write("Error: ", message); }
		public static void LogException(Exception exception) { Write("Exception: ", exception); }
		public static void LogException(Exception exception, Object context) { Write("Exception: ", exception); }
		public static void LogFormat(string format, params object[] args) { Write("", string.Format(format, args)); }
		public static void LogWarningFormat(string format, params object[] args) { Write("Warning: ", string.Format(format, args)); }
		public static void LogErrorFormat(string format, params object[] args) { Write("Error: ", string.Format(format, args)); }
		public static void DrawLine(Vector3 start, Vector3 end) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
		public static void Break() { }
	}
}
