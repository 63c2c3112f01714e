/*
 * Turns comma-separated text rows into objects of a given type by reflection. ParseObjects reads
 * the header row at startRow, then the num rows after it. For each row it creates an instance with
 * Activator.CreateInstance and writes each cell into the public field or writable property named
 * by that column's header, converting the text with GetValue. AddObjectMetadata builds the
 * reflection metadata once per type and caches it in a static dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

/// <summary>
/// Per-type cache entry mapping each member name to its field or property, plus the value type of a
/// string-keyed indexer if one exists.
/// </summary>
struct ObjectMetadata
{
    private Type element_type;
    private bool is_dictionary;
    private IDictionary<string, PropertyMetadata> properties;

    public Type ElementType
    {
        get
        {
            return element_type;
        }

        set
        {
            element_type = value;
        }
    }

    public bool IsDictionary
    {
        get
        {
            return is_dictionary;
        }

        set
        {
            is_dictionary = value;
        }
    }

    public IDictionary<string, PropertyMetadata> Properties
    {
        get
        {
            return properties;
        }
        set
        {
            properties = value;
        }
    }
}
public class ParseData
{
    private static IDictionary<Type, ObjectMetadata> object_metadata =
        new Dictionary<Type, ObjectMetadata>();
    public static object[] ParseObjects(Type type, string[] values, int startRow, int num)
    {
        AddObjectMetadata(type);
        ObjectMetadata metadata = object_metadata[type];

        object[] datas = new object[num];

        // The last header column is never read, so each row's final cell is skipped;
        // "m_Id,m_Name," gives the two names m_Id and m_Name.
        string[] head = values[startRow].Split(',');
        int len = head.Length - 1;
        for (int k = 0; k < num; k++)
        {
            // Record k is row startRow + 1 + k, so values needs at least startRow + num + 1
            // entries; a row with fewer cells than the header throws IndexOutOfRangeException.
            string[] data = values[k + startRow + 1].Split(',');
            datas[k] = Activator.CreateInstance(type);
            for (int i = 0; i < len; i++)
            {
                string name = head[i];
                string val = data[i];
                // Columns with no matching member are ignored.
                if (metadata.Properties.ContainsKey(name))
                {
                    PropertyMetadata prop_data = metadata.Properties[name];
                    if (prop_data.IsField)
                    {
                        ((FieldInfo)prop_data.Info).SetValue(datas[k], GetValue(val, prop_data.Type) );
                    }
                    else
                    {
                        PropertyInfo p_info = (PropertyInfo)prop_data.Info;
                        // Read-only properties are skipped without error.
                        if (p_info.CanWrite)
                            p_info.SetValue(datas[k], GetValue(val, prop_data.Type), null);
                    }                       
                }
            }
        }
        return datas;
    }
    static void AddObjectMetadata(Type type)
    {
        if (object_metadata.ContainsKey(type))
            return;

        ObjectMetadata data = new ObjectMetadata();
        if (type.GetInterface("System.Collections.IDictionary") != null)
            data.IsDictionary = true;

        data.Properties = new Dictionary<string, PropertyMetadata>();
        foreach (PropertyInfo p_info in type.GetProperties())
        {
            // Indexers (named Item) are not stored as columns; one taking a single string key
            // records its value type as ElementType.
            if (p_info.Name == "Item")
            {
                ParameterInfo[] parameters = p_info.GetIndexParameters();

                if (parameters.Length != 1)
                    continue;

                if (parameters[0].ParameterType == typeof(string))
                    data.ElementType = p_info.PropertyType;

                continue;
            }

            PropertyMetadata prop_data = new PropertyMetadata();
            prop_data.Info = p_info;
            prop_data.Type = p_info.PropertyType;
            data.Properties.Add(p_info.Name, prop_data);
        }

        foreach (FieldInfo field in type.GetFields())
        {
            PropertyMetadata prop_data = new PropertyMetadata();
            prop_data.Info = field;
            prop_data.IsField = true;
            prop_data.Type = field.FieldType;
            // Fields share the dictionary with properties, so a field named like a property makes
            // Add throw ArgumentException.
            data.Properties.Add(field.  Name, prop_data);
        }

        // If the type is already cached, the duplicate-key exception is swallowed and the first
        // entry is kept.
        try
        {
            object_metadata.Add(type, data);
        }
        catch (ArgumentException)
        {
        }
    }
    /// <summary>
    /// Decimals are parsed with the invariant culture. An empty or malformed cell throws FormatException. Types
    /// other than these six give null.
    /// </summary>
    static object GetValue(string v, Type type)
    {
        if (typeof(string) == type)
        {
            return v;
        }
        else if (typeof(int) == type)
        {
            return int.Parse(v);
        }
        else if (typeof(float) == type)
        {
            return float.Parse(v, CultureInfo.InvariantCulture);
        }
        else if (typeof(bool) == type)
        {
            return bool.Parse(v);
        }
        else if (typeof(double) == type)
        {
            return double.Parse(v, CultureInfo.InvariantCulture);
        }
        else if (typeof(long) == type)
        {
            return long.Parse(v);
        }
        return null;
    }
}
