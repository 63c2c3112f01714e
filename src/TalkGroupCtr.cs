/*
 * Queues short text messages and shows them one at a time in a content panel that fades in, stays,
 * and fades out. Talk only enqueues. Update takes the next message when nothing is showing. The
 * sequence's completion clears isShowing so the next message can start.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class TalkGroupCtr : MonoBehaviour
{
    
    public DoTweenAnimationPanel contentPanel;

    public UILabel content_UILable;
    
    bool isShowing = false;

    List<string> msgs = new List<string>();
    
    public void Talk(string msg)
    {
        // Duplicates are dropped only while still queued, so a message that is currently being
        // shown can be queued again.
        if (msgs.Contains(msg))
        {
            return;
        }

        msgs.Add(msg);
    }
    
    void Update()
    {
        if (IsShowing())
        {
            return;
        }

        if (msgs.Count < 1)
        {
            return;
        }

        string msg = msgs[0];

        msgs.Remove(msg); 

        ShowOneMessage(msg);
    }

    bool IsShowing()
    {
        return isShowing;
    }


    public void ShowOneMessage(string msg)
    {
        isShowing = true;

        Util3D.SetItemVisible(contentPanel, true);
        
        content_UILable.text = msg;

        Sequence seq = contentPanel.M_ShowInSequence;
        if (seq == null)
        {
            contentPanel.M_ShowInSequence = DOTween.Sequence();
            // Fades and moves in over one second, then after a two-second delay fades out over one
            // second, about four seconds per message.
            contentPanel.M_ShowInSequence.Append(contentPanel.FadeIn(1.0f)).Join(contentPanel.MoveIn(1.0f))
                .Append(contentPanel.FadeOut(1.0f).SetDelay(2.0f))
                .SetAutoKill(false)
            .OnComplete(ShowOneMessageCompeleted);
        }
        else
        {
            contentPanel.M_ShowInSequence.Restart(true);
        }
    }

    public void ShowOneMessageCompeleted()
    {
        Util3D.SetItemVisible(contentPanel, false);

        isShowing = false;
    }

    public void Clear()
    {
        msgs.Clear();
    }
    
    public void HideContent()
    {
        Util3D.SetItemVisible(contentPanel, false);
    }

}
