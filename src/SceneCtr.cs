/*
 * Keeps a stack of panels for non-battle scenes, with the last list entry as the top, and
 * remembers the most recently popped panel in hidePanel until another is pushed or the stack is
 * cleared. Lifecycle hooks such as Enter, Exit, OnPause and OnBack are empty virtual methods for
 * subclasses.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 非战斗控制
/// </summary>
public class SceneCtr : MonoBehaviour {

    protected BasePanel hidePanel = null;
    protected List<BasePanel> panels = new List<BasePanel>();
    
    public BasePanel CurPanel()
    {
        if (this.panels == null || panels.Count < 1)
        {
            return null;
        }
        return panels[panels.Count - 1];
    }
    

    public void AddPanel(BasePanel panel)
    {
        if (panels != null)
        {
            if (panels.Count < 1)
            {
                panels.Add(panel);
                hidePanel = null;
            }
            else
            {
                // A panel already on top is not pushed again, but one deeper in the stack can be
                // added a second time.
                if (panels[panels.Count - 1] != panel)
                {
                    panels.Add(panel);
                    hidePanel = null;
                }
            }
        }
    }

    public BasePanel RemovePanel()
    {
        if (panels == null || panels.Count < 1)
        {
            return null;
        }
        this.hidePanel = panels[panels.Count - 1];
        panels.RemoveAt(panels.Count - 1);
        return hidePanel;
    }

    /// <summary>
    /// 请保证其可靠性
    /// </summary>
    public bool RemovePanel(BasePanel panel)
    {
        if (panels == null || panels.Count < 1)
        {
            return false;
        }
       // Removes the first occurrence anywhere in the stack and leaves hidePanel unchanged.
       return this.panels.Remove(panel);
    }

    /// <summary>
    /// 判定活动是是否可以
    /// </summary>
    public virtual bool CanNextPanelShow()
    {
        BasePanel topPanel = CurPanel();
        if (topPanel == null)
        {
            return true;
        }
        // An empty stack allows the next panel; otherwise the top panel decides.
        return topPanel.CanNextPanelShow();
    }

    public void ClearPanels()
    {
        // Only the visibility flags are cleared here, while ClearAndHideAllPanel calls ForceHide
        // on each panel instead.
        for (int i = 0; i < panels.Count; i++)
        {
            panels[i].M_IsVisible = false;
            panels[i].M_Showing = false;
        }

        hidePanel = null;
        if (panels == null)
        {
            return;
        }
        panels.Clear();

    }

    public void ClearAndHideAllPanel()
    {
        this.hidePanel = null;
        if (panels == null)
        {
            return;
        }
        for (int i = 0; i < panels.Count; i++)
        {
            this.panels[i].ForceHide();
        }
        panels.Clear();
    }

     public virtual void Enter()
    {
    }

     public virtual void Exit()
     {
     }

     /// <summary>
     ///  从后台返回
     /// </summary>
     public virtual void OnResume()
     {}

     public virtual void OnDisConnect()
     {
     }

     /// <summary>
     /// 按下back键
     /// </summary>
     public virtual void OnBack()
     {
     }

     /// <summary>
     /// 放到后台
     /// </summary>
     public virtual void OnPause()
     {
     }
  
     public virtual void ClosePanel(BasePanel panel)
     {
     }
}
