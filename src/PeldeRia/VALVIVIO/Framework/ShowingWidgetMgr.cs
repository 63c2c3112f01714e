/*
 * Plays reward feedback in two steps: an icon flies from the reward's source position, and 0.4
 * seconds later a pooled panel slides in showing the running total. Reward dialogs report to
 * OnGetReward once Init has subscribed to their close events, and other code can call GetReward
 * directly. Panels are listed in the order shown, so each new one is placed 77 units below the
 * last. A panel's hide callback returns it to its pool. Release calls DestoryAll on both pools and
 * clears the singleton.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

namespace PeldeRia.VALVIVIO.Framework
{
	public class ShowingWidgetMgr
	{
		private readonly string LOG_TAG = "ShowingWidgetMgr";
		private static ShowingWidgetMgr _instance;
		public static ShowingWidgetMgr Instance {
			get {
				if (null == _instance) {
					_instance = new ShowingWidgetMgr ();
				}
				return _instance;
			}
		}
		/// <summary>
		/// Every ShowWidget call rewrites _from, so ShowAnim sends its icon toward the start point
		/// of the most recently shown panel. Before any panel is shown, that point is (-480, 167).
		/// </summary>
		private Vector3 _from = new Vector3 (-480f, 167, 0f);
		private Vector3 _to = new Vector3 (-320f, 167, 0f);
		private readonly int BeginPosX = -480;
		private readonly int EndPosX = -320;
		private readonly int DefaultY = 167;
		private readonly int Padding = 77;
		private LinkedList<UIShowingWidget> currShowingWidgets;
		private ObjectPool<UIShowingWidget> widgetPool;
		private ObjectPool<UIFlyingReward> flyingRewardPool;
		private GameObject widgetPrefab = null; // "VALVIVIO/UI/" + "UIShowingWidget"
		private GameObject flyingRewardPrefab = null;
		private Transform widgetParent = null;
		private ShowingWidgetMgr ()
		{
			currShowingWidgets = new LinkedList<UIShowingWidget> ();
			widgetPool = new ObjectPool<UIShowingWidget> (1, 1);
			widgetPool.NewObject = GenWidget;
			flyingRewardPool = new ObjectPool<UIFlyingReward> (1, 1);
			flyingRewardPool.NewObject = GenFlyReward;
		}
		private UIShowingWidget GenWidget ()
		{
			GameObject go = GenUI<UIShowingWidget> (widgetPrefab, UIDef.UIShowingWidget);
			return go.GetComponent<UIShowingWidget> ();
		}
		private UIFlyingReward GenFlyReward ()
		{
			GameObject go = GenUI<UIFlyingReward> (widgetPrefab, UIDef.UIFlyingReward);
			return go.GetComponent<UIFlyingReward> ();
		}
		private GameObject GenUI<T> (GameObject prefab, string path) where T : IPoolable
		{
			if (!prefab) {
				prefab = UIRes.LoadPrefab (path);
				if (!prefab) {
					throw new UnityException (LOG_TAG + ", GenWidget(): " + path + " load failed!");
				}
			}
			GameObject useGo = UnityEngine.Object.Instantiate (prefab) as GameObject;
			// The parent is looked up when the first object is created and is reused for
			// everything the pools create afterwards.
			if (!widgetParent) {
				widgetParent = UIMgr2D.Instance ().dlgPanelCtr.panel410.transform.Find ("ShowingWidget");
			}
			useGo.transform.parent = widgetParent;
			useGo.transform.localScale = Vector3.one;
			return useGo;
		}

		public void Init ()
		{
			UIMgr2D.Instance ().dlgPanelCtr.operationResponseDlgCtr.onRewardDlgClose += OnGetReward;
			UIMgr2D.Instance ().dlgPanelCtr.rewardDlgCtr.onRewardDlgClose += OnGetReward;
			UIMgr2D.Instance ().dlgPanelCtr.UniverseDlgCtr.onRewardDlgClose += OnGetReward;
			UIMgr2D.Instance ().dlgPanelCtr.PackRewardDlgCtr.onRewardDlgClose += OnGetReward;
		}
		private void OnGetReward (int type, int id, int num, Vector3 srcPos)
		{
			if (!CanHandle (type)) {
				return;
			}
			// A value of -1 passes for type, id and num; only values below -1 are rejected.
			if (type < -1 || id < -1 || num < -1) {
				return;
			}
			ShowAnim (type, id, num, srcPos);
			// The true argument makes DOTween ignore Time.timeScale for this 0.4 second delay.
			DOVirtual.DelayedCall (0.4f, () => {
				ShowWidget (type, id, num);
			}, true);
		}

		public void GetReward (int type, int id, int num, Vector3 pos)
		{
			OnGetReward (type, id, num, pos);
		}

		protected virtual bool CanHandle (int type)
		{
			if (type == RewardDef.COIN || type == RewardDef.GEM || type == RewardDef.BOX || type == RewardDef.FREE_SPIN || type == RewardDef.LUCKYSPIN_COIN || type == RewardDef.CUE_PIECE) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// 播放飞的动画（总数不变）
		/// </summary>
		/// <param name="type">Type.</param>
		public void ShowAnim (int type, int id, int num, Vector3 srcPos)
		{
			// The icon flies from srcPos, converted into the widget parent's local space, to
			// _from. Its hide callback hands it back to the pool.
			UIFlyingReward flyingReward = flyingRewardPool.Obtain ();
			flyingReward.Show (type, id, num, widgetParent.InverseTransformPoint (srcPos), _from);
			flyingReward.onHideOver = (UIFlyingReward x) => {
				flyingRewardPool.Free (x);
			};
		}
		/// <summary>
		/// 播放加增加数量的动画（飞的动画播放完成后调用）
		/// </summary>
		/// <param name="type">Type.</param>
		public void ShowWidget (int type, int id, int num)
		{
			UIShowingWidget widget = widgetPool.Obtain ();
			int posY = CalcShowingPosY ();
			// X is scaled by DeviceUtil.adjustScaleX. At a scale of 1, the panel slides 160 units
			// right, from -480 to -320, at the stacked height.
			_from = new Vector3 (BeginPosX * DeviceUtil.adjustScaleX, posY, 0f);
			_to = new Vector3 (EndPosX * DeviceUtil.adjustScaleX, posY, 0f);
			widget.Show (type, id, num, _from, _to);
			widget.onHideOver = OnWidgetHide;
			currShowingWidgets.AddLast (widget);
		}

		private void OnWidgetHide (UIShowingWidget widget)
		{
			widgetPool.Free (widget);
			// This drops the head of the list, the earliest panel still listed.
			currShowingWidgets.RemoveFirst ();
		}

		private int CalcShowingPosY ()
		{
			// Panels stack downward from the last panel's current y: 167 for the first, then 90,
			// then 13, each 77 lower. Once the list is empty, placement starts again at 167.
			if (currShowingWidgets.Count > 0) {
				UIShowingWidget last = currShowingWidgets.Last.Value;
				int y = (int)last.transform.localPosition.y;
				return y - Padding;
			}
			return DefaultY;
		}

		public void Release ()
		{
			flyingRewardPool.DestoryAll ();
			widgetPool.DestoryAll ();
			// With the field cleared, the next Instance access builds a new manager with fresh
			// pools.
			_instance = null;
		}
	}
}
