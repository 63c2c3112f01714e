/// <summary>
/// 2D sound ids (SoundManager ids).
/// </summary>
public enum EnumSoundType
{
    DLG_OPEN = SoundManager.pop_up_ID,
    // success_ID has no clip in SoundManager.Init; a purchase plays the coin sound.
    SFX_PURCHASE = SoundManager.collect_coin_ID,
}
