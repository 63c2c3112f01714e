/*
 * Keeps the player's owned assets in memory: cues, tables, boxes and fragments in dictionaries
 * keyed by the decimal text of their id, plus avatar and avatar-frame id lists and three counters.
 * UpdateData refreshes all of it from a server CCAssetData. Each dictionary pass first drops local
 * entries whose id is missing from the incoming list, then updates matching entries in place or
 * inserts new ones. The avatar lists are cleared and refilled instead. Between syncs, the Add and
 * Use methods change the same collections locally, and the DD_ classes at the end are the
 * per-entry records.
 */
using System.Collections.Generic;
using com.zenradex.proto;

public class AssetData : RWData
{

    public static readonly string prefsKey = "AssetData";

    /// <summary>
    /// The int-based paths key this dictionary by Key(id), but AddCue and the CueData overloads use
    /// CueData.m_KeyId, so both find the same cue only when m_KeyId equals the decimal text of
    /// m_Id.
    /// </summary>
    public Dictionary<string,DD_Cue> cues;
    public Dictionary<string,DD_Table> tables;
    public Dictionary<string,DD_Box> boxes;
    public Dictionary<string,DD_Fragment> framgents;
    public List<int> avatarIds;
    public List<int> avatarFrameIds;

    public int freeSpinTimes;
    public int medal;
    public int festival_spin_times;

    /// <summary>
    /// Every collection starts empty, so before the first sync lookups report not owned or zero
    /// instead of throwing.
    /// </summary>
    public AssetData()
        : base()
    {
        cues = new Dictionary<string,DD_Cue>();
        tables = new Dictionary<string,DD_Table>();
        boxes = new Dictionary<string, DD_Box>();
        framgents = new Dictionary<string, DD_Fragment>();
        avatarIds = new List<int>();
        avatarFrameIds = new List<int>();
    }

    //新用户注册完成后进行设置
    public void InitData()
    {
        // Gives a new user the first catalog cue and table 0; AddCue and AddTable skip anything
        // already present, so a repeated call adds nothing.
        AddCue(CueData.datas[0]);
        AddTable(0);
    }

    public void UpdateData(CCAssetData data)
    {
        UpdateCues(data.CuesList);
        UpdateTables(data.TablesList);
        UpdateBoxes(data.BoxesList);
        UpdateFragments(data.FragmentsList);
        UpdateAvatars(data.IconIdsList);
        UpdateAvatarFrames(data.IconFrameIdsList);
        // These counters are not merged: the server values replace the local ones outright.
        freeSpinTimes = data.FreeSpinTimes;
        medal = data.Medal;
        festival_spin_times = data.FestivalSpinTimes;
    }

    #region CueData

