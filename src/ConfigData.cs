/*
 * Base class for a named config table, holding where it can be read from: a Resources path
 * "Datas/<Name>", a backup Resources path under old_temp/, and a .txt file in the persistent
 * Resources/Config folder. Subclasses implement LoadData and use IsExternalValid to choose between
 * the external file and the internal path.
 */
using PeldeRia.ConfigData;


public abstract class ConfigData
{
    public const string OLD_TEMP = "old_temp/";

    protected ConfigData(string name)
    {
        IsChanged = false;
        IsExternalValid = true;
        Name = name;
        // With an empty name the error is logged and all three paths stay null.
        if (string.IsNullOrEmpty(Name))
        {
            UnityEngine.Debug.LogError("Name is null");
            return;
        }

        InternalPath = "Datas/" + Name;
        ExternalPath = UnityEngine.Application.persistentDataPath + "/Resources/Config/" + Name + ".txt";

        InternalPath2 = "Datas/" + OLD_TEMP + Name;
    }

    protected ConfigData()
    {
    }
    //csv名字
    public string Name { get; set; }

    /// <summary>
    /// 加载次数限制, 每次加载需要重置
    /// </summary>
    public int LoadCnt { get; set; }

    /// <summary>
    /// 外部配置有效
    /// </summary>
    public bool IsExternalValid { get; set; }

    /// <summary>
    /// 内部路径
    /// </summary>
    public string InternalPath { get; private set; }

    /// <summary>
    /// 内部冗余路径, 此路径不会自动更新, 此路径备份内容可以覆盖内部路径
    /// </summary>
    public string InternalPath2 { get; private set; }

    /// <summary>
    /// 外部路径
    /// </summary>
    public string ExternalPath { get; private set; }

    /// <summary>
    /// 是否改变过
    /// </summary>
    public bool IsChanged { get; set; }

    /// <summary>
    /// 改变解析路径
    /// </summary>
    public void ChangePatch()
    {
        // Marks the external file invalid and points the internal path at the backup, so the next
        // load reads the old_temp copy.
        IsExternalValid = false;
        InternalPath = InternalPath2;
        UnityEngine.Debug.LogError(" interpatch=" + InternalPath);
    }

    public static bool TRY_LOD = true;

    //数据加载方法
    public abstract void LoadData();
}
