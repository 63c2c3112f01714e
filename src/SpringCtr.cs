/*
 * Eases its transform's local position toward target each frame with NGUIMath.SpringLerp. Once it
 * is within 0.1 units (squared distance below 0.01), it snaps to target, disables itself and calls
 * onFinished once, with current pointing at this instance during the call. Begin reuses or adds
 * the component and clears the old callback, so SetFinished must be called after Begin.
 */
using UnityEngine;


public class SpringCtr : MonoBehaviour
{
	public static SpringCtr current;
	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;
	private Transform mTrans;
	
	public delegate void OnFinished();

	void Start() { mTrans = transform; }
	void Update() { AdvanceTowardsPosition(); }
	protected virtual void AdvanceTowardsPosition()
	{
		float delta = RealTime.deltaTime;
		bool trigger = false;

		Vector3 after = NGUIMath.SpringLerp(mTrans.localPosition, target, strength, delta);

		if ((after - target).sqrMagnitude < 0.01f)
		{
			after = target;
			this.enabled = false;
			trigger = true;
		}
		mTrans.localPosition = after;
		// Notify the listeners
		if (trigger && onFinished != null)
		{
			current = this;
			onFinished();
			current = null;
		}
	}

    public void SetFinished(OnFinished onFinished) { this.onFinished = onFinished; }
	public static SpringCtr Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringCtr ctr = go.GetComponent<SpringCtr>();
		if (ctr == null) { ctr = go.AddComponent<SpringCtr>(); }
		ctr.target = pos;
		ctr.strength = strength;
		ctr.onFinished = null;
		ctr.enabled = true;
		return ctr;
	}
}
