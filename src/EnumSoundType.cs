/// <summary>
/// 2D sound ids (SoundManager ids).
/// </summary>
public enum EnumSoundType
{
    DLG_OPEN = SoundManager.pop_up_ID,
    SFX_PURCHASE = SoundManager.success_ID,
}
