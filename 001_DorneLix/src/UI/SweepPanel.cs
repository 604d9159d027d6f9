/*
 * Displays the rewards of a stage sweep. Open stores the server message and shows the panel.
 * OnVisible rebuilds one hidden row per stage result plus a reused OK row. PlayAwardAnim then
 * reveals the rows one by one, scrolling whenever the stacked height passes the clip region.
 * Tapping obj_cancel_anime clears ifAnime, so the remaining rows appear at once without waits or
 * scrolling.
 */
using System.Collections.Generic;

namespace DorneLix.UI
{
    sealed class SweepPanel : Panel
    {
        public UIScrollView scroll_view_;

        public UITable table_;

        public UnityEngine.GameObject obj_cancel_anime;

        public UnityEngine.GameObject slotOkTemplate;
        public UnityEngine.GameObject slotSweepTemplate;
        public UnityEngine.GameObject CoinLabelTempate;

        UnityEngine.GameObject gridAwardTemplate = null;

        List<SlotSweepItem> sweep_item_list_ = new List<SlotSweepItem>();

        UnityEngine.GameObject slotOk = null;

        proto.MSG_SC_EndStageSweep message_;
        /// <summary>
        /// Reset to true on each show and cleared by the cancel tap or when the reveal finishes.
        /// </summary>
        bool ifAnime = true;
        public SweepPanel()
        {

        }

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", DorneLix.ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            gridAwardTemplate = GetLoadRes("Prefabs_UI/Common/grid_award") as UnityEngine.GameObject;
            UIEventListener.Get(obj_cancel_anime).onClick += CancelAnime;
        }

        void CancelAnime(UnityEngine.GameObject go)
        {
            ifAnime = false;
        }

        protected override void OnVisible()
        {     
            base.OnVisible();

            ifAnime = true;

            foreach (var oldSlot in sweep_item_list_)
            {
                if (oldSlot != null)
                {
                    UnityEngine.Object.Destroy(oldSlot.gameObject);
                }
            }
            sweep_item_list_.Clear();
            // index counts only the rows that have a SlotSweepItem, so a row without one shifts
            // later rows' list positions. BindData still receives the original result index i.
            int index = -1;
            for (int i = 0; i < message_.stage_result_data.Count; ++i)
            {
                UnityEngine.GameObject item = UICommon.InstantiatePrefabToHolder(slotSweepTemplate, table_.transform);
                if (item != null)
                {
                    // Twelve-digit zero padding, for example slot000000000003 for i = 3, makes
                    // name order match result order. The OK row is named with the count so it
                    // comes last.
                    item.name = string.Format("slot{0:D12}", i);
                    SlotSweepItem itemLogic = item.GetComponent<SlotSweepItem>();
                    if (itemLogic != null)
                    {
                        itemLogic.Init(gridAwardTemplate, CoinLabelTempate);
                        sweep_item_list_.Add(itemLogic);
                        index++;
                        sweep_item_list_[index].BindData(i, message_.stage_result_data[i]);

                    }
                }
            }


            foreach (var sweepSlot in sweep_item_list_)
            {
                sweepSlot.gameObject.SetActive(false);
            }

            // The OK row is created once and reused; only its name is refreshed, because the
            // result count can change between sweeps.
            if (slotOk == null)
            {
                slotOk = UICommon.InstantiatePrefabToHolder(slotOkTemplate, table_.transform);
                slotOk.SetActive(false);
            }

            slotOk.name = string.Format("slot{0:D12}",message_.stage_result_data.Count);

            StartCoroutine(PlayAwardAnim());
        }

        private System.Collections.IEnumerator PlayAwardAnim()
        {
            int hight = 0; 

            for (var i = 0; i < message_.stage_result_data.Count; ++i)
            {  
                if (sweep_item_list_.Count > i)
                {
                    hight += sweep_item_list_[i].SlotHight;
                    // The scroll moves by whichever is smaller, the row height or the overflow.
                    // Example: clip height 400 and rows of 150 give a total of 450 after the third
                    // row, so it moves 50. After the fourth row the total is 600, so it moves 150.
                    if (hight > scroll_view_.panel.baseClipRegion.w && ifAnime)
                    {
                        float moveRelative = (hight - scroll_view_.panel.baseClipRegion.w > sweep_item_list_[i].SlotHight) ? sweep_item_list_[i].SlotHight : hight - scroll_view_.panel.baseClipRegion.w;
                        scroll_view_.MoveRelative(new UnityEngine.Vector3(0, moveRelative, 0));
                        yield return new UnityEngine.WaitForSeconds(0.3f);
                    }
                    sweep_item_list_[i].gameObject.SetActive(true);
                    sweep_item_list_[i].PlayAnim(table_, ifAnime);
                    if (ifAnime)
                    {
                        yield return new UnityEngine.WaitForSeconds(1.0f);
                    }
                }
            }

            int okHeight = slotOk.GetComponent<UIWidget>().height;

            hight += okHeight;
            if (hight > scroll_view_.panel.baseClipRegion.w && ifAnime)
            {
                float moveRelative = (hight - scroll_view_.panel.baseClipRegion.w > okHeight) ? okHeight : hight - scroll_view_.panel.baseClipRegion.w;
                scroll_view_.MoveRelative(new UnityEngine.Vector3(0, moveRelative, 0));
                yield return new UnityEngine.WaitForSeconds(0.3f);
            }
            else
            {
                // When no scroll is needed, or the animation was cancelled, the view snaps back to
                // its start position.
                scroll_view_.ResetPosition();
            }

            slotOk.SetActive(true);



            table_.Reposition();
            ifAnime = false;
        }
        public void Open(proto.MSG_SC_EndStageSweep message)
        {
            this.message_ = message;
            Show = true;
        }
    }
}
