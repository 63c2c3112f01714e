//主游戏模式面板类
public class MainGroupDragCtr : SimpleScrollDragPanel
{
    private string pushItemName = "3_Push";

    /// <summary>
    /// The push entry is removed first when required, so Set2LocNear and Loc position the strip on
    /// id among the remaining items.
    /// </summary>
    public void Show(int id)
    {
        CheckPushBtn();

        Init();
        Set2LocNear(id, 1);
        Loc(id, true, 12f);
        ResetItems();
    }

    /// <summary>
    /// Refreshes the items without moving to a new id; only the re-centre inside CheckPushBtn can
    /// move the strip.
    /// </summary>
    public void _Reset()
    {
        CheckPushBtn();
        ResetItems();
    }

    //检测推推乐的游戏是否安装，如果未安装则删除该按钮，并重新计算drag容器的中心面板
    public void CheckPushBtn()
    {
        if (!Platform.IsNeedPushGame(Platform.PUSHGAME_PACKAGE_NAMES[0]))
        {
            RemoveItem(pushItemName);
            Loc(0, false, 0f);
        }
    }
}
