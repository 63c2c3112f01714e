// Stand-in for the Unity engine: MonoBehaviour with coroutines and Invoke, and the yield instructions (UnityEngine 4.x API).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float m_Seconds;
		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public class AsyncOperation : YieldInstruction
	{
		internal bool m_IsDone;
		public bool isDone { get { return m_IsDone; } }
		/// <summary>
		/// Progress jumps straight from 0 to 1 here, while Unity reports values in between as the
		/// operation runs.
		/// </summary>
		public float progress { get { return m_IsDone ? 1f : 0f; } }
		public bool allowSceneActivation { get; set; }
		public AsyncOperation() { allowSceneActivation = true; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_Owner;
		internal IEnumerator m_Routine;
		internal string m_MethodName;
		internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		internal object m_Wait;
		internal bool m_Waiting;
		internal int m_WaitFrame;
		internal float m_WaitUntil;
		internal bool m_Done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			m_Owner = owner;
			m_Routine = routine;
			m_Stack.Push(routine);
		}

		bool IsReady(bool endOfFrame)
		{
			if (!m_Waiting) return true;
			if (m_Wait is WaitForEndOfFrame) return endOfFrame;
			if (endOfFrame) return false;
			if (m_Wait is WaitForSeconds) return Time.time >= m_WaitUntil;
			if (m_Wait is Coroutine) return ((Coroutine)m_Wait).m_Done;
			if (m_Wait is AsyncOperation) return ((AsyncOperation)m_Wait).isDone;
			if (m_Wait is WWW) return ((WWW)m_Wait).isDone;
			return Time.frameCount > m_WaitFrame;
		}

		// Runs the routine up to its next yield, if what it waits for has come.
		internal void Step(bool endOfFrame)
		{
			if (m_Done || !IsReady(endOfFrame)) return;
			m_Waiting = false;
			m_Wait = null;
			while (true)
			{
				if (m_Stack.Count == 0) { m_Done = true; return; }
				IEnumerator top = m_Stack.Peek();
				bool moved;
				try
				{
					moved = top.MoveNext();
				}
				catch (Exception e)
				{
					m_Done = true;
					Debug.LogException(e);
					return;
				}
				if (m_Done) return;
				if (!moved) { m_Stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator) { m_Stack.Push((IEnumerator)y); continue; }
				m_Waiting = true;
				m_Wait = y;
				m_WaitFrame = Time.frameCount;
				if (y is WaitForSeconds) m_WaitUntil = Time.time + ((WaitForSeconds)y).m_Seconds;
				return;
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool m_Started;

		// Coroutines

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (routine == null) return null;
			if (m_Destroyed || (object)m_GameObject == null || !m_GameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine(this, routine);
			Engine.s_Coroutines.Add(co);
			co.Step(false);
			return co;
		}
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
		public Coroutine StartCoroutine(string methodName, object value)
		{
			MethodInfo m = Engine.FindMethod(GetType(), methodName, value != null ? 1 : 0);
			if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			object[] args = m.GetParameters().Length == 1 ? new object[] { value } : null;
			IEnumerator routine = (IEnumerator)m.Invoke(this, args);
			Coroutine co = StartCoroutine(routine);
			if (co != null) co.m_MethodName = methodName;
			return co;
		}

		public void StopCoroutine(string methodName)
		{
			foreach (Coroutine co in Engine.s_Coroutines)
				if ((object)co.m_Owner == this && co.m_MethodName == methodName) co.m_Done = true;
		}
		public void StopAllCoroutines() { Engine.StopCoroutines(this); }

		// Invoke

		public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time, -1f); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.AddInvoke(this, methodName, time, repeatRate); }
		public void CancelInvoke(string methodName) { Engine.CancelInvoke(this, methodName); }
	}
}
