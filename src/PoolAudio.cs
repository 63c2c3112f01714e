/// <summary>
/// Table sounds, as SoundManager ids.
/// </summary>
public enum PoolAudio
{
    hitball = SoundManager.bump_ball_ID,
    hitline = SoundManager.bump_table_ID,
    pot = SoundManager.pot_ID,
    strong = SoundManager.shot_heavy_ID,
    weak = SoundManager.shot_light_ID,
    middle = SoundManager.shot_mid_ID,
}
