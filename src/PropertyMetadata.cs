using System;
using System.Reflection;

/// <summary>
/// A public field or property of a table row type that ParseData can set, with the type it holds.
/// </summary>
struct PropertyMetadata
{
    private MemberInfo info;
    private bool is_field;
    private Type type;

    public MemberInfo Info
    {
        get
        {
            return info;
        }

        set
        {
            info = value;
        }
    }

    public bool IsField
    {
        get
        {
            return is_field;
        }

        set
        {
            is_field = value;
        }
    }

    public Type Type
    {
        get
        {
            return type;
        }

        set
        {
            type = value;
        }
    }
}
