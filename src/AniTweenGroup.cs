/// <summary>
/// Tween group ids of an AnimationPanel's UIPlayTween: the show tweens and the hide tweens.
/// </summary>
public enum AniTweenGroup
{
    SHOW = 0,
    HIDE = 1,
}
