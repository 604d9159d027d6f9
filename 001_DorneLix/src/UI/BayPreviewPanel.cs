/*
 * Lists every treasure bay level from the table, along with the player's open count and VIP
 * maximum, and wires each row's buttons to handlers here. RefreshData runs on Open and whenever
 * propNotifyer fires, having been registered in OnEventSetup. Bays whose ids appear in the global
 * G_TBAY_SPECIAL_ID record are listed only while the player owns their needed prop. The compound,
 * go and get handlers find a matching bag item and pass it to PropItemUse, which sends a use
 * request when the item's level and type allow it. Select first opens a confirm popup, and the
 * chosen row is kept for the popup's go button.
 */
using System.Collections.Generic;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    public class BayPreviewPanel : Panel
    {
        public UILabel times;
        public ContainerScrollView container_scroll_view;
        public GameObject temp;
        public GridAward grid_award;

        private List<TreasureBayLevelRecord> treasure_bay_level_records;
        private GlobalRecord global_record; 
        /// <summary>
        /// Starts as an empty list so Contains works when the global record is missing; otherwise
        /// it holds the record's r_int list.
        /// </summary>
        private List<int> special_bay_ids = new List<int>();

        private BayPreviewItem bay_preview_item_select;        

        protected override void OnEventSetup()
        {
            UIManager.Instance.propNotifyer.Register(this, RefreshData);

            container_scroll_view.Init(temp);
            // The record list is read once at setup and reused by every RefreshData.
            treasure_bay_level_records = TableManager.Instance.treasure_bay_level_.RecordList;
            global_record = TableManager.Instance.global_.GetRecord("G_TBAY_SPECIAL_ID");
            if (global_record != null)
            {
                special_bay_ids = global_record.r_int;
            }
        }

        public void Open()
        {
            Show = true;

            RefreshData();
        }

        public void RefreshData()
        {
            int times_count = ActivityManager.Instance.TBayInfo.open_times;
            int max_count = UserManager.Instance.GetVipAdditionTimes(VIPIDType.VIPID_TREASURE_BAY_TIMES);
            times.text = string.Format(Locale.Text.activity_rum_times_string, times_count, max_count);

            container_scroll_view.HideAll();
            for (int i = 0; i < treasure_bay_level_records.Count; ++i)
            {
                bool b_special= false;
                if(special_bay_ids.Contains(treasure_bay_level_records[i].id))
                {
                    b_special =true;
                    if(ItemManager.Instance.GetPropItemCountByID(treasure_bay_level_records[i].need_prop_id) <= 0)
                    {
                        // A special bay with none of its needed prop gets no row; HideAll has
                        // already hidden any row made for it earlier.
                        continue;
                    }
                }

                // Rows are keyed by the record's position in the table list, so the same record
                // reuses the same row on each refresh.
                BayPreviewItem script = container_scroll_view.GetElement<BayPreviewItem>(i.ToString());
                if (script == null)
                {
                    script = container_scroll_view.NewElement<BayPreviewItem>(i.ToString());
                }
                // The template must be set before BindData, because Refresh instantiates the award
                // icon from it.
                script.grid_award_temp = grid_award;
                script.BindData(treasure_bay_level_records[i]);

                script.GoToCompond = CompondClick;
                script.GoToSelect = SelectClick;
                script.GoToGet = GetClick;

                // Special bays get a "0" prefix and others "1", followed by the id; for example
                // special id 12 becomes "0item12" and normal id 5 becomes "1item5".
                script.name = (b_special ? "0" : "1") + "item" + treasure_bay_level_records[i].id;
            }

            container_scroll_view.Reposition(true, true);
        }

        private void CompondClick(GameObject go)
        {
            BayPreviewItem slot = go.GetComponentInParent<BayPreviewItem>();
            if (slot != null)
            {
                foreach (var packet_item in ItemManager.Instance.Props.Values)
                {
                    // The first usable fragment whose id equals need_prop_frag_id is used; if none
                    // matches, nothing happens.
                    if (packet_item != null && packet_item.Valid &&  !packet_item.Info.remove_flag && packet_item.Record != null && packet_item.IsItemFrag && packet_item.Record.id == slot.treasure_bay_level_record.need_prop_frag_id)
                    {
                        PropItemAdapter selected_adapter = packet_item;
                        PropItemUse(selected_adapter);
                        break;
                    }
                }
            }
        }

        private void SelectClick(GameObject go)
        {
            BayPreviewItem slot = go.GetComponentInParent<BayPreviewItem>();
            if (slot != null)
            {
                // The popup's go handler receives only its own button, so the row is remembered
                // here for OnGoClick.
                bay_preview_item_select = slot;

                List<PopupWindowPanel.BtnSetup> btnSetup = new List<PopupWindowPanel.BtnSetup>();
                btnSetup.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, OnCancelClick));
                btnSetup.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_go, OnGoClick));
                UIManager.Instance.PopupWindow(null, string.Format(Locale.Text.bay_tips, Table.StringTable.getValue(slot.treasure_bay_level_record.name)), btnSetup, false);
            }
        }

        private void OnGoClick(GameObject go)
        {
            if(bay_preview_item_select != null)
            {
                // The count check decides between using the prop and the notice; when it passes,
                // the loop uses the first valid bag item whose record id is the needed prop.
                if(ItemManager.Instance.GetPropItemCountByID(bay_preview_item_select.treasure_bay_level_record.need_prop_id) >0)
                {             
                    //view packet first
                    foreach (var packet_item in ItemManager.Instance.Props.Values)
                    {
                        if (packet_item != null && packet_item.Valid && !packet_item.Info.remove_flag && packet_item.Record != null && packet_item.Record.id == bay_preview_item_select.treasure_bay_level_record.need_prop_id)
                        {
                            PropItemAdapter selected_adapter = packet_item;
                            PropItemUse(selected_adapter);
                            break;
                        }
                    }

                }
                else
                {
                    UIManager.Instance.Notice(string.Format(Locale.Text.bay_bag_has_not_prop, UICommon.GetAwardName((int)AwardType.AWARD_TYPE_PROP, bay_preview_item_select.treasure_bay_level_record.need_prop_id)));
                }
            }
        }

        private void OnCancelClick(GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }

        private void GetClick(GameObject go)
        {
            BayPreviewItem slot = go.GetComponentInParent<BayPreviewItem>();
            if (slot != null)
            {
                PropItemAdapter selected_adapter = null;
                foreach (var packet_item in ItemManager.Instance.Props.Values)
                {
                    if (packet_item != null && packet_item.Valid && !packet_item.Info.remove_flag && packet_item.Record != null && packet_item.IsItemFrag && packet_item.Record.id == slot.treasure_bay_level_record.need_prop_frag_id)
                    {
                        selected_adapter = packet_item;
                        PropItemUse(selected_adapter);
                        break;
                    }
                }

                // No matching fragment was found, so the not-enough panel opens for the fragment
                // id.
                if(selected_adapter ==null)
                {
                UIManager.Instance.OpenNeedNotEnoughPanel(slot.treasure_bay_level_record.need_prop_frag_id,AwardType.AWARD_TYPE_PROP, 0);
                }
            }
        }

        /// <summary>
        /// With a null adapter nothing is sent, and the same goes for an item above the player's
        /// level or one with an unusable target or type.
        /// </summary>
        public static bool PropItemUse(PropItemAdapter adapter)
        {
            if (adapter == null)
                return false;

            // For example, an item with use_level 40 and a player at level 35 shows the bag notice
            // formatted with 40 and sends nothing.
            if (adapter.Record.use_level > UserManager.Instance.DynamicInfo.level)
            {
                UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_BAG_TIPS011"), adapter.Record.use_level));
                return false;
            }

            // Only items with use_target 0 and a type other than 3 send a request: one use of the
            // item's grid index, with count 1.
            if (adapter.Record.use_target == 0 && adapter.Record.type != 3)
            {
                List<uint> indexlist = new List<uint>();
                indexlist.Add(adapter.Info.grid_index);
                ItemManager.Send_MSG_CS_PropItemOper(proto.PropItemOperType.PROP_ITEM_OPER_TYPE_Use, indexlist, 1, null);
            }
            return false;
        }
    }
}
