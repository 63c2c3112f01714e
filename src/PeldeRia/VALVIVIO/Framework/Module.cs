/*
 * Modules derive from an abstract base whose virtual Release only logs, and overrides can add
 * cleanup. ModuleDef holds string names for modules.
 */
namespace PeldeRia.VALVIVIO.Framework
{
	public abstract class Module
	{
		public virtual void Release()
		{
			SGF.DebugerExtension.Log(this, "Release");
		}
	}

	public static class ModuleDef
	{
		public static string FestivalModule = "FestivalModule";
		public static string EventModule = "EventModule";
		public static string HamperModule = "HamperModule";
		public static string ChangeNameModule = "ChangeNameModule";
        public static string PiggyModule = "PiggyModule";
	}
}
