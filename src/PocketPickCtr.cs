/*
 * Lets the player pick a pocket by touch. ShowAll shows every picker unselected, and MarkPick
 * highlights one and hides the rest. A pick takes two steps: CheckPocketPickDown raycasts the
 * press and records the picker under it, and CheckPocketPickUp raycasts the release and returns
 * that id only if the same picker is hit, else -1. _Reset hides the pickers and clears the
 * recorded press.
 */
using UnityEngine;
using SGF;
using DG.Tweening;

/// <summary>
/// 击球时选择底袋的脚本
/// </summary>
public class PocketPickCtr : MonoBehaviour
{
    public PocketPicker[] pickers;//底袋图标
    Ray ray;//碰撞射线
    int touchDownPickId = -1;//碰撞热ID,即现在选择的底袋

    /// <summary>
    /// 显示所有的底袋选择图标
    /// </summary>
    public void ShowAll()
    {
        gameObject.SetActiveRecursively(true);

        for (int i = 0; i < pickers.Length; i++)
        {
            pickers[i].Show(false);
        }
    }

    /// <summary>
    /// 标记出选择的底袋
    /// </summary>
    /// <param name="id">选中的底袋索引</param>
    public void MarkPick(int id)
    {
        gameObject.SetActiveRecursively(true);

        // An id outside the picker range hides every picker.
        for (int i = 0; i < pickers.Length; i++)
        {
            if (i == id)
            {
                pickers [i].Show (true);
            }
            else
            {
                pickers [i].Hide();
            }
        }
    }

    public void Hide()
    {
        _Reset();
    }

    public void _Reset()
    {
        Util3D.SetItemVisible(this, false);
        touchDownPickId = -1;
    }

    /// <summary>
    /// 在球桌上计算触摸点是否存在于某个袋口上
    /// </summary>
    /// <param name="pot">实际触摸点</param>
    public void CheckPocketPickDown(Vector2 pot)
    {
        // Cleared before the raycast, so a press that hits no picker leaves -1.
        touchDownPickId = -1;
        Camera camera = GameMgr.Instance().M_PlaySceneCtr.CurrentCamera;

        ray = camera.ScreenPointToRay(pot);

        float distance = 1000f;

        // Only the PocketPick layer bit is set, so colliders on other layers cannot block the ray;
        // hits beyond 1000 units are ignored.
        int layerMask = 1 << LayerMask.NameToLayer(MLayer.PocketPick);

        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, distance, layerMask))
        {
            PocketPicker pp = hit.collider.gameObject.GetComponent<PocketPicker>();
            if (pp != null)
            {
                touchDownPickId = pp.id;
            }
        }
            
    }

    /// <summary>
    /// 检测触摸按下时是否在袋口上,
    /// </summary>
    /// <param name="pot">触摸点</param>
    /// <returns>返回袋口索引</returns>
    public int CheckPocketPickUp(Vector2 pot)
    {
        // With no recorded press there is no pick, and no raycast is made.
        if (touchDownPickId == -1)
        {
            return -1;
        }

        //相机
        Camera camera = GameMgr.Instance().M_PlaySceneCtr.CurrentCamera;

        ray = camera.ScreenPointToRay(pot);

        float distance = 1000f;

        //组合图层
        int layerMask = 1 << LayerMask.NameToLayer(MLayer.PocketPick);

        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, distance, layerMask))
        {
            PocketPicker pp = hit.collider.gameObject.GetComponent<PocketPicker>();
            if (pp != null)
            {
                // A release on a different picker returns -1. touchDownPickId is not cleared here;
                // the next press or _Reset does that.
                if (pp.id == touchDownPickId)
                {
                    return touchDownPickId;
                }
            }
        }
        return -1;
    }
}
