using UnityEngine;

/// <summary>
/// A float that runs from 0 to 1 over duration while enabled; a tip widget reads it to place itself.
/// </summary>
public class TweenValue : MonoBehaviour
{
    public float duration = 1f;

    public float value;

    void OnEnable()
    {
        value = 0;
    }

    void Update()
    {
        if (duration <= 0)
        {
            value = 1;
            return;
        }
        value = Mathf.Clamp01(value + Time.deltaTime / duration);
    }
}
