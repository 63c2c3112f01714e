/*
 * Estimates pointer velocity from the last 10 movement samples held in a ring buffer. Start clears
 * the buffer and sets lastTime, and it must come before Update so the first elapsed time is
 * measured from that timestamp. Velocity is the average delta divided by the average elapsed time.
 * For example, deltas of 4 and 6 taken 0.02 s apart give 5 / 0.02 = 250 per second.
 */
using UnityEngine;

public class VelocityTracker
{
	private static int sampleSize = 10;

	private float[] meanX = new float[VelocityTracker.sampleSize];

	private float[] meanY = new float[VelocityTracker.sampleSize];

	private float[] meanTime = new float[VelocityTracker.sampleSize];

	public float lastTime;

	private int numSamples;

	public void Start(float timeStamp)
	{
		this.numSamples = 0;
		for (int i = 0; i < VelocityTracker.sampleSize; i++)
		{
			this.meanX[i] = 0f;
			this.meanY[i] = 0f;
			this.meanTime[i] = 0f;
		}
		this.lastTime = timeStamp;
	}

	public void Update(Vector2 delta, float timeStamp)
	{
		float now = timeStamp;
		float elapsed = now - this.lastTime;
		this.lastTime = now;
		// After 10 samples the slot wraps around and the oldest entry is overwritten.
		int slot = this.numSamples % VelocityTracker.sampleSize;
		this.meanX[slot] = delta.x;
		this.meanY[slot] = delta.y;
		this.meanTime[slot] = elapsed;
		this.numSamples++;
	}

	public float GetVelocityX()
	{
		float averageDistance = this.GetAverage(this.meanX, this.numSamples);
		float averageTime = this.GetAverage(this.meanTime, this.numSamples);
		if (averageTime == 0f)
		{
			return 0f;
		}
		return averageDistance / averageTime;
	}

	public float GetVelocityY()
	{
		float averageDistance = this.GetAverage(this.meanY, this.numSamples);
		float averageTime = this.GetAverage(this.meanTime, this.numSamples);
		if (averageTime == 0f)
		{
			return 0f;
		}
		return averageDistance / averageTime;
	}

	private float GetAverage(float[] values, int numSamples)
	{
		// Clamping to at least 1 makes zero samples average to 0 instead of dividing by zero, and
		// the callers then return 0.
		numSamples = Mathf.Clamp(numSamples, 1, VelocityTracker.sampleSize);
		float sum = 0f;
		for (int i = 0; i < numSamples; i++)
		{
			sum += values[i];
		}
		return sum / (float)numSamples;
	}
}
