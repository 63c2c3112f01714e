/// <summary>
/// 2D sound ids (SoundManager ids).
/// </summary>
public class SOUND_2D
{
    public const int MATCHING_LOOP = SoundManager.matching_ID;
    public const int MATCH_OVER = SoundManager.match_success_ID;
}
