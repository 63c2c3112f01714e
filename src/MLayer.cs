using UnityEngine;

/// <summary>
/// 游戏基础层
/// </summary>
public class MLayer
{
    /// <summary>
    /// 摄像机遮挡调整的碰撞层
    /// </summary>
   public static string CameraFollowAdjust = "CameraFollowAdjust";

    /// <summary>
    /// 点击放置碰撞层
    /// </summary>
   public static string MoveSelectBox = "MoveSelectBox";

    /// <summary>
    /// 扒口袋碰撞层
    /// </summary>
   public static string PocketPick = "PocketPick";
    
}
