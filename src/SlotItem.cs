/*
 * Displays one slot tile: a prize icon chosen from the type and sub id, and an "X" count for
 * amounts above 1. A fragment shows the icon of the cue it belongs to.
 */
using UnityEngine;
using com.zenradex.proto;
public class SlotItem : MonoBehaviour
{
    public UISprite icon_Sprite;
    public UILabel num_Label;

    private SlotData m_SlotData;

    // Use this for initialization
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {
        // Each UpdateIcon sets count to 0, so the icon is drawn once more on the next frame after
        // every update, and count then returns to -1.
        if (count == 0)
        {
            UpdateIcon();
            count = -1;
        }
    }

    private int count = -1;

    public void Init(SlotData data)
    {
        m_SlotData = data;
    }

    public void UpdateUI(SlotData slotData)
    {
        this.m_SlotData = slotData;

        // m_Num 3 shows "X3", while 1 or less shows nothing.
        num_Label.text = slotData.m_Num > 1 ? "X" + slotData.m_Num : string.Empty;

        UpdateIcon();
    }

    void UpdateIcon()
    {
        count = 0;
        int type = m_SlotData.m_Type;
        int subId = m_SlotData.m_SubId;

        int spriteId = subId;
        if (type == (int)BaseSlotConfig.Type.Fragment)
        {
            spriteId = FragmentData.GetCueIdByFragmentId(subId);
        }
        SpriteName.UpdateUISpriteName_S(type, spriteId, icon_Sprite);

        // Cue icons keep their set size; all other types are resized to the sprite's native size.
        if (type != (int)BaseSlotConfig.Type.Cue)
        {
            SpriteName.UpdateSpriteOriginalSize(icon_Sprite);
        }
    }
}
