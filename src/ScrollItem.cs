/*
 * Carries an integer id and two empty virtual hooks, Init and _Reset, for subclasses to fill in.
 */
using UnityEngine;

public class ScrollItem : MonoBehaviour
{
    public int id;

    public virtual void Init()
    {

    }

    public virtual void _Reset()
    {

    }
}
