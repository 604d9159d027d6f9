/*
 * Shows the store as a scrolling list of rows of three goods and turns a buy click into a quantity
 * prompt and a purchase request. Open shows the panel, hides the texture of a visible
 * CallHeroPanel, builds the rows through UpdateInfo and places an avatar model; when the shop
 * hides, that CallHeroPanel is refreshed again. UpdateInfo filters and sorts the store table,
 * splits it into groups of three and binds each group to a SlotShopRoot, whose goods items route
 * their buy buttons back to OnStoreItemBuyClick. The quantity the player picks comes back through
 * OnBatchOperConfirm, which sends the buy message.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.Util;
using table;

namespace DorneLix.UI {
    internal sealed class ShopPanel : Panel
    {
        public UIButton script_btn_close_ = null;
        public BoxCollider script_btn_charge_ = null;
        public Transform tf_boss_anchor = null;
        public ContainerScrollView script_container_group_items = null;
        public Transform script_can_scroll_flag = null;
        public GameObject template_slot_group_item = null;
        public GameObject template_grid_item = null; 

        /// <summary>
        /// Boxed as the opaque data handed to SelectNumPanel and cast back in OnBatchOperConfirm,
        /// it records which store item the quantity prompt is for.
        /// </summary>
        struct BatchOperConfirmData
        {
            public int store_item_id;
        }

        protected override void OnEventSetup() {
            // The row template is only a source for clones, so it is kept hidden; Init below
            // registers it with the scroll container.
            template_slot_group_item.SetActive(false);

            UIEventListener.Get(script_btn_close_.gameObject).onClick = delegate(GameObject go) {
                Show = false;
            };

            UIEventListener.Get(script_btn_charge_.gameObject).onClick = delegate(GameObject go) {
                GotoCharge();
            };

            script_container_group_items.Init(template_slot_group_item, 1.0f, 0.0f, 0.0f);
            script_container_group_items.SetCanScrollFlag(script_can_scroll_flag);
        }

        /// <summary>
        /// Undoes what Open did to CallHeroPanel: if that panel is still visible when the shop
        /// hides, its data is refreshed and its avatar shown again.
        /// </summary>
        protected override void OnInvisible() {
            base.OnInvisible();
            if (UIManager.Instance.IsPanelVisible<CallHeroPanel>()) {
                CallHeroPanel call_hero_panel = UIManager.Instance.GetPanel<CallHeroPanel>();
                call_hero_panel.RefreshData();
                call_hero_panel.ShowAvatar();
            }
        }

        public void Open()
        {
            // Show must be set first, because UpdateInfo returns at once while the panel is
            // hidden.
            Show = true;

            if (UIManager.Instance.IsPanelVisible<CallHeroPanel>()) {
                UIManager.Instance.GetPanel<CallHeroPanel>().CloseTexture();
            }

            UpdateInfo();
            AvatarModel.Create(tf_boss_anchor, PanelObj, 60);
        }

        /// <summary>
        /// Callback from SelectNumPanel: select_num is the quantity the player picked, and data is
        /// the BatchOperConfirmData boxed in OnStoreItemBuyClick, so the cast fails if anything
        /// else is passed.
        /// </summary>
        void OnBatchOperConfirm(int select_num, object data)
        {
            BatchOperConfirmData batch_oper_data = (BatchOperConfirmData)data;
            BuyManager.Instance.Send_MSG_CS_StoreItemBuy(batch_oper_data.store_item_id, select_num);
        }

        private void OnStoreItemBuyClick(GameObject go)
        {
            if (go != null)
            {
                // The click comes from the buy button inside a goods item, so the item is found by
                // walking up the parents.
                SlotShopGoodsItem slot = go.transform.GetComponentInParent<SlotShopGoodsItem>();
                if (slot != null && slot.Valid)
                {
                    //检查是否可以购买
                    if(slot.goods == null || !slot.goods.award_can_click)
                    {
                        UIManager.Instance.Notice(Table.StringTable.getValue("D_SYSTEM_OTHER005"));
                        return;
                    }

                    // Both the table record and the server buy-count entry are required; if either
                    // is missing, the click does nothing.
                    StoreItemRecord record = TableManager.Instance.store_items_.GetRecord(slot.StoreItemData.id);
                    proto.StoreBuyTimesInfo info = BuyManager.Instance.GetStoreItemInfo(slot.StoreItemData.id);
                    if (record != null && info != null) {

                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SelectNumPanel>(
                            delegate(Panel p) {
                                BatchOperConfirmData batch_oper_data = new BatchOperConfirmData();
                                batch_oper_data.store_item_id = slot.StoreItemData.id;

                                // A total of -1 means no overall limit, so the remaining count
                                // falls back to the per-purchase cap once_buy_max_num. Otherwise
                                // it is the total minus what was already bought, floored at 0:
                                // with a total of 5 and 3 bought, 2 remain.
                                int total_buy_times = BuyManager.Instance.GetStoreItemTotalBuyTimes(record);
                                int remainning_total_buy_times = 0;
                                if (total_buy_times == -1) {
                                    remainning_total_buy_times = record.once_buy_max_num;
                                }
                                else {
                                    remainning_total_buy_times = Math.Max(0, BuyManager.Instance.GetStoreItemTotalBuyTimes(record) - info.buy_times);
                                }

                                // The prompt's batch limit never exceeds 10: with 25 remaining it
                                // is 10, and with 2 remaining it is 2.
                                int batch_oper_max_num = Math.Min(10, remainning_total_buy_times);

                                // With nothing left to buy, the panel is fetched but never opened.
                                if (remainning_total_buy_times > 0)
                                {
                                        ((SelectNumPanel)p).Open(OnBatchOperConfirm, batch_oper_data, 1,
                                            remainning_total_buy_times, batch_oper_max_num);
                                }
                            }, false, false));
                    }
                }
            }
        }

        private void GotoCharge() {
            UserManager.Instance.OpenChangePanel();
        }

        /// <summary>
        /// Comparison for List.Sort, ascending by sort_id; records with equal sort_ids have no
        /// fixed order because List.Sort is not stable.
        /// </summary>
        int SortBySortId(StoreItemRecord l, StoreItemRecord r) {
            return l.sort_id.CompareTo(r.sort_id);
        }

        /// <summary>
        /// Predicate for RemoveAll, where true removes the record from the display. A record is
        /// hidden when the player's level is below level_require, when now is before a non-empty
        /// buy_time_start or after a non-empty buy_time_end, when buy_condition_type or
        /// buy_condition is anything but -1, or when buy_unique is set and at least one has been
        /// bought. An empty time string means no bound on that side.
        /// </summary>
        bool RecordDisplayRemoveFilter(StoreItemRecord record) {
            proto.StoreBuyTimesInfo info = BuyManager.Instance.GetStoreItemInfo(record.id);
            if (UserManager.Instance.DynamicInfo.level < record.level_require) {// 等级限制
                return true;
            }
            if (record.buy_time_start.Length > 0 && DateTime.Now < TimeHelper.ConvertTableDateTime(record.buy_time_start)) {// 时间限制
                return true;
            }
            if (record.buy_time_end.Length > 0 && DateTime.Now > TimeHelper.ConvertTableDateTime(record.buy_time_end)) {// 时间限制
                return true;
            }
            if (record.buy_condition_type != -1) {
                return true;
            }
            if (record.buy_condition != -1) {
                return true;
            }
            if (record.buy_unique != 0 && info != null && info.buy_times > 0) {// 限定一次性购买
                return true;
            }
            return false;
        }

        public void UpdateInfo()
        {
            if (!Show) {
                return;
            }

            // The scroll position is stored before the rows are hidden and restored after
            // Reposition, bracketing the rebuild.
            script_container_group_items.StorePosition();
            script_container_group_items.HideAll();

            // A copy is filtered and sorted so that the table's own RecordList is left untouched.
            List<StoreItemRecord> record_list = new List<StoreItemRecord>(TableManager.Instance.store_items_.RecordList);
            record_list.RemoveAll(RecordDisplayRemoveFilter);
            record_list.Sort(SortBySortId);
            int store_item_count = record_list.Count;

            // Ceiling division into rows of three: 7 items give (7 + 2) / 3 = 3 rows, with the
            // last row holding one item; 0 items give no rows.
            int group_count = (store_item_count + (3 - 1)) / 3;// 商店物品展示，一格3个
            for (int i = 0; i < group_count; ++i) {
                // Rows are keyed by their index, so a rebuild reuses row objects already created
                // and only makes new ones when the list has grown.
                SlotShopRoot slot = script_container_group_items.GetElement<SlotShopRoot>(i.ToString());
                if (slot == null) {
                    slot = script_container_group_items.NewElement<SlotShopRoot>(i.ToString());
                    // SetupPrefabGameObject creates the three goods items that the BtnClick setter
                    // forwards to, so it has to run before the handler is assigned.
                    slot.SetupPrefabGameObject(template_grid_item);
                    slot.BtnClick = OnStoreItemBuyClick;
                }

                List<StoreItemRecord> group_items = new List<StoreItemRecord>();
                for (int j = 0; j < 3; ++j) {
                    if (i * 3 + j < store_item_count) {
                        group_items.Add(record_list[i * 3 + j]);
                    }
                }

                slot.BindData(group_items);
                // Row names are zero-padded to two digits, e.g. slot_shop_root_04, so they sort in
                // index order up to 99 rows.
                slot.name = string.Format("{0}{1:D2}", "slot_shop_root_", i);
            }

            script_container_group_items.Reposition(true, true);
            script_container_group_items.RestorePosition();
        }
    }
}
