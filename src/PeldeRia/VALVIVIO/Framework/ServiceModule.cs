namespace PeldeRia.VALVIVIO.Framework
{
	/// <summary>
	/// A module with one shared instance, made on the first read of Instance.
	/// </summary>
	public abstract class ServiceModule<T> : Module where T : ServiceModule<T>, new()
	{
		private static T ms_instance = null;

		public static T Instance
		{
			get
			{
				if (ms_instance == null)
				{
					ms_instance = new T();
				}
				return ms_instance;
			}
		}
	}
}
