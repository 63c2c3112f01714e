namespace PeldeRia.GameItem
{
	/// <summary>
	/// 游戏物品
	/// </summary>
	public abstract class GameItem
	{
		protected GameItem()
		{}

		/// <summary>
		/// Subclasses that parse strings use the empty constructor and set these through
		/// initializers.
		/// </summary>
		protected GameItem(int type, int id, int num)
		{
			Type = type;
			Id = id;
			Num = num;
		}

		/// <summary>
		/// 物品类型
		/// </summary>
		public int Type { get; set; }

		/// <summary>
		/// 物品 ID
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// 物品数量
		/// </summary>
		public int Num { get; set; }
	}
}
