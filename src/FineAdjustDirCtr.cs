/*
 * Drives a fine-aim wheel. Dragging sends the vertical delta to the play scene's FineAdjustCue;
 * when that accepts it, the child marks scroll by the same amount and wrap around the panel center
 * so the wheel looks endless. Network responses scroll the marks the same way, and releasing the
 * wheel turns camera smoothing back on.
 */
using UnityEngine;

public class FineAdjustDirCtr : MonoBehaviour
{
    public Transform[] mChildren;
    public UIPanel mPanel;
    public UISprite arrow_UISprite;

    public int itemSize = 3;

    void Start()
    {
    }

    void Update()
    {
    }

    void OnDrag(Vector2 delta)
    {
        if (GameMgr.Instance().M_PlaySceneCtr.FineAdjustCue(delta))
        {
            UpdateChildrenPot(delta.y);
        }
    }

    void OnPress(bool state)
    {
        if (!state)
        {
            // Release restores smooth camera following, and press raises the fine-adjust help tip.
            GameMgr.Instance().M_PlaySceneCtr.CameraSF.smoothPosition = true;
        }
        else
        {
            UIMgr2D.Instance().playPanelCtr.helpInfoGroupCtr.HandleCurTip(Var.HELP_FINEADJUST);
        }
    }

    void UpdateChildrenPot(float dy)
    {
        foreach (Transform child in mChildren)
        {
            Vector3 pot = child.localPosition;
            pot.y += dy;
            child.localPosition = pot;
        }

        WrapContent();
    }

    void ResetChildPositions()
    {
        for (int i = 0; i < mChildren.Length; i++)
        {
            Transform t = mChildren[i];
            t.localPosition = new Vector3(0f, -i * itemSize, 0f);
        }
    }

    public void WrapContent()
    {
        // extents is half the strip length. For example, 3 children of size 3 give 4.5, so any
        // child more than 4.5 from the center jumps 9 to the other end.
        float extents = itemSize * mChildren.Length * 0.5f;
        Vector3[] corners = mPanel.worldCorners;

        // The panel corners are moved into this object's local space so they can be compared with
        // child positions.
        for (int i = 0; i < 4; ++i)
        {
            Vector3 v = corners[i];
            v = transform.InverseTransformPoint(v);
            corners[i] = v;
        }

        Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);

        for (int i = 0, imax = mChildren.Length; i < imax; ++i)
        {
            Transform t = mChildren[i];
            float distance = t.localPosition.y - center.y;

            if (distance < -extents)
            {
                t.localPosition = t.localPosition + new Vector3(0f, extents * 2f, 0f);
                distance = t.localPosition.y - center.y;
            }
            else if (distance > extents)
            {
                t.localPosition = t.localPosition - new Vector3(0f, extents * 2f, 0f);
                distance = t.localPosition.y - center.y;
            }
        }
    }

    public void OnNetResponse(float deltaY)
    {
        UpdateChildrenPot(deltaY);
    }

    public void SetGray(bool gray)
    {
        arrow_UISprite.color = gray ? Color.black : Color.white;
    }

}
