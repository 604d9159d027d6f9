/*
 * Shows every barrel show award record in a scrolling preview, four per row. OnLoadRes queues the
 * grid_award prefab, and OnEventSetup fetches it and sets up the infinite scroll so that each new
 * row element instantiates the prefab through InfinitElementAward. Open shows the panel and calls
 * FreshData, which sorts the table's record list and packs it into lists of four for SetDataList.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using proto;
using table;

namespace DorneLix.UI
{
    //幸运转盘物品预览界面
    public class LuckyBarrelPreviewPanel : Panel
    {
        public ContainerScrollView scroll_view_preview;
        public GameObject obj_close;
        public Transform tf_pos;
        public GameObject previrew_item_slot;

        private GameObject grid_slot_item;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // This relies on OnLoadRes having queued the same path.
            grid_slot_item = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;
            UIEventListener.Get(obj_close).onClick = delegate (GameObject go)
            {
                Show = false;
            };
            scroll_view_preview.Init(previrew_item_slot, 1f, 0f, 0f);
            scroll_view_preview.SetCanScrollFlag(tf_pos);
            scroll_view_preview.InfiniteElementNewCallbackEvent = new ContainerScrollView.InfiniteElementNewCallback(this.InfinitElementAward);
            scroll_view_preview.SetInfiniteMode();
        }

        public void Open()
        {
            Show = true;
            FreshData();
        }


        public int SortName(BarrelShowAwardRecord data_a, BarrelShowAwardRecord data_b)
        {
            // Ids are compared as text, so 10 sorts before 9 because '1' comes before '9'. Ids
            // with the same number of digits keep numeric order.
            return string.Compare(data_a.id.ToString(), data_b.id.ToString());
        }

        public void InfinitElementAward(ContainerElementTypeBase element)
        {
            BarrelPreviewItem item = (BarrelPreviewItem)element;
            item.InstanciatePrefab(grid_slot_item, 1f);
        }

        private void FreshData()
        {
            List<object> temp_list = new List<object>();
            List<BarrelShowAwardRecord> record_list = TableManager.Instance.barrel_show_award_.RecordList;
            if (record_list == null) return;
            record_list.Sort(SortName);
            List<BarrelShowAwardRecord> temp_data_list = new List<BarrelShowAwardRecord>();
            int num = 0;
            // Records are grouped in fours. For example, 10 records give rows of 4, 4 and 2, and
            // the last partial row is added after the loop.
            for (int i = 0; i < record_list.Count; ++i)
            {
                temp_data_list.Add(record_list[i]);
                num++;
                if (num == 4)
                {
                    temp_list.Add(temp_data_list);
                    temp_data_list = new List<BarrelShowAwardRecord>();
                    num = 0;
                }
            }
            if (temp_data_list.Count != 0)
            {
                temp_list.Add(temp_data_list);
            }
            scroll_view_preview.SetDataList(temp_list);
        }
    }
}
