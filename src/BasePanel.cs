/*
 * Base behaviour for UI panels. It holds showing, visibility and repeat-show flags plus one-shot
 * show and hide callbacks. It gives do-nothing or default answers that subclasses such as
 * AnimationPanel override. The back-navigation hooks route to the animated IShow and IHide.
 */
using UnityEngine;

public class BasePanel : MonoBehaviour, IPanel {
    public delegate void BasePanelDelegate();

    public BasePanelDelegate Delegate_OnShowOver;
    public BasePanelDelegate Delegate_OnHideOver;

    protected bool m_Showing = false;
    protected bool m_IsVisible = false;
    protected bool m_CanShowingRepeated = false; // 是否允许 shwing状态下,Show方法再次执行一遍


    /// <summary>
    /// Back navigation hides with animation and reports success whatever IHide returns.
    /// </summary>
    public virtual bool IOnBackHide() {
        this.IHide( true );
        return true;
    }

    public virtual void IOnBackShow() {
        this.IShow( true );
    }


    // 实现方法
    public virtual bool IShow(bool animation){
        return true;
    }

    public virtual bool IHide(bool animation){
        return true;
    }

    // override 方式
    public virtual bool IOnBackHide( BasePanel backPanel ) {
        return true;
    }

    public virtual bool IOnBackShow( BasePanel forwardPanel ) {
        return true;
    }

    public virtual bool CanNextPanelShow() {
        return true;
    }

    public virtual bool CanHide() {
        // Defaults to false, while the other yes/no hooks here default to true.
        return false;
    }

    public virtual void ForceHide() {
        // Deactivates the object and its children at once and clears both flags, without running
        // HideOver or any callback.
        this.gameObject.SetActiveRecursively( false );
        m_Showing = false;
        m_IsVisible = false;
    }

    public bool M_Showing {
        get {
            return m_Showing;
        }
        set {
            m_Showing = value;
        }
    }

    public bool M_IsVisible {
        get {
            return m_IsVisible;
        }
        set {
            m_IsVisible = value;
        }
    }

    public bool M_CanShowingRepeated {
        get {
            return m_CanShowingRepeated;
        }
        set {
            m_CanShowingRepeated = value;
        }
    }
    //-------------------------
    public virtual void ShowOver() {
    }

    public virtual void HideOver() {
    }

    //---------------------

    private void SetParent( Transform parent ) {
        this.transform.parent = parent;
        this.transform.localPosition = Vector3.zero;
        this.transform.localScale = Vector3.one;
        this.transform.localRotation = Quaternion.identity;

        ScreenAdaptor adaptor = this.GetComponent<ScreenAdaptor>();
        if ( adaptor != null ) {
            adaptor.Adjust();
        }
    }

    

}
