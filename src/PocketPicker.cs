/*
 * Icon for one pocket, named by id, which PocketPickCtr compares between press and release.
 * Show(true) marks it chosen: green texture, collider off so raycasts pass it, and animation
 * stopped with alpha fixed at 1. Show(false) brings back the red texture and the collider, and
 * restarts the animation from time 0.
 */
using UnityEngine;
using SGF;
using DG.Tweening;

public class PocketPicker : MonoBehaviour
{
    public int id;

    public void Show(bool isSelected)
    {
        Animation animation = GetComponent<Animation>();

        if (isSelected)
        {
            renderer.material.SetTexture("_MainTex", ResourceMgr.Instance().M_TexResourceMgr.pickGreen_Tex);

            sphereCollider.enabled = false;
            Debug.LogWarning("Pocket pick: "+isSelected);

            if (animation)
            {
                animation.enabled = false;
                renderer.material.SetFloat("_Alpha", 1);
                Debug.LogWarning(animation.clip.name + ": " + animation[animation.clip.name].time);
            }
        }
        else
        {
            renderer.material.SetTexture("_MainTex", ResourceMgr.Instance().M_TexResourceMgr.pickRed_Tex);

            sphereCollider.enabled = true;
            if (animation)
            {
                animation[animation.clip.name].time = 0;
                animation.enabled = true;
            }
        }
    }

    public void Hide()
    {
        Util3D.SetItemVisible(this, false);
    }

    public void Update()
    {
        
    }

    public SphereCollider sphereCollider;
}