    /// <summary>
    /// Durability 0 is the only exhausted state. An owned cue at -1, which UseDurability never
    /// decrements, or at any positive value counts as usable, and an unowned cue never does.
    /// Example: 3 gives true, 0 gives false.
    /// </summary>
    public bool IsCueDurabilityEnough(int cueId)
    {
        string key = Key(cueId);
        if (cues.ContainsKey(key))
        {
            var left = cues[key].durability;
            if (left == 0)
            {//0代表耐久为0
                return false;
            }
            else
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Does nothing for a cue the player does not own.
    /// </summary>
    public void UseDurability(int cueId)
    {
        string key = Key(cueId);
        if (cues.ContainsKey(key))
        {
            cues[key].UseDurability();
        }
    }

    /// <summary>
    /// An owned cue is ignored and keeps its current durability and stats; a new entry starts from
    /// the catalog durability m_Durability.
    /// </summary>
    public void AddCue(CueData data)
    {
        if (this.cues.ContainsKey(data.m_KeyId))
            return;

        int id = data.m_Id;
        int durability = data.m_Durability;

        DD_Cue cue = new DD_Cue(id, durability);
        this.cues.Add(data.m_KeyId, cue);
    }

    public bool IsOwnCue(CueData data)
    {
        return cues.ContainsKey(data.m_KeyId);
    }

    public bool IsOwnCue(int cueId)
    {
        return cues.ContainsKey(Key(cueId));
    }

    /// <summary>
    /// Composing needs at least four fragments of the fragment id mapped to this cue: 3 in stock
    /// gives false, 4 or more gives true. Whether the cue itself is owned is not checked.
    /// </summary>
    public bool IsCanCompose(CueData data)
    {
        int fragmentId = FragmentData.GetFragmentIdByCueId(data.m_Id);
        int num = GetFragmentNum(fragmentId);
        return num >= 4;
    }

    /// <summary>
    /// A cue that is not owned is left unchanged and is not added.
    /// </summary>
    public void SetCueAutoCharge(CueData data, bool autoCharge)
    {
        if (cues.ContainsKey(data.m_KeyId))
        {
            cues[data.m_KeyId].autoCharge = autoCharge;
        }
    }

    public bool IsCueAutoCharge(CueData data)
    {
        if (!cues.ContainsKey(data.m_KeyId))
        {
            return false;
        }
        else
        {
            return cues[data.m_KeyId].autoCharge;
        }
    }

    /// <summary>
    /// For a cue not yet owned this falls back to the catalog durability m_Durability rather than
    /// 0.
    /// </summary>
    public int GetDurability(CueData data)
    {
        if (!cues.ContainsKey(data.m_KeyId))
        {
            return data.m_Durability;
        }
        else
        {
            return cues[data.m_KeyId].durability;
        }
    }

    /// <summary>
    /// Restores an owned cue to its catalog durability; unowned cues stay absent.
    /// </summary>
    public void FullDurability(CueData data)
    {
        if (!cues.ContainsKey(data.m_KeyId))
        {
            return;
        }
        else
        {
            cues[data.m_KeyId].durability = data.m_Durability;
        }
    }

    /// <summary>
    /// Upsert by server id. An existing DD_Cue is refreshed in place, so a reference already
    /// returned by Get_DDCue sees the new values; otherwise a new entry is built from the message.
    /// </summary>
    public void UpdateCue(CCCueData data)
    {
        string key = Key(data.Id);
        if (cues.ContainsKey(key))
        {
            cues[key].Update(data);
        }
        else
        {
            DD_Cue cue = new DD_Cue(data);
            cues.Add(key, cue);
        }
    }

    /// <summary>
    /// Works in two passes. Keys whose stored id is missing from datas are collected first and
    /// removed after the foreach, because removing from a Dictionary while enumerating it throws
    /// InvalidOperationException. Example: owned ids {1,2,5} and incoming {2,3} remove 1 and 5,
    /// refresh 2 and add 3. An empty list removes every cue. Matching compares DD_Cue.id, not the
    /// key.
    /// </summary>
    public void UpdateCues(IList<CCCueData> datas)
    {
        //已有球杆中若在所给数据中不存在，则表示不应该存在了，将其从列表里移除
        List<string> willRemoveKeys = null;
        foreach (KeyValuePair<string, DD_Cue> item in cues)
        {
            int id = item.Value.id;
            bool isFind = false;
            for (int i = 0; i < datas.Count; i++)
            {
                if (datas[i].Id == id)
                {
                    isFind = true;
                    break;
                }
            }
            if (!isFind)
            {
                if (willRemoveKeys == null)
                {
                    willRemoveKeys = new List<string>();
                }
                willRemoveKeys.Add(item.Key);
            }
        }
        if (willRemoveKeys != null && willRemoveKeys.Count > 0)
        {
            for (int i = 0; i < willRemoveKeys.Count; i++)
            {
                cues.Remove(willRemoveKeys[i]);
            }
        }

        for (int i = 0; i < datas.Count; i++)
            UpdateCue(datas[i]);
    }

    public int CueCount()
    {
        return cues.Count;
    }

    /// <summary>
    /// Returns the stored instance, so changes made through it alter the owned cue; returns null
    /// when the cue is not owned.
    /// </summary>
    public DD_Cue Get_DDCue(int id)
    {
        string key = Key(id);
        if (cues.ContainsKey(key))
        {
            return cues[key];
        }
        return null;
    }

    #endregion

    #region TableData

    /// <summary>
    /// A new table gets left_use_time -1 from the DD_Table(int) constructor; an owned table is left
    /// as it is.
    /// </summary>
    public void AddTable(int id)
    {
        string key = Key(id);
        if (this.tables.ContainsKey(Key(id)))
            return;

        DD_Table table = new DD_Table(id);
        this.tables.Add(key, table);
    }

    private void UpdateTable(CCTableData data)
    {
        string key = Key(data.Id);
        if (tables.ContainsKey(key))
        {
            tables[key].Update(data);
        }
        else
        {
            DD_Table table = new DD_Table(data);
            tables.Add(key, table);
        }
    }

    /// <summary>
    /// Same drop-then-upsert sync as UpdateCues: tables missing from datas are removed after
    /// enumeration, then each entry is refreshed or added.
    /// </summary>
    public void UpdateTables(IList<CCTableData> datas)
    {
        //已有球桌中若在所给数据中不存在，则表示不应该存在了，将其从列表里移除
        List<string> willRemoveKeys = null;
        foreach (KeyValuePair<string, DD_Table> item in tables)
        {
            int id = item.Value.id;
            bool isFind = false;
            for (int i = 0; i < datas.Count; i++)
            {
                if (datas[i].Id == id)
                {
                    isFind = true;
                    break;
                }
            }
            if (!isFind)
            {
                if (willRemoveKeys == null)
                {
                    willRemoveKeys = new List<string>();
                }
                willRemoveKeys.Add(item.Key);
            }
        }
        if (willRemoveKeys != null && willRemoveKeys.Count > 0)
        {
            for (int i = 0; i < willRemoveKeys.Count; i++)
            {
                tables.Remove(willRemoveKeys[i]);
            }
        }

        for (int i = 0; i < datas.Count; i++)
            UpdateTable(datas[i]);
    }

    public bool IsOwnTable(TableData data)
    {
        return tables.ContainsKey(data.m_KeyId);
    }

    public bool IsOwnTable(int tableId)
    {
        return tables.ContainsKey(Key(tableId));
    }

    #endregion

    #region CueBoxData

    /// <summary>
    /// An existing box increments num; a new entry is created with num 1.
    /// </summary>
    public void AddBox(int id) {
        string key = Key(id);
        if (this.boxes.ContainsKey(key))
        {
            this.boxes[key].num++;
        }
        else
        {
            // The constructor sets num to 0, so it is raised to 1 here to count this first box.
            DD_Box box = new DD_Box(id);
            box.num = 1;
            this.boxes.Add(key, box);
        }
    }

    private void UpdateBox(CCBoxData data)
    {
        string key = Key(data.Id);
        if (boxes.ContainsKey(key))
        {
            boxes[key].Update(data);
        }
        else
        {
            DD_Box box = new DD_Box(data);
            boxes.Add(key, box);
        }
    }

    /// <summary>
    /// Same sync as UpdateCues; for existing boxes Update overwrites num with the server count
    /// rather than adding to it.
    /// </summary>
    public void UpdateBoxes(IList<CCBoxData> datas)
    {
        //已有箱子中若在所给数据中不存在，则表示不应该存在了，将其从列表里移除
        List<string> willRemoveKeys = null;
        foreach (KeyValuePair<string, DD_Box> item in boxes)
        {
            int id = item.Value.id;
            bool isFind = false;
            for (int i = 0; i < datas.Count; i++)
            {
                if (datas[i].Id == id)
                {
                    isFind = true;
                    break;
                }
            }
            if (!isFind)
            {
                if (willRemoveKeys == null)
                {
                    willRemoveKeys = new List<string>();
                }
                willRemoveKeys.Add(item.Key);
            }
        }
        if (willRemoveKeys != null && willRemoveKeys.Count > 0)
        {
            for (int i = 0; i < willRemoveKeys.Count; i++)
            {
                boxes.Remove(willRemoveKeys[i]);
            }
        }

        for (int i = 0; i < datas.Count; i++)
            UpdateBox(datas[i]);
    }

    /// <summary>
    /// An unowned box id reads as 0, the same as an entry whose count is 0.
    /// </summary>
    public int GetBoxNum(int id) {
        string key = Key(id);
        if (this.boxes.ContainsKey(key))
        {
            return this.boxes[key].num;
        }
        else
            return 0;
    }

    /// <summary>
    /// Checks every int from CommonRewardType.Box_1 through Box_3 inclusive and treats each one as
    /// a box id, so those enum values must match the box ids. Returns true at the first id with a
    /// positive count.
    /// </summary>
    public bool HasOwnBox()
    {
        for (int i = (int)CommonRewardType.Box_1; i <= (int)CommonRewardType.Box_3; i++)
        {
            if (GetBoxNum(i) > 0)
                return true;
        }
        return false;
    }

    #endregion

    #region FragemntData
    /// <summary>
    /// An existing fragment increments num; a new entry is created with num 1.
    /// </summary>
    public void AddFragment(int id)
    {
        string key = Key(id);
        if (this.framgents.ContainsKey(key))
        {
            this.framgents[key].num++;
        }
        else
        {
            // As with boxes, the new fragment starts at num 0 from its constructor and is set to 1
            // here.
            DD_Fragment fragment = new DD_Fragment(id);
            fragment.num = 1;
            this.framgents.Add(key, fragment);
        }
    }

    private void UpdateFragment(CCFragmentData data)
    {
        string key = Key(data.Id);
        if (framgents.ContainsKey(key))
        {
            framgents[key].Update(data);
        }
        else
        {
            DD_Fragment fragment = new DD_Fragment(data);
            framgents.Add(key, fragment);
        }
    }

    /// <summary>
    /// Same sync as UpdateCues; after it runs, IsCanCompose reads the server fragment counts
    /// through GetFragmentNum.
    /// </summary>
    public void UpdateFragments(IList<CCFragmentData> datas)
    {
        //已有碎片中若在所给数据中不存在，则表示不应该存在了，将其从列表里移除
        List<string> willRemoveKeys = null;
        foreach (KeyValuePair<string, DD_Fragment> item in framgents)
        {
            int id = item.Value.id;
            bool isFind = false;
            for (int i = 0; i < datas.Count; i++)
            {
                if (datas[i].Id == id)
                {
                    isFind = true;
                    break;
                }
            }
            if (!isFind)
            {
                if (willRemoveKeys == null)
                {
                    willRemoveKeys = new List<string>();
                }
                willRemoveKeys.Add(item.Key);
            }
        }
        if (willRemoveKeys != null && willRemoveKeys.Count > 0)
        {
            for (int i = 0; i < willRemoveKeys.Count; i++)
            {
                framgents.Remove(willRemoveKeys[i]);
            }
        }

        for (int i = 0; i < datas.Count; i++)
            UpdateFragment(datas[i]);
    }

    public int GetFragmentNum(int id)
    {
        string key = Key(id);
        if (this.framgents.ContainsKey(key))
        {
            return this.framgents[key].num;
        }
        else
            return 0;
    }
    #endregion

    #region Avatar
    /// <summary>
    /// Keeps avatarIds free of duplicates: adding an id already present does nothing.
    /// </summary>
    public void AddAvatar(int id)
    {
        if (avatarIds.Contains(id))
            return;
        avatarIds.Add(id);
    }

    /// <summary>
    /// Replaces the whole list with the server ids in their given order, keeping any duplicates,
    /// unlike AddAvatar.
    /// </summary>
    public void UpdateAvatars(IList<int> datas)
    {
        avatarIds.Clear();
        for (int i = 0; i < datas.Count; i++)
        {
            avatarIds.Add(datas[i]);
        }
    }

    public bool IsOwnAvatar(int id)
    {
        if (avatarIds.Contains(id))
        {
            return true;
        }
        return false;
    }

    public int AvatarCount()
    {
        return avatarIds.Count;
    }
    #endregion

    #region Frame

    public void AddAvatarFrame(int id) {
        if (avatarFrameIds.Contains(id))
            return;
        avatarFrameIds.Add(id);
    }

    /// <summary>
    /// A null list leaves the current frames untouched, while an empty list clears them all.
    /// </summary>
    public void UpdateAvatarFrames(IList<int> datas)
    {
        if (datas == null)
            return;


        avatarFrameIds.Clear();
        for (int i = 0; i < datas.Count; i++)
        {
            avatarFrameIds.Add(datas[i]);
        }
    }

    public bool IsOwnAvatarFrame(int id)
    {
        if (avatarFrameIds.Contains(id))
        {
            return true;
        }
        return false;
    }

    #endregion

    /// <summary>
    /// Decimal text of the id, e.g. 12 becomes "12" and -1 becomes "-1"; every int-based lookup in
    /// this class goes through it.
    /// </summary>
    private string Key(int id)
    {
        return id + "";
    }
}

public class DD_Asset
{
    public int id;//唯一标示
}

public class DD_Cue : DD_Asset
{
    public int durability;      // 耐久

    //auto charge info
    public bool autoCharge = false;      // 是否自动充能
    public long left_use_time;
    public int use_times;               // 使用次数
    public int win_times;               // 使用胜利次数
    public int level;                   // 等级

    public DD_Cue()
    {

    }

    /// <summary>
    /// Local creation path used by AddCue; use and win counts and level stay 0 until a server
    /// update.
    /// </summary>
    public DD_Cue(int id, int durability) 
    {
        this.id = id;
        this.durability = durability;
        this.autoCharge = false;
    }

    public DD_Cue(CCCueData data)
    {
        Update(data);
    }

    /// <summary>
    /// durability is taken from the server's LeftUseTimes. CueData.Update_Str is called with this
    /// cue once all fields are set, and again after each local decrement.
    /// </summary>
    public void Update(CCCueData data)
    {
        this.id = data.Id;
        this.durability = data.LeftUseTimes;
        this.left_use_time = data.LeftUseTime;
        this.autoCharge = data.AutoCharge;
        this.use_times = data.UseTimes;
        this.win_times = data.WinTimes;
        this.level = data.Lv;

        CueData.Update_Str(this);
    }

    // durability
    public void UseDurability()
    {
        // At -1 durability is never consumed, and at 0 nothing changes, so the value never drops
        // below 0. Example: 2 becomes 1, then 0, then stays at 0.
        if (durability == -1)
            return;

        if (durability > 0)
        {
            durability--;
            CueData.Update_Str(this);
        }
    }
}

public class DD_Table : DD_Asset
{
    public long left_use_time;

    public DD_Table()
    { 

    }

    public DD_Table(int id)
    {
        this.id = id;
        this.left_use_time = -1; 
    }

    public DD_Table(CCTableData data)
    {
        Update(data);
    }
    
    public void Update(CCTableData data)
    {
        this.id = data.Id;
        this.left_use_time = data.LeftUseTime;
    }
}

public class DD_Box : DD_Asset {
    public int num; // 数量

    public DD_Box()
    { 
        
    }

    public DD_Box(int id) 
    {
        this.id = id;
        this.num = 0;
    }

    public DD_Box(CCBoxData data)
    {
        Update(data);
    }

    public void Update(CCBoxData data)
    {
        this.id = data.Id;   
        this.num = data.Num;
    }
}

public class DD_Fragment : DD_Asset {
    public int num; // 数量

    public DD_Fragment()
    {

    }

    public DD_Fragment(int id)
    {
        this.id = id;
        this.num = 0;
    }

    public DD_Fragment(CCFragmentData data)
    {
        Update(data);
    }

    public void Update(CCFragmentData data)
    {
        this.id = data.Id;
        this.num = data.Num;
    }
}
