/*
 * Builds the start layout for a 16-ball game in the static ballsPos array, which is shared by all
 * instances and stores three floats (x, y, z) per ball, with the cue ball in slot 0. InitPos
 * places the cue ball and a five-row triangle of 15 balls. It then swaps x and z, scales
 * everything by SIZESCALE, logs the result and finally exchanges four pairs of ball slots.
 */
using System;
using UnityEngine;

public class EightPoolRule : BasePoolRule
{
    private int m_BallCount = 16;
    public static float[] ballsPos = new float[16*3];
    public override void InitPos()
    {
        ballsPos[0] = -705*1f;
        ballsPos[1] = 0;
        ballsPos[2] = 0;

        float startX = 505*1f;
        float startY = 0f;
        float startZ = 0f;
        float deltaX = BALL_RADIUS;
        // Row spacing for touching balls is 2R·cos30, about 98.98, along x. Each new row shifts by
        // -R (-57.15) in z, and balls within a row sit 2R (114.3) apart.
        float x = deltaX * Mathf.Cos(30.0f/180*Mathf.PI) * 2;
        float z = -deltaX * Mathf.Sin(30.0f/180*Mathf.PI) * 2;
        float zBase = 0;
        float deltaZ = deltaX * 2;

        int offset = 3;
        for (int i = 0; i < 5; i++)
        {
            for (int j = 0; j <= i; j++)
            {
                float av = 0;
                // Even rows pull their outer balls back by their distance from the row centre; for
                // row 2 the three balls get av of -1, 0 and -1.
                if (i % 2 == 0)
                {
                    av = Math.Abs(j - i / 2)*-1;
                }


                float random = 0;

                // zBase and random are zero, so the apex ball (i 0, j 0), for example, lands at x
                // 504.5 and z -0.5 before the swap and scaling.
                ballsPos[offset++] = startX + x * i + zBase * j+random*1f - 0.5f+av;
                ballsPos[offset++] = startY + 0;
                ballsPos[offset++] = startZ + z * i + deltaZ * j+random*1f-0.5f;
            }
        }

        SwapXZ();

        ApplyScale();

        PrintPos();

        SwapPos();
    }

    void ApplyScale()
    {
        for (int i = 0; i < ballsPos.Length; i++)
        {
            ballsPos[i]*= SIZESCALE;
        }    
    }

    void PrintPos()
    {
        string str="";
        for (int i=0;i<ballsPos.Length;i++)
        {
            if(i%3==0){
                str+="\n";                   
            }
            str+=ballsPos[i]+" ";
            
        }
        Debug.Log(" ball pos="+str);
    }


    public override void SwapPos()
    {
        swapPos(5, 8);
        swapPos(2, 10);
        swapPos(6, 11);
        swapPos(7, 14);
    }

    public override int GetBallCount()
    {
        return m_BallCount;
    }

    public override float[] GetBallPos()
    {
        return ballsPos;
    }

    /// <summary>
    /// Exchanges the whole x, y, z triple of balls i and j.
    /// </summary>
    public void swapPos(int i, int j)
    {
        float temp = ballsPos[i * 3];
        ballsPos[i * 3] = ballsPos[j * 3];
        ballsPos[j * 3] = temp;

        temp = ballsPos[i * 3 + 1];
        ballsPos[i * 3 + 1] = ballsPos[j * 3 + 1];
        ballsPos[j * 3 + 1] = temp;

        temp = ballsPos[i * 3 + 2];
        ballsPos[i * 3 + 2] = ballsPos[j * 3 + 2];
        ballsPos[j * 3 + 2] = temp;
    }

    private void SwapXZ()
    {
        float temp;
        for (int i = 0; i < ballsPos.Length / 3; i++)
        {
            temp = ballsPos[i * 3 + 0];
            ballsPos[i * 3 + 0] = ballsPos[i * 3 + 2];
            ballsPos[i * 3 + 2] = temp;
        }
    }

    public override Vector3 GetBallPot(int i)
    {
        return new Vector3(ballsPos[3*i],ballsPos[3*i+1],ballsPos[3*i+2]);   
    }
}
