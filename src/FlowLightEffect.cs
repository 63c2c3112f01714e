/*
 * Drives a flowing-light shader on an NGUI texture. Each cycle scrolls the texture's U offset from
 * 0 to -1 over cycleTime while brightness rises and falls. It then holds still at brigtnessBase
 * for interval seconds before restarting.
 */
using UnityEngine;

public class FlowLightEffect : MonoBehaviour {
	public Material mat = null;
	private UITexture tex = null;
	private float time = 0;
	public float interval = 1f;
	public float cycleTime = 0.5f;
	private float brigtness = 1;
	public float brigtnessBase = 1.1f;
	public float brigtnessStrength = 1.3f;
	// Use this for initialization
	
	void Start ()
	{
		tex = GetComponent<UITexture>();
		if (mat)
		{
			tex.material = mat;
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		time += Time.deltaTime;
		if (time > cycleTime && time < cycleTime + interval)
		{
			SetUV(false, 0, 0);
			brigtness = brigtnessBase;
		}
		else if (time >= cycleTime + interval)
		{
			time = 0;
			SetUV(false, 0, 0);
			brigtness = brigtnessBase;
		}
		else
		{
			SetUV(true, time/cycleTime, 0);
			// A parabola that is zero at time 0 and at cycleTime and peaks at cycleTime/2; with
			// the defaults, t=0.25 adds 1.3*0.0625, giving about 1.18.
			brigtness = brigtnessBase + brigtnessStrength * (- (time - 0.5f * cycleTime) * (time - 0.5f * cycleTime) + 0.25f * cycleTime * cycleTime);
		}
	}
	
	private void SetUV(bool canFlow, float u, float v)
	{
		// Nothing is written until NGUI has created a draw call for this texture.
		if (tex.drawCall)
		{
			if (!canFlow)
			{
				tex.drawCall.dynamicMaterial.SetFloat("_Brightness", brigtness);
				tex.drawCall.dynamicMaterial.SetFloat("_CanFlow", 0);
			}
			else
			{
				tex.drawCall.dynamicMaterial.SetFloat("_Brightness", brigtness);
				tex.drawCall.dynamicMaterial.SetFloat("_CanFlow", 1);
				tex.drawCall.dynamicMaterial.SetFloat("_ScrollU", -u);
				tex.drawCall.dynamicMaterial.SetFloat("_ScrollV", v);
			}
		}
	}
}
