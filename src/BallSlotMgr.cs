/*
 * Builds and drives a row of 14 ball slots. InitItems spawns the slots once, FillBall places ball
 * ids into them, and the color methods either tint the row by the current player or single out one
 * slot. A gray flag, set by SetAllInvalid and cleared by Init or SetAllValid, makes FillBall and
 * UpdateUI_FillBallColor do nothing while it is on. Init and _Reset empty every slot, and they
 * build the row first if it does not exist yet.
 */
using UnityEngine;

#region class BallSlotMgr
public class BallSlotMgr : MonoBehaviour
{
    BallSlot[] m_BallSlots;
    // Use this for initialization
    private void Start()
    {
        this.InitItems();
    }

    bool m_IsAllGray = false;
    public bool M_IsAllGray
    {
        get
        {
            return this.m_IsAllGray;
        }
        set
        {
            this.m_IsAllGray = value;
        }
    }

    public void InitItems()
    {
        // Returning early stops repeat calls from Start and ClearSlot from spawning a second row.
        if (this.m_BallSlots != null)
        {
            return;
        }

        if (this.m_BallSlots == null)
        {
            this.m_BallSlots = new BallSlot[14];
        }

        float itemSpacing = 26f;
        Vector3 itemPos = Vector3.zero;
        GameObject sltItemPrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_BallSlot_Prefab;

        for (int i = 0; i < 14; i++)
        {
            GameObject sltItemGO = Instantiate(sltItemPrefab) as GameObject;
            sltItemGO.transform.parent = this.transform;

            // Slots 0–6 run leftward from x = -115 and slots 7–13 run rightward from 115, 26
            // apart. Slot 2 sits at -167 and slot 9 sits at 167.
            itemPos.x = i < 7 ? -115f - i * itemSpacing : 115f + (i - 7) * itemSpacing;
            sltItemGO.transform.localPosition = itemPos;
            sltItemGO.transform.localScale = Vector3.one;

            this.m_BallSlots[i] = sltItemGO.GetComponent<BallSlot>();
            this.m_BallSlots[i].SetId(-1);
        }
    }

    /// <summary>
    /// id indexes the slot array and must be 0–13. ballId goes to BallSlot.SetId, so -1 empties the
    /// slot.
    /// </summary>
    public void FillBall(int id, int ballId)
    {
        if (m_IsAllGray)
        {
            return;
        }
        this.m_BallSlots[id].SetId(ballId);
    }
    /// <summary>
    /// 经常调用,显示当前球的颜色比其他球要淡一些
    /// </summary>
    /// <param name="curPlayId"></param>
    public void UpdateUI_FillBallColor(int curPlayId)
    {
        if (m_IsAllGray)
        {
            return;
        }
        if (m_BallSlots == null)
        {
            return;
        }
        for (int i = 0; i < m_BallSlots.Length; i++)
        {
            this.m_BallSlots[i].UpdateColor(i, curPlayId);
        }
    }

    /// <summary>
    /// Masks every slot, then restores the normal color on slot id only. Unlike
    /// UpdateUI_FillBallColor, this ignores the gray flag.
    /// </summary>
    public void UpdateUI_LightColor(int id)
    {
        for (int i = 0; i < this.m_BallSlots.Length; i++)
        {
            this.m_BallSlots[i].unlightColor();
        }

        this.m_BallSlots[id].LightColor();
    }

    private BallSlot GetFirstValidBallSlot()
    {
        if (this.m_BallSlots == null)
        {
            return null;
        }
        for (int i = 0; i < m_BallSlots.Length; i++)
        {
            if (!m_BallSlots[i].IsFilled())
            {
                return m_BallSlots[i];
            }
        }
        return null;
    }

    public void Init()
    {
        ClearSlot();

        m_IsAllGray = false;
    }

    public void _Reset()
    {
        this.Init();
    }

    public void ClearSlot()
    {
        // With no row yet, InitItems builds one whose slots all start empty, so there is nothing
        // left to clear.
        if (this.m_BallSlots == null)
        {
            this.InitItems();
            return;
        }

        for (int i = 0; i < this.m_BallSlots.Length; i++)
        {
            if (this.m_BallSlots[i] != null)
            {
                this.m_BallSlots[i].SetId(-1);
            }
        }
    }

    public void SetAllInvalid()
    {
        this.Init();
        this.m_IsAllGray = true;
    }

    public void SetAllValid()
    {
        this.m_IsAllGray = false;
    }
}
#endregion
