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
		public static float unscaledTime { get { return s_UnscaledTime; } }
		public static float unscaledDeltaTime { get { return s_UnscaledDeltaTime; } }
		public static float realtimeSinceStartup { get { return s_Realtime; } }
		public static float timeSinceLevelLoad { get { return s_Time - s_LevelLoadTime; } }
		public static int frameCount { get { return s_FrameCount; } }
		public static float timeScale { get { return s_TimeScale; } set { s_TimeScale = Math.Max(0f, value); } }
		public static float fixedDeltaTime { get { return s_FixedDeltaTime; } set { s_FixedDeltaTime = value; } }
		public static float maximumDeltaTime { get; set; } = 0.3333333f;

		/// <summary>
		/// maximumDeltaTime is never applied, unlike Unity, which caps deltaTime at it.
		/// </summary>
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

		/// <summary>
		/// Always true here; Unity gives false in the editor outside play mode.
		/// </summary>
		public static bool isPlaying { get { return true; } }
		public static int targetFrameRate { get; set; }

		public static void LoadLevel(int index) { Engine.QueueLoad(index, false); }
		public static AsyncOperation LoadLevelAdditiveAsync(string levelName) { return Engine.QueueLoad(levelName, true); }

		public static void Quit()
		{
			Engine.SendToAll("OnApplicationQuit", null);
			Engine.Stop();
		}
	}

	public sealed class Screen
	{
		/// <summary>
		/// Fixed at 1280 by 720, unlike Unity, which reports the real screen size.
		/// </summary>
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
	}

	public sealed class SystemInfo
	{
		/// <summary>
		/// Fixed values here; Unity reads them from the device.
		/// </summary>
		public static int systemMemorySize { get { return 4096; } }
		public static int graphicsMemorySize { get { return 1024; } }
		public static string deviceModel { get { return "PC"; } }
		public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
	}

	// No keyboard or touch reaches the engine here: the start sends taps as messages.
	public sealed class Input
	{
		public static bool GetKeyUp(KeyCode key) { return false; }
	}

	public enum KeyCode
	{
		C = 99,
		M = 109,
		T = 116
	}

	public class UnityException : Exception
	{
		public UnityException() { }
		public UnityException(string message) : base(message) { }
	}

	// Everything logged goes to standard output.
	public sealed class Debug
	{
		static readonly object s_Lock = new object();

		static void Write(string kind, object message)
		{
			lock (s_Lock)
			{
				Console.Out.WriteLine(kind + (message != null ? message.ToString() : "Null"));
				Console.Out.Flush();
			}
		}

		public static void Log(object message) { Write("", message); }
		public static void LogWarning(object message) { Write("Warning: ", message); }
		public static void LogError(object message) { Write("Error: ", message); }
		public static void LogException(Exception exception) { Write("Exception: ", exception); }
		/// <summary>
		/// No-ops here; Unity draws these lines in the Scene view.
		/// </summary>
		public static void DrawLine(Vector3 start, Vector3 end) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
	}
}
