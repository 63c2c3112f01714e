/*
 * Plays a box-opening effect: PlayBoxAnimation shows box id and the camera, plays a sound and
 * fades that box's material in. Update then times the play, and after animationDuration it hides
 * the box and camera again and fires callBack_AnimationOver. The id must index both boxes and
 * renders.
 */
using UnityEngine;
using SGF;
using DG.Tweening;
public class BoxAnimationCtr : MonoBehaviour
{
    public float animationDuration = 0.5f;

    public delegate void Callback ();
    public Callback callBack_AnimationOver;

    public Camera cam;
    public GameObject[] boxes;
    public Renderer[] renders;

    Color startColor = new Color(1, 1, 1, 0.1f);
    Color endColor = new Color(1, 1, 1, 1);

    bool isAnimation = false;

    float time = 0;

    int playId = 0;
	// Use this for initialization
	void Start () 
    {
	
	}

    void Update()
    {
        if (isAnimation)
        {
            // time starts at 0 and grows after this check, so the end comes on the first frame
            // after more than animationDuration seconds.
            if (time > animationDuration)
            {
                boxes[playId].SetActiveRecursively(false);
                cam.gameObject.SetActiveRecursively(false);
                isAnimation = false;

                if (null != callBack_AnimationOver)
                {
                    callBack_AnimationOver();
                    // Cleared after firing, so a callback runs once and must be set again before
                    // the next play.
                    callBack_AnimationOver = null;
                }
            }

            time += Time.deltaTime;
        }
        
    }

    public void PlayBoxAnimation(int id)
    {
        if (true != gameObject.active)
        {
            gameObject.active = true;
        }

        SoundManager.Instance().PlaySound2D(SoundManager.open_box_ID, 1);

        playId = id;

        time = 0;

        isAnimation = true;

        boxes[id].SetActiveRecursively(true);
        cam.gameObject.SetActiveRecursively(true);

        FlashLight();
    }

	public void _Reset()
	{
        for (int i = 0; i < boxes.Length ; ++ i)
        {
            boxes[i].SetActiveRecursively(false);
        }

		gameObject.gameObject.SetActiveRecursively(false);
	}

    void FlashLight()
    {
        renders[playId].material.SetColor("_Color", startColor);
        // The fade starts after 0.5 s and lasts animationDuration - 0.5, so with the default 0.5
        // the color jumps to endColor at 0.5 s.
        renders[playId].material.DOColor(endColor, animationDuration - 0.5f).SetDelay(0.5f);
    }
}
