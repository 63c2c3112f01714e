/// <summary>
/// Values of PoolData.viewState. PlaySceneCtr reads 1 as a saved 3D view; these start a match in
/// the flat view.
/// </summary>
public class ViewState
{
    public const int NONE = 0;
    public const int VS = 2;
}
