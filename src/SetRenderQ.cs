/*
 * At start, assigns the RenderQ queue (default 4000) to the material of every renderer under this
 * object, including inactive ones; reading Renderer.material gives each renderer its own material
 * instance.
 */
using UnityEngine;

public class SetRenderQ : MonoBehaviour
{
    public int RenderQ = 4000;

	//=====================
	
	void Start ()
	{
		Renderer[] ary = this.transform.GetComponentsInChildren<Renderer> (true);
		if (ary == null)
			return;

		for(int i=0; i<ary.Length; i++)
		{
			if(ary[i].material != null)
			{
                ary[i].material.renderQueue = RenderQ;
			}
		}
	}
	
	void Update ()
	{
	}

}
