using UnityEngine;

/// <summary>
/// 游戏颜色
/// </summary>
public class MColor
{
    /// <summary>
    /// 比赛提示的黄色
    /// </summary>
    public static Color YELLOW_PLAY_TIP = new Color(1f, 0.8f, 0.2f, 1f);
}
