/*
 * Fills a UIMsgBoxArg, shows the dialog panel's shared message box and returns it.
 */
using UnityEngine;

namespace PeldeRia.VALVIVIO.Framework 
{
    public static class UIAPI
    {
        public static UIMsgBox ShowMsgBox(string title, string content, string btnText, UIMsgBox.CloseEvent onCloseEvent = null)
        {
            UIMsgBox.UIMsgBoxArg arg = new UIMsgBox.UIMsgBoxArg();
            arg.content = content;
            arg.title = title;
            arg.btnText = btnText;
            UIMsgBox msgBox = UIMgr2D.Instance().dlgPanelCtr.MsgBox;
            msgBox.Show(arg);
            // The callback is attached with += and receives the box's close argument.
            if(null != msgBox && null != onCloseEvent)
            {
                msgBox.onClose += (closeArg)=> 
                {
                    onCloseEvent(closeArg);
                };
            }
            return msgBox;
        }
    }
}
