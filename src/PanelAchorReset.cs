/*
 * A per-frame check that builds an A, clears its C reference and dereferences it only behind a
 * null test, plus small helper classes. A owns a C, and B<T> creates or resets a T.
 */
using UnityEngine;

public class PanelAchorReset : MonoBehaviour
{
    public PanelAchorReset()
    {

    }
	// Update is called once per frame
	void Update () {
        Test();
	}

    public void Test()
    {
        A a = new A();
        a.c = null;
        if (a.c!=null)
        {
            Debug.LogWarning("ttt="+a.c.t);
        }
    }
}

public class C
{
    public int t = 3;

    public C()
    {
        
    }
}

public class A
{
    public C c;
    public A()
    {
        c = new C();
    }
}

/// <summary>
/// The new() constraint lets the constructor create a T; dd sets the field back to default, which
/// is null for classes and zero for numbers.
/// </summary>
public class B<T>
    where T : new()
{
    public T a;

    public B()
    {
        a = new T();
    }

    public void dd()
    {
        a = default(T);
    }
}
