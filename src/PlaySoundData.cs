using UnityEngine;

/// <summary>
/// One queued 2D sound of SoundManager. The static instance owns the pool the queued entries
/// come from and go back to.
/// </summary>
public class PlaySoundData : IPoolable
{
	private static PlaySoundData g_Instance;

	public ObjectPool<PlaySoundData> pools;

	public AudioClip clip;
	public float volume = 1f;
	public float pitch = 1f;

	/// <summary>
	/// Pooled entries are made with this constructor and have no pool of their own.
	/// </summary>
	private PlaySoundData()
	{
	}

	public static PlaySoundData Instance()
	{
		if (g_Instance == null)
		{
			g_Instance = new PlaySoundData();
			g_Instance.pools = new ObjectPool<PlaySoundData>(3, 1);
			g_Instance.pools.NewObject = NewPlaySoundData;
			g_Instance.pools.Init();
		}
		return g_Instance;
	}

	static PlaySoundData NewPlaySoundData()
	{
		return new PlaySoundData();
	}

	public void Play(AudioSource source)
	{
		source.clip = clip;
		source.volume = volume;
		source.pitch = pitch;
		source.Play();
	}

	public void IReset()
	{
		clip = null;
		volume = 1f;
		pitch = 1f;
	}

	public void IDestory()
	{
	}
}
