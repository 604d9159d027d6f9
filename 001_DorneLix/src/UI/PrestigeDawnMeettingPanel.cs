using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Util;

namespace DorneLix.UI
{
    /// <summary>
    /// The prestige exchange grids the server offers, and which of them were already taken (one
    /// bit per grid in exchange_get_flag), in rows of PrestigeDawnMeettingLine: each grid's item
    /// and cost come from its prestige_exchange_item row; a grid without a row is locked.
    /// </summary>
    public sealed class PrestigeDawnMeettingPanel : Panel
    {
        public GameObject close;
        public GameObject slot_template;
        public ContainerScrollView slot_container;
        public Transform scroll_flag;

        public List<PrestigeExchangeGrid> exchange_grids = new List<PrestigeExchangeGrid>();
        public BitFlagSetProxy exchange_get_flag = new BitFlagSetProxy();

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(close).onClick = delegate (GameObject go) { Show = false; };

            slot_container.Init(slot_template);
            slot_container.InfiniteElementNewCallbackEvent = delegate (ContainerElementTypeBase element)
            {
                (element as PrestigeDawnMeettingLine).SetupPrefabGameObject(GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject);
            };
            slot_container.SetInfiniteMode();
            slot_container.SetCanScrollFlag(scroll_flag);
        }

        public void Open(MSG_SC_PrestigeExchangeInfo message)
        {
            Show = true;
            exchange_grids.Clear();
            exchange_grids.AddRange(message.exchange_grid_list);
            exchange_get_flag = new BitFlagSetProxy(message.exchange_get_flag ?? new byte[0]);
            if (exchange_get_flag.GetBitSize() < exchange_grids.Count)
            {
                exchange_get_flag.Extend(exchange_grids.Count);
            }
            FreshData();
        }

        /// <summary>
        /// The server gave the item of this grid: it counts as taken from now on.
        /// </summary>
        public void GetExchangeItem(int grid_index)
        {
            exchange_get_flag.MarkFlagByIndex((uint)grid_index);
            FreshData();
        }

        /// <summary>
        /// One row per as many grids as a line has item positions.
        /// </summary>
        void FreshData()
        {
            int per_line = slot_template.GetComponent<PrestigeDawnMeettingLine>().tf_items_pos.Length;
            var lines = new List<object>();
            List<SlotPrestigeDawnMeettingItem.PrestigeDawnMeettingItemData> line = null;
            for (int i = 0; i < exchange_grids.Count; i++)
            {
                if (i % per_line == 0)
                {
                    line = new List<SlotPrestigeDawnMeettingItem.PrestigeDawnMeettingItemData>();
                    lines.Add(line);
                }
                var record = TableManager.Instance.prestige_exchange_item_.GetRecord(exchange_grids[i].exchange_id);
                var data = new SlotPrestigeDawnMeettingItem.PrestigeDawnMeettingItemData();
                data.grid_index = i;
                data.award_type = record != null ? record.item_type : -1;
                data.id = record != null ? record.item_id : 0;
                data.item_num = record != null ? record.item_num : 0;
                data.presitge_cost = record != null ? record.prestige_cost : 0;
                data.ifExchaged = exchange_get_flag.GetFlagByIndex((uint)i);
                line.Add(data);
            }
            slot_container.HideAll();
            slot_container.SetDataList(lines);
        }
    }
}
