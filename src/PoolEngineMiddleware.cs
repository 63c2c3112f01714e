/*
 * Converts positions between engine and real-table coordinates. Engine (x, y, z) maps to real (y,
 * z, x) scaled by 0.1, and the reverse scales by 10, so the two functions undo each other.
 */
using UnityEngine;

public class PoolEngineMiddleware 
{
	public static float REAL_TABLE_WIDTH = 2.81f;
	public static float REAL_TABEL_HEIGHT = 1.53f;
	public static float REAL_BALL_RADUIS = 0.05715f*PoolRule.BALL_S;
	public static float ENGINE_2_REAL_SCALE = 0.1f;
	public static float REAL_2_ENGINE_SCALE = 1/ENGINE_2_REAL_SCALE;
	/// <summary>
	/// Example: engine (10, 20, 30) becomes real (2, 3, 1).
	/// </summary>
	public static Vector3 Engine2Real_Pos(Vector3 pos){
		Vector3 tEnginePot;
		tEnginePot.x = pos.y*ENGINE_2_REAL_SCALE;
		tEnginePot.y = pos.z*ENGINE_2_REAL_SCALE;
		tEnginePot.z = pos.x*ENGINE_2_REAL_SCALE;
		return tEnginePot;
	}
	
	public static Vector3 Real2Engine_Pos(Vector3 pos){
		Vector3 tEnginePot;
		tEnginePot.x = pos.z*REAL_2_ENGINE_SCALE;
		tEnginePot.y = pos.x*REAL_2_ENGINE_SCALE;
		tEnginePot.z = pos.y * REAL_2_ENGINE_SCALE;
		return tEnginePot;
	}
}
