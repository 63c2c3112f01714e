/// <summary>
/// Names of the events of the event module, for ModuleManager.Event(ModuleDef.EventModule, name).
/// </summary>
public static class EventModuleEventsDef
{
	// A redeem or daily task changed (claimed, progressed); no argument.
	public static string OnUpdateRedeemOrDaily = "OnUpdateRedeemOrDaily";
	// A daily task was replaced by a refresh; no argument.
	public static string OnRefreshDailyTask = "OnRefreshDailyTask";
	// The event view closed.
	public static string OnCloseView = "OnCloseView";
	// The activity costs arrived; the argument is an IList<CCActivityComCostItem>.
	public static string OnUpdateCost = "OnUpdateCost";
	// The activity goods changed; the argument is an IList<CCItem>.
	public static string OnUpdateGoods = "OnUpdateGoods";
}
