/*
 * Sweeps a highlight across a logo by animating the _FlashTex texture offset on the NGUI texture's
 * dynamic material. The script alternates between waiting, timed in unscaled seconds by
 * FlexibleRealTimeRegulator, and scrolling. Each scroll moves the offset from x 0.4 to below -1 at
 * one unit per second, about 1.4 seconds per pass.
 */
using UnityEngine;

public class UI_LogoScroll : MonoBehaviour 
{
    public UITexture uiTexture;
    
    private enum ScrollState
    {
        Waitting,
        Scrolling
    }

    private ScrollState curState = ScrollState.Waitting;
    private string flashTexName = "_FlashTex";
    private Vector2 offset = Vector2.zero;
    private Vector2 speed = new Vector2(-1.0f, 0);
    private float LeftFloat = 0.4f;
    private float RightFloat = -1.0f;
    private FlexibleRealTimeRegulator realTimeRegulator = new FlexibleRealTimeRegulator();
    private float WaitTime = 2.0f;
    
    void Start()
    {
        ResetScrolling();
    }

	// Update is called once per frame
	void Update () 
    {
        switch (curState)
        {
            case ScrollState.Waitting:
                if (realTimeRegulator.IsTimeEnd())
                {
                    offset.x = LeftFloat;
                    curState = ScrollState.Scrolling;
                }
                // drawCall and its material may not exist yet, so each write is guarded. While
                // waiting, the last offset is reapplied every frame.
                if (null != uiTexture.drawCall && null != uiTexture.drawCall.dynamicMaterial)
                {
                    uiTexture.drawCall.dynamicMaterial.SetTextureOffset(flashTexName, offset);
                }
                break;
            case ScrollState.Scrolling:
                if (null != uiTexture.drawCall && null != uiTexture.drawCall.dynamicMaterial)
                {
                    // The offset advances only once the material exists, stepped by NGUI's
                    // RealTime.deltaTime.
                    offset += speed * RealTime.deltaTime;
					uiTexture.drawCall.dynamicMaterial.SetTextureOffset(flashTexName, offset);
                    if (offset.x < RightFloat)
                    {
                        curState = ScrollState.Waitting;
                        realTimeRegulator.ResetPeriodTime(WaitTime);
                    }
                }
                
                break;
        }
	}

    public void ResetScrolling()
    {
        curState = ScrollState.Waitting;
        // Restarts the 2 second wait with the offset parked at the left start.
        realTimeRegulator.ResetPeriodTime(2.0f);
        offset.x = LeftFloat;
        if (null != uiTexture.drawCall && null != uiTexture.drawCall.dynamicMaterial)
        {
            uiTexture.drawCall.dynamicMaterial.SetTextureOffset(flashTexName, offset);
        }
    }
}
