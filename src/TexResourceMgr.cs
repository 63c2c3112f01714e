/*
 * Loads 16 textures from BallTexs/0 to BallTexs/15 plus two pick textures. Load must run first.
 */
using UnityEngine;

public class TexResourceMgr
{
	
	public Texture[] m_BallTextures;
	
    public const int BALL_NUM = 16;
	
	public Texture pickGreen_Tex;
	public Texture pickRed_Tex;

	public void Load()
	{	
		m_BallTextures = new Texture[BALL_NUM];

		for(int i=0;i<BALL_NUM;i++){
			m_BallTextures[i] = Resources.Load("BallTexs/"+i) as Texture;
		}

		pickGreen_Tex = Resources.Load("Texs/Pick_green") as Texture;
		pickRed_Tex = Resources.Load("Texs/Pick_red") as Texture;
	}


	/// <summary>
	/// An id outside 0 to 15 throws IndexOutOfRangeException.
	/// </summary>
	public Texture GetBallTexById(int id)
	{
		return m_BallTextures[id];
	}
}
