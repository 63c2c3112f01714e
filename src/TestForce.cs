/*
 * Spins a rigidbody about the world up axis in one of two ways. With roateAtCenter, it sets the
 * angular velocity directly each physics step. Otherwise, Awake moves the centre of mass to
 * centerPot and FixedUpdate adds torque every step.
 */
using UnityEngine;

public class TestForce : MonoBehaviour {
    public bool roateAtCenter;
    public Transform centerPot;
    public Transform parentPot;
    private Vector3 tmp = Vector3.zero;

    public TestForce()
    {

    }
	// Use this for initialization
    void Awake()
    {
        if (!roateAtCenter)
        {
            rigidbody.centerOfMass = centerPot.localPosition;
            tmp = centerPot.localPosition;
            tmp.y = 1;
        }
    }
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

    void FixedUpdate()
    {
        if (roateAtCenter)
            rigidbody.angularVelocity = Vector3.up *20 * Time.fixedDeltaTime;
        else
        {
            Debug.Log(" tmp=" + tmp);
            rigidbody.AddTorque(Vector3.up * 200);
        }
    }
}
