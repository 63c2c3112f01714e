/*
 * A value-type handle wraps an integer id issued by TimerScheduler. Static helpers start a
 * delayed, looping or next-frame callback, and the handle is later used to query or stop it. Id 0
 * marks an invalid handle.
 */
namespace PeldeRia.TimerUtil
{
	using System;
	using UnityEngine;
	using Object = UnityEngine.Object;

	public struct Timer
	{
		public int Id;
		public Timer(int id) 
		{ 
			this.Id = id; 
		}

		public static Timer Invalid = new Timer(0); // 表示一个不合法的Timer

		/// <summary>
		/// Timer是否有效
		/// </summary>
		public bool IsActive { get { return this.Id != Invalid.Id && TimerScheduler.Instance.IsTimerActive(this); } }


		/// <summary>
		/// 开启一个定时器，调用后得到一个Timer实例
		/// </summary>
		/// <param name="timeSeconds">调用间隔，单位：秒，非线程安全，在主线程调用</param>
		/// <param name="callback">定时器触发于的外部回调</param>
		/// <param name="loop">是否重复</param>
		/// <returns>Timer表示当前定时器，便于如果开启中途关闭</returns>
		public static Timer Start(float timeSeconds, TimerScheduler.Callback callback, bool loop = false)
		{
			return TimerScheduler.Instance.StartTimer(timeSeconds, callback, loop, false) ;
		}

		/// <summary>
		/// 定义下一帧执行操作
		/// </summary>
		/// <param name="callback">回调操作</param>
		public static Timer StartNextFrame(TimerScheduler.Callback callback)
		{
			return TimerScheduler.Instance.StartTimer(0f, callback, false, true);
		}

		/// <summary>
		/// 结束当前调用
		/// </summary>
		public void Stop()
		{
			TimerScheduler.Instance.StopTimer(this);
			// Timer is a struct, so only this copy is reset; other copies keep the old id.
			this.Id = Invalid.Id;
		}
	}
}
