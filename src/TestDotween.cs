/*
 * Runs two DOTween tweens at start. The renderer's material colour goes to red over two seconds
 * with a flashing ease, and myVector is driven to (3, 4, 8) in one second through a getter and
 * setter pair.
 */
using UnityEngine;
using DG.Tweening;

public class TestDotween : MonoBehaviour {

    private Tweener myTween;

    private Vector3 myVector;
    public AnimationCurve animationCurve = new AnimationCurve(new Keyframe(0, 0, 0, 1), new Keyframe(1, 1, 1, 0));

    public TestDotween()
    {

    }
	// Use this for initialization
	void Start () 
    {
        // With Ease.Flash, the extra arguments are the number of flashes (4) and the period (0).
        myTween = GetComponent<Renderer>().material.DOColor(Color.red, 2f).SetEase(Ease.Flash, 4, 0);
        DOTween.To(() => myVector, t => 
        {
            myVector = t;
            }, new Vector3(3, 4, 8), 1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void Completed()
    {
        Debug.Log(" completed");
    }
}
