/*
 * Base tip source whose GetTip returns an empty string unless overridden.
 */
using UnityEngine;

public class TipMgr  {

    public virtual string GetTip()
    {
        return string.Empty;
    }
}
