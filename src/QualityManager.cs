/*
 * Picks a quality tier once, lazily: the first CurrentQuality read rates system and graphics
 * memory in megabytes and keeps the memory tier, lowered by 100 in enum value when the graphics
 * tier compares below it. P instead sets the tier from screen width but leaves hasInit alone, so
 * if it runs before the first read, detection overwrites its choice.
 */
using UnityEngine;

public class QualityManager  {
    public static bool hasInit = false;

    static Quality currentQuality = Quality.Low;
    public static Quality CurrentQuality
    {
        get {
            if (!hasInit)
            {
                DetectQuality();
               
            }

            return currentQuality;
        }
    }

    static void DetectQuality()
    {
        hasInit = true;
        Quality memQuality = GetMemoryQuality();
        Quality GMemQuality = GetGMemoryQuality();
        if (GMemQuality < memQuality)
        {
            currentQuality = memQuality - 100;
        }
        else
        { 
            currentQuality = memQuality;
        }
    
        Debug.Log(currentQuality.ToString());
        Debug.Log("Quality :" + currentQuality);
        Debug.Log("Mem: " + SystemInfo.systemMemorySize);
        Debug.Log("Graphic Mem :" + SystemInfo.graphicsMemorySize);
    }

    public static Quality GetMemoryQuality()
    { 
        int mem = SystemInfo.systemMemorySize;
         
        if (mem < 300)
        {
            return Quality.Worst;
        }
        else if (mem < 500)
        {
            return Quality.Low;
        }
        else if(mem < 900)
        {
            return Quality.Medium;
        }

        return Quality.High;
       
    }

    public static Quality GetGMemoryQuality()
    {
        int mem = SystemInfo.graphicsMemorySize;

        // Example: 128 MB is not under 128, so it rates Low; 129 is also Low, and 130 rates
        // Medium.
        if (mem < 128)
        {
            return Quality.Worst;
        }
        else if (mem < 130)
        {
            return Quality.Low;
        }
        else if(mem < 300)
        {
              return Quality.Medium;
        }

        return Quality.High;
     
    }

    public static void P()
    { 
        // Example: a width of 640 gives Low, 900 gives Medium and 1280 gives High.
        if (Screen.width < 800)
        {
            currentQuality = Quality.Low;
        }
        else if(Screen.width <1000)
        {
            currentQuality = Quality.Medium;
        }
        else
        {
            currentQuality = Quality.High;
        }

        Debug.Log("[Set Quality] " + currentQuality.ToString());
    }
}
