/// <summary>
/// The same set as ViewState, under the name the match screens use.
/// </summary>
public class VIEW_STATE : ViewState
{
}
