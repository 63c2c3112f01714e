/*
 * Builds and shows a carousel of VsModeCardBtn cards for one mode type on top of
 * SimpleScrollDragPanel. Init creates the cards once, ReInit reloads their data, and Show scrolls
 * to one id.
 */
using UnityEngine;

public class VsGroupDragCtr : SimpleScrollDragPanel
{

        private VsModeCardBtn[] btns;

        /// <summary>
        /// Card i gets id startId + i, so startId 200 gives 200, 201 and so on. base.Init runs only
        /// after all cards are parented, and the group stays hidden until shown.
        /// </summary>
        public void Init(GameObject prefab, int itemNum, int startId, int type)
        {
                this.btns = new VsModeCardBtn[itemNum];
                for (int i = 0; i < itemNum; i++)
                {
                        GameObject go = (GameObject)Instantiate(prefab);
                        VsModeCardBtn vsModeCardBtn = go.GetComponent<VsModeCardBtn>();
                        vsModeCardBtn.vsGroupDragCtr = this;

                        vsModeCardBtn.id = i + startId;
                        vsModeCardBtn.type = type;

                        this.btns[i] = vsModeCardBtn;
                        vsModeCardBtn.SetData(VsModeData.GetVsModeDataById(vsModeCardBtn.id));
                        Util3D.SetParent(this.containerTf, go.transform);
                }

                base.Init();
                Util3D.SetItemVisible(this, false);
        }

        /// <summary>
        /// Reloads data for the existing cards by their stored ids; itemNum must not exceed the
        /// count given to Init.
        /// </summary>
        public void ReInit(GameObject prefab, int itemNum, int startId, int type)
        {
                for (int i = 0; i < itemNum; i++)
                {
                        this.btns[i].SetData(VsModeData.GetVsModeDataById(this.btns[i].id));
                }
        }

        public void Show(int id)
        {
                base.Init();
                base.Set2LocNear(id, 1);
                base.Loc(id, true, 8f);
                base.ResetItems();
        }

}
