namespace PeldeRia.TimerUtil
{
	using System.Collections.Generic;
	using UnityEngine;
	using PeldeRia.VALVIVIO.Util;

	/// <summary>
	/// Runs every Timer on one object that survives scene loads. Time is counted in Time.deltaTime,
	/// so a paused timeScale pauses the timers too. Destroying the object drops all timers.
	/// </summary>
	public class TimerScheduler : MonoSingleton<TimerScheduler>
	{
		public delegate void Callback();

		private class TimerData
		{
			public float interval;
			public float elapsed;
			public Callback callback;
			public bool loop;
			public bool nextFrame;
		}

		/// <summary>
		/// Static, so a rebuilt scheduler never hands out the Id of a timer of the old one.
		/// </summary>
		private static int s_LastId = 0;

		private Dictionary<int, TimerData> m_Timers = new Dictionary<int, TimerData>();
		private List<int> m_UpdatingIds = new List<int>();

		protected override void InitSingleton()
		{
			DontDestroyOnLoad(gameObject);
		}

		/// <summary>
		/// 开启一个定时器：timeSeconds后调用callback，loop为true时每隔timeSeconds调用一次；
		/// nextFrame为true时在下一帧调用一次
		/// </summary>
		public Timer StartTimer(float timeSeconds, Callback callback, bool loop = false, bool nextFrame = false)
		{
			TimerData data = new TimerData();
			data.interval = timeSeconds;
			data.callback = callback;
			data.loop = loop && !nextFrame;
			data.nextFrame = nextFrame;
			s_LastId++;
			m_Timers.Add(s_LastId, data);
			return new Timer(s_LastId);
		}

		public void StopTimer(Timer timer)
		{
			m_Timers.Remove(timer.Id);
		}

		public bool IsTimerActive(Timer timer)
		{
			return m_Timers.ContainsKey(timer.Id);
		}

		/// <summary>
		/// A timer fires at most once a frame. Timers started by a callback are first counted in the
		/// next frame, and a timer stopped by an earlier callback in the same frame does not fire.
		/// </summary>
		void Update()
		{
			float deltaTime = Time.deltaTime;
			m_UpdatingIds.Clear();
			m_UpdatingIds.AddRange(m_Timers.Keys);
			for (int i = 0; i < m_UpdatingIds.Count; i++)
			{
				int id = m_UpdatingIds[i];
				TimerData data;
				if (!m_Timers.TryGetValue(id, out data))
				{
					continue;
				}
				if (!data.nextFrame)
				{
					data.elapsed += deltaTime;
					if (data.elapsed < data.interval)
					{
						continue;
					}
				}
				if (data.loop)
				{
					data.elapsed -= data.interval;
				}
				else
				{
					m_Timers.Remove(id);
				}
				if (data.callback != null)
				{
					data.callback();
				}
			}
		}
	}
}
