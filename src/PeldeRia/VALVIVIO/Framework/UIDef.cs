/*
 * Prefab names that ShowingWidgetMgr loads through UIRes for its pooled reward UI.
 */
namespace PeldeRia.VALVIVIO.Framework
{
	public static class UIDef
	{
		public static string UIShowingWidget = "UIShowingWidget";
		public static string UIFlyingReward = "UIFlyingReward";
		public static string UIShowingWidgetParentTag = "UIShowingWidgetParent";
	}
}
