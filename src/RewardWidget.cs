/// <summary>
/// A UIShowingWidget subclass that adds nothing, so it behaves exactly like its base.
/// </summary>
public class RewardWidget : UIShowingWidget
{
}
