/// <summary>
/// What a scene's panel stack needs from a panel: show and hide it, and answer back navigation.
/// </summary>
public interface IPanel
{
    bool IShow(bool animation);

    bool IHide(bool animation);

    bool IOnBackHide();

    void IOnBackShow();

    bool CanNextPanelShow();

    bool CanHide();

    void ForceHide();
}
