/*
 * Holds drag and fling state for touch input: OnFling raises isStartFling and stores a velocity
 * clamped per axis to ±500, and OnTouchDown clears the flag.
 */
using UnityEngine;
using System;

public class CameraSmoothFollowTarget : MonoBehaviour
{
    [NonSerialized]
    public bool isOnDrageScreen;
    [NonSerialized]
    public bool isStartFling;
    [NonSerialized]
    public Vector2 flingVector2;
    [NonSerialized]
    public Vector2 dragDelta = Vector2.zero;

    private float maxVelocity = 500f;

    public void OnFling(float velocityX, float velocityY)
    {
        isStartFling = true;
        velocityX = Mathf.Clamp(velocityX, -maxVelocity, maxVelocity);
        velocityY = Mathf.Clamp(velocityY, -maxVelocity, maxVelocity);
        flingVector2.Set(velocityX, velocityY);
    }
    public void OnTouchDown()
    {
        isStartFling = false;
    }

    void Start()
    {

    }

    void Update()
    {

    }
}
