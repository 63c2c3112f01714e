namespace MStateMachine
{
	/// <summary>
	/// Holds the owner's current, previous and global state. Update runs the global state first,
	/// then the current one; a null state is skipped.
	/// </summary>
	public class StateMachine<T>
	{
		private T m_Owner;
		private State<T> m_CurState;
		private State<T> m_PreState;
		private State<T> m_GlobalState;

		public State<T> CurState
		{
			get { return m_CurState; }
		}

		/// <summary>
		/// Leaves the machine with no state. Exit is not called on the state it held.
		/// </summary>
		public void Init(T owner)
		{
			Init(owner, null, null, null);
		}

		public void Init(T owner, State<T> curState, State<T> preState, State<T> globalState)
		{
			m_Owner = owner;
			m_CurState = curState;
			m_PreState = preState;
			m_GlobalState = globalState;
		}

		public void Update()
		{
			if (m_GlobalState != null)
			{
				m_GlobalState.Execute(m_Owner);
			}
			if (m_CurState != null)
			{
				m_CurState.Execute(m_Owner);
			}
		}

		/// <summary>
		/// Exit on the old state, then Enter on the new one. Null leaves the machine with no state.
		/// </summary>
		public void ChangeState(State<T> newState)
		{
			m_PreState = m_CurState;
			if (m_CurState != null)
			{
				m_CurState.Exit(m_Owner);
			}
			m_CurState = newState;
			if (m_CurState != null)
			{
				m_CurState.Enter(m_Owner);
			}
		}

		/// <summary>
		/// Replaces the current state without calling Exit or Enter.
		/// </summary>
		public void SetState(State<T> state)
		{
			m_PreState = m_CurState;
			m_CurState = state;
		}
	}
}
