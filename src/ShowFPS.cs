/*
 * Shows frames per second in a label, averaged over windows of at least one real-time second, so
 * time scale has no effect; 62 frames in 1.02 s shows 61.
 */
using UnityEngine;

public class ShowFPS : MonoBehaviour
{
    public UILabel label;

    float updateInterval = 1.0f;
    float lastInterval;
    int frames = 0;
    void Start()
    {
        lastInterval = Time.realtimeSinceStartup;
        frames = 0;
    }
    void Update()
    {
        ++frames;
        float timeNow = Time.realtimeSinceStartup;
        if (timeNow > lastInterval + updateInterval && label != null)
        {
            float fps = frames / (timeNow - lastInterval);
            label.text = fps.ToString("f0");
            frames = 0;
            lastInterval = timeNow;
        }
    }
}
