/*
 * Places a floating aim-ball marker and three line renderers above the table, using positions from
 * pool-logic objects. SetAimBall must run before UpdatePot. UpdatePot moves the marker to the aim
 * ball's mapped position, raises it by spanHeigh, and redraws the three lines through
 * UpdateLineRender. UpdateBallColor tints the marker white or red depending on a validity flag.
 */
using UnityEngine;

public class AimBallCtr : MonoBehaviour
{
    private PoolObject m_aimBall;
    private PoolBlocker m_aimLine;
    private PoolBlocker m_targetMoveLine;
    private PoolBlocker m_SelfMoveLine;
    public LineRenderer lineRenderer;
    public LineRenderer targetLineRender;
    public LineRenderer selfLineRenderer;
    public Renderer ballRenderer;

    public Color whiteColor = new Color(1, 1, 1, 0.63529414f);
    public Color redColor = new Color(1, 0, 0, 0.63529414f);

    /// <summary>
    /// Vertical lift for the marker and lines: 2.75 times PoolRule.BALL_S above the mapped table
    /// position.
    /// </summary>
    float spanHeigh = 2.75f * PoolRule.BALL_S;

    void Start()
    {
        Init();
    }

    public void SetAimBall(PoolObject aimBall, PoolBlocker aimLine, PoolBlocker targetMoveLine, PoolBlocker selfMoveLine)
    {
        m_aimBall = aimBall;
        m_aimLine = aimLine;
        m_targetMoveLine = targetMoveLine;
        m_SelfMoveLine = selfMoveLine;
    }

    public void UpdatePot()
    {
        Util3D.SetItemVisible(this.gameObject, m_aimBall.visible, true);
        Vector3 pos = m_aimBall.MapPot2Real();
        pos.y += spanHeigh;
        transform.localPosition = pos;
        
        // Lines are redrawn only while the marker object is active.
        if (this.gameObject.active)
        {
            UpdateLineRender(m_aimLine, lineRenderer, 0);

            float heightOffset = 0f;
            if (GameMgr.Instance().M_PlaySceneCtr.IsView2D())
            {
                // In 2D view the two move lines sit at end.y + 2.2 × spanHeigh instead of end.y +
                // spanHeigh.
                heightOffset = spanHeigh * 1.2f;
            }
            UpdateLineRender(m_targetMoveLine, targetLineRender, heightOffset);
            UpdateLineRender(m_SelfMoveLine, selfLineRenderer, heightOffset);
        }
    }

    /// <summary>
    /// These are reused fields rather than locals, so after each call they hold the last line's
    /// points.
    /// </summary>
    Vector3 start;
    Vector3 end;
    public void UpdateLineRender(PoolBlocker line, LineRenderer lineRenderer, float heightOffset=0)
    {
        Util3D.SetItemVisible(lineRenderer.gameObject, line.visible, true);

        start = line.MapPot2Real_Start();
        end = line.MapPot2Real_End();

        // Both points take the end point's height plus the lift, so the drawn segment is level
        // even when the mapped start and end differ in y.
        start.y = end.y = end.y + (spanHeigh + heightOffset);

        lineRenderer.SetPosition(0, start);
        lineRenderer.SetPosition(1, end);
    }

    public void UpdateBallColor(bool isValid)
    {
        // Renderer.material gives this renderer its own material instance, so the tint does not
        // spread to other objects that share the material.
        ballRenderer.material.SetColor("_Color", isValid? whiteColor : redColor);
    }

    /// <summary>
    /// Only the aim line is hidden here; the two move-line renderers stay as set in the scene until
    /// UpdatePot updates them.
    /// </summary>
    public void Init()
    {
        Util3D.SetItemVisible(lineRenderer.gameObject, false);
    }
}
