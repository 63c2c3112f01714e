namespace MStateMachine
{
	/// <summary>
	/// One state of a StateMachine&lt;T&gt;. The owner is passed in on every call, so one state object
	/// can serve several owners.
	/// </summary>
	public abstract class State<T>
	{
		// 进入状态时调用
		public virtual void Enter(T owner)
		{
		}

		// 每帧调用
		public virtual void Execute(T owner)
		{
		}

		// 离开状态时调用
		public virtual void Exit(T owner)
		{
		}
	}
}
