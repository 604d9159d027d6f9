/*
 * Shows a scrollable list of every prestige rank row together with the player's current rank name,
 * icon, prestige number and progress bar, all rebuilt on each OnVisible. OnEventSetup prepares the
 * close button and the scroll container. Open and Close only toggle Show. Each list item receives
 * the full rank record list and its own index.
 */
using System.Collections.Generic;
using table;
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.UI
{
    internal sealed class PrestigeMilitaryRankPanel : Panel
    {
        public GameObject obj_close_btn;
        public UILabel lb_current_prestige_num;
        public UISlider sl_current_prestige;
        public UILabel lb_current_prestige_rank;
        public UISprite sp_rank_icon;

        public GameObject obj_slot_template;
        public ContainerScrollView SlotContainer;

        public void Open()
        {
            Show = true;
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // The list is rebuilt before the current-rank block, so it still appears when the rank
            // record is missing and the method returns early.
            ShowMilitaryRankDetail();

            int prestige_level = PrestigeManager.Instance.GetPrestigeRank();
            var record = TableManager.Instance.prestige_rank_.GetRecord(prestige_level);
            if (record == null)
            {
                return;
            }

            lb_current_prestige_rank.text = DorneLix.Table.StringTable.getValue(record.name);
            sp_rank_icon.spriteName = record.icon;

            // 动态库中每次小于当前等级的上限的时候才会更新威望；当达到上限后就不会变化了
            int cur_prestige = PrestigeManager.Instance.WorldPrestige;

            // Progress is capped at 1, and a full bar is displayed as empty. For example, 500 of a
            // 1000 cap shows 0.5, while 1000 of 1000 shows 0 unless there is no next rank, in
            // which case it shows 1.
            float process = Mathf.Min((float)cur_prestige / (float)record.prestige_max, 1);
            if (process == 1) // 进度条满了就不显示了
            {
                sl_current_prestige.value = 0;
            }
            else
            {
                sl_current_prestige.value = process;
            }

            // Under the cap, the label shows value/cap. Exactly at the cap, it shows the value
            // over the next rank's minimum, or over the cap on the last rank. Above the cap, the
            // label keeps its previous text.
            if (cur_prestige < record.prestige_max)
            {
                lb_current_prestige_num.text = string.Format("{0}/{1}", cur_prestige, record.prestige_max);
            }
            else if (cur_prestige == record.prestige_max)
            {
                var next_record = TableManager.Instance.prestige_rank_.GetRecord(prestige_level + 1);
                if (next_record == null)
                {
                    lb_current_prestige_num.text = string.Format("{0}/{1}", cur_prestige, record.prestige_max);
                    sl_current_prestige.value = 1;
                }
                else
                {
                    lb_current_prestige_num.text = string.Format("{0}/{1}", cur_prestige, next_record.prestige_min);
                }
            }
        }
        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close_btn).onClick = (go) =>
            {
                Close();
            };
            SlotContainer.Init(obj_slot_template, 1, 0, 0);
            SlotContainer.SetCanScrollFlag(SlotContainer.script_can_scroll_flag);
        }
        public void Close()
        {
            Show = false;
        }

        private void ShowMilitaryRankDetail()
        {
            SlotContainer.HideAll();
            List<PrestigeRankRecord> records = TableManager.Instance.prestige_rank_.RecordList;
            if (records == null)
            {
                return;
            }
            for (int i = 0; i < records.Count; ++i)
            {
                // Elements are reused by their index key and created only when missing.
                SlotPresitgeMilitaryRankItem slot_focus_map_prestige_item = SlotContainer.GetElement<SlotPresitgeMilitaryRankItem>(i.ToString());
                if (slot_focus_map_prestige_item == null)
                {
                    slot_focus_map_prestige_item = SlotContainer.NewElement<SlotPresitgeMilitaryRankItem>(i.ToString());
                }
                SlotPresitgeMilitaryRankItem.RankData data = new SlotPresitgeMilitaryRankItem.RankData();
                data.recordList_ = records;
                data.record_index = i;
                // Names are zero-padded to ten digits, so 7 becomes 0000000007 and the names sort
                // in the same order as the indices.
                slot_focus_map_prestige_item.gameObject.name = string.Format("{0:D10}", i);
                slot_focus_map_prestige_item.BindData(data);
            }
            SlotContainer.Reposition(true);
        }
    }
}
