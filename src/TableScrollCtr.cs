/*
 * Turns a horizontal drag over the table list into one-page steps. On press it records the touch
 * position and the current selection, and on release a drag of more than span pixels moves the
 * selection by one before it relocates and updates the page markers.
 */
using UnityEngine;

public class TableScrollCtr : SimpleScrollDragPanel
{
    public TableGroupCtr tableGroupCtr;

    private Vector3 touchDownPos;
    private Vector3 touchUpPos;
    public int selectId = 0;
    public float span = 200;


    public override void  _TouchDown()
    {

        base._TouchDown();

        touchDownPos = (Vector3)UICamera.currentTouch.pos;
        selectId = M_CurSelectedId;
    }

    public override void _TouchUp()
    {
        
        touchUpPos = (Vector3)UICamera.currentTouch.pos;

        // A positive value means the finger moved left. With span 200, a drag from x 500 to 250
        // gives 250 and selects the next id, from 250 to 500 gives -250 and selects the previous
        // one, and shorter drags relocate on the same id.
        float span = touchDownPos.x - touchUpPos.x;
        if (span > this.span)
        {
            selectId = GoodId(++selectId);
        }
        else if (span < -this.span)
        {
            selectId = GoodId(--selectId);
        }
        Loc(selectId, true);
        tableGroupCtr.UpdateUI_Page();
    }


    public override void OnFinishedLoc()
    {
       
        base.OnFinishedLoc();
    }

}
