/// <summary>
/// 2D sound ids (SoundManager ids).
/// </summary>
public class AudioEnum
{
    public const int Slot_Spin = SoundManager.button_click_ID;
}
