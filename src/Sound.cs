/// <summary>
/// 2D sound ids (SoundManager ids).
/// </summary>
public class Sound
{
    public const int SLOT_POINTER = SoundManager.button_click_ID;
}
