/*
 * Fills a row of table items from TableData by index, keeps a horizontal scroller on the selected
 * table and highlights the matching page marker. Show and Hide toggle visibility and the isVisible
 * flag, and UpdateUI_Out checks that flag, so outside refreshes touch only a visible group.
 * ChangeUsingTable refreshes and uses the single item for one table id.
 */
using UnityEngine;
using DG.Tweening;

public class TableGroupCtr : MonoBehaviour
{
    public TableItem[] items;
    public UISprite[] page_UISprite;
    public TableScrollCtr tableScrollCtr;


    private bool isVisible;

    public void UpdateUI()
    {
        // Item i is paired with the table whose id is i, so the items must be laid out in table-id
        // order.
        for (int i = 0; i < items.Length; i++)
        {
            items[i].UpdateUI(TableData.GetTableDataById(i));
        }
        UpdateUI_ScrollItem();
    }


    public void UpdateUI_ScrollItem()
    {
        // Re-initialises the scroller, then locates it back on its stored selectId rather than on
        // the first page.
        tableScrollCtr.Init();
        int selectId = tableScrollCtr.selectId;
        tableScrollCtr.Loc(selectId, true);
        UpdateUI_Page();
    }

    public void UpdateUI_Page()
    {
        int selectId = tableScrollCtr.selectId;
        Debug.Log("select id=" + selectId);
        for (int i = 0; i < page_UISprite.Length; i++)
        {

            // With selectId 2 and five sprites, sprite 2 gets Page_down and sprites 0, 1, 3 and 4
            // get Page_up.
            page_UISprite[i].spriteName = (i == selectId) ? "Page_down" : "Page_up";
        }
    }


    public void UpdateUI_Out()
    {
        if (isVisible)
        {
            UpdateUI();
        }
    }

    public void Hide()
    {
        Util3D.SetItemVisible(this, false);
        isVisible = false;
    }

    public void Show()
    {
        Util3D.SetItemVisible(this, true);
        UpdateUI();
        isVisible = true;
    }

    void Start()
    {
    }

    void Update()
    {

    }

    public void ChangeUsingTable(int tableId)
    {
        TableData tableData = TableData.GetTableDataById(tableId);
        if (tableData == null)
        {
            return;
        }
        // The id is looked up in TableData first and only then bounds-checked against items, so an
        // id that has data but no item slot is ignored.
        if (tableId >= 0 && tableId < items.Length)
        {
            items[tableId].UpdateUI(tableData);
            items[tableId].Use();
        }
    }
}
