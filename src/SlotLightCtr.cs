/*
 * Controls the ring of light particle effects around the slot. On start it can collect the lights
 * from its children. It can then play them all at once, play them as a chase with 0.2 s between
 * neighbours, stop them, or hold them on one frame while a spin runs. Sparkling chains delayed
 * calls that flash the lights and a given sprite twice, return to the chase and then run an
 * optional callback.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class SlotLightCtr : MonoBehaviour 
{
	public GameObject[] lights;
	
	public ParticleSystem[] lightEffs;
	
	public bool isSparkling;
	public float sparklingInterval = 0.3f;

	// Use this for initialization
	void Start () 
	{
		// Used when no lights were assigned. Each child must be named BigLight plus an index from
		// 0 to childCount - 1, because that number picks the array slot. The child's own first
		// child holds the particle system.
		if(lights==null || lights.Length == 0)
		{
			lights = new GameObject[transform.childCount];
			lightEffs = new ParticleSystem[transform.childCount];
			for(int i =0;i<lights.Length;i++)
			{
				GameObject go = transform.GetChild(i).gameObject;
				int locId = System.Convert.ToInt32(go.name.Replace("BigLight",string.Empty));

				lights[locId] = go;

				lightEffs[locId] = go.transform.GetChild(0).particleSystem;

				// Light 3 starts 0.6 s after light 0, which gives the chase; Stop then Play
				// restarts each light with its new delay.
				lightEffs[locId].startDelay = locId*0.2f;
				
				lightEffs[locId].Stop();
				lightEffs[locId].Play();
			}
		}
	}

	void OnDisable()
	{
		if(lightEffs !=null)
		{
			for(int i =0;i<lightEffs.Length;i++)
			{
				lightEffs[i].Stop();
				lightEffs[i].Clear();
			}
		}
	}

	void SetLightStartDelay()
	{
		for(int i =0;i<lightEffs.Length;i++)
		{
			lightEffs[i].startDelay = i*0.2f;
		}
	}

	void CancelLightStartDelay()
	{
		for(int i =0;i<lightEffs.Length;i++)
		{
			lightEffs[i].startDelay = 0;
		}
	}

	void ShowAll(bool withDelay=true)
	{
		for(int i =0;i<lights.Length;i++)
		{
			if(withDelay)
			{
				lightEffs[i].startDelay = i*0.2f;
			}
			else
			{
				lightEffs[i].startDelay = 0;
			}
			lightEffs[i].Play();
		}
	}

	public void ShowAllWithDelay()
	{
		Debug.LogWarning("ShowAll delay");
		for(int i =0;i<lightEffs.Length;i++)
		{
			lightEffs[i].startDelay = i*0.2f;
			lightEffs[i].Stop();
			lightEffs[i].Play();
		}
	}
	
	void ShowAllWithoutDelay()
	{
		Debug.LogWarning("ShowAll no delay");
		for(int i =0;i<lights.Length;i++)
		{
			lightEffs[i].startDelay = 0;
			lightEffs[i].Play();
		}
	}
	
	void HideAll()
	{
		for(int i =0;i<lights.Length;i++)
		{
			lightEffs[i].Stop();
		}
	}
	
	public void ShowSloting()
	{
		Debug.LogWarning("Show slot warning");
		for(int i =0;i<lightEffs.Length;i++)
		{
			lightEffs[i].startDelay = 0;
			lightEffs[i].Stop();
			lightEffs[i].Clear();
			// All lights are cleared and stepped 0.4 s together without Play, so they hold the
			// same frame while the highlight moves.
			lightEffs[i].Simulate(0.4f);

		}
	}
	
	void PauseAll()
	{
		for(int i =0;i<lightEffs.Length;i++)
		{
			lightEffs[i].Simulate(0.5f);
		}
	}

	public void Sparkling(UISprite spt, Action sparkleEnd = null)
	{
		isSparkling = true;

		float delay = 0;
		
		// With the default 0.3 s interval, the lights come on at 0, go off at 0.3, come on at
		// about 0.5, go off at about 0.8, come on at about 1.0, and the chase resumes at about
		// 1.2. The sprite hides and shows in step.
		DOVirtual.DelayedCall(delay, ShowAllWithoutDelay);
		// 闪烁
		delay += sparklingInterval;
		DOVirtual.DelayedCall(delay, HideAll);
		DOVirtual.DelayedCall(delay, () => { spt.enabled = false;});
		
		delay += sparklingInterval*0.67f;
		DOVirtual.DelayedCall(delay, ShowAllWithoutDelay);
		DOVirtual.DelayedCall(delay, () => { spt.enabled = true;});
		// 闪烁
		delay += sparklingInterval;
		DOVirtual.DelayedCall(delay, HideAll);
		DOVirtual.DelayedCall(delay, () => { spt.enabled = false;});

		delay += sparklingInterval*0.67f;
		DOVirtual.DelayedCall(delay, ShowAllWithoutDelay);
		DOVirtual.DelayedCall(delay, () => { spt.enabled = true;});

		delay += sparklingInterval*0.67f;
		// isSparkling clears and sparkleEnd runs only after this last delayed call.
		DOVirtual.DelayedCall(delay, ShowAllWithDelay).OnComplete(() => 
		{
			isSparkling = false;
			if (sparkleEnd != null)
			{
				sparkleEnd();
			}
		});
	}
}
