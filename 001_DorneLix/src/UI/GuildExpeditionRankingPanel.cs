/*
 * Shows two guild expedition rankings: first completion, as a date, and fastest completion, as a
 * duration. Open sorts both lists ascending by time and then shows the panel. OnVisible fills the
 * two labels and two scroll containers, then selects the first tab. Tab clicks show only the page
 * whose index equals the selected tab's id.
 */
using proto;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Util;
using DorneLix.Network;

namespace DorneLix.UI
{
    sealed class GuildExpeditionRankingPanel : Panel
    {
        public GameObject obj_close_btn;

        public UILabel lb_first_finish_time;

        public UILabel lb_faster_finish_time;

        public GameObject obj_slot_template;
        public GameObject[] tab_;
        /// <summary>
        /// Index 0 holds the first-finish list and index 1 the fastest list. Tab i and page_[i]
        /// pair with them by position.
        /// </summary>
        public ContainerScrollView[] SlotContainer = new ContainerScrollView[2];
        public GameObject[] page_;

        MSG_SC_GuildExpeditionRankList _message;
        private TabGroup tab_group_ = new TabGroup();
        
        protected override void OnEventSetup()
        {
            UIEventListener.Get(this.obj_close_btn).onClick = delegate(GameObject go)
            {
                this.Show = false;
            };

            this.SlotContainer[0].Init(this.obj_slot_template);
            this.SlotContainer[1].Init(this.obj_slot_template);

            for (int i = 0; i < tab_.Length; ++i)
            {
                tab_group_.AddTab(new TabGroup.Tab(tab_[i], i));
                UIEventListener.Get(tab_[i]).onClick += OnTabClick;
            }
        }



        /// <summary>
        /// Activates only the page whose index equals the id of the tab selected in tab_group_.
        /// </summary>
        void OnTabClick(GameObject go)
        {
            TabGroup.Tab select_tab;
            tab_group_.GetSelectedTab(out select_tab);
            for (int i = 0; i < page_.Length; ++i)
            {
                page_[i].SetActive(select_tab.id == i);
            }
        }


        /// <summary>
        /// Reads _message directly, so Open must set it before setting Show.
        /// </summary>
        protected override void OnVisible()
        {
            base.OnVisible();

            if (_message.fastest_finish_time > 0)
            {
                // Seconds are split into minutes and seconds: 135 gives 2 and 15.
                this.lb_faster_finish_time.text = string.Format(Locale.Text.fastest_finish_time, _message.fastest_finish_time/60, _message.fastest_finish_time % 60);
            }
            else
            {
                this.lb_faster_finish_time.text = Locale.Text.none_yet;
            }

            if (_message.first_finish_time <= 0)
            {
                this.lb_first_finish_time.text = Locale.Text.none_yet;
            }
            else
            {
                System.DateTime time = TimeHelper.ConvertIntDateTime(_message.first_finish_time);
                this.lb_first_finish_time.text = string.Format(Locale.Text.my_first_finish_time, time.Month, time.Day, time.Hour, time.Minute);
            }

            // HideAll first, so slots left from a longer earlier list stay hidden.
            SlotContainer[0].HideAll();
            for (int i = 0; i < _message.first_finish_rank_list.Count; i++)
            {
                string things;
                string name;

                System.DateTime time = TimeHelper.ConvertIntDateTime(_message.first_finish_rank_list[i].time);
                things = string.Format(Locale.Text.first_finish_time, time.Month, time.Day, time.Hour, time.Minute);
                name = _message.first_finish_rank_list[i].guild_name;
                
                // Slots are keyed by index and reused when present; a new one is created only when
                // missing.
                var slot = SlotContainer[0].GetElement<SlotGuildExpeditionRankingItem>(i.ToString());
                if (null == slot)
                    slot = SlotContainer[0].NewElement<SlotGuildExpeditionRankingItem>(i.ToString());
                // Zero-padded to 12 digits, as in slot000000000003, so name order follows index
                // order.
                slot.gameObject.name = string.Format("slot{0:D12}", i);

                slot.BindData(new SlotGuildExpeditionRankingItem.GuildExpeditionItemData(name, _message.first_finish_rank_list[i].guild_guid, things, i));
            }
            SlotContainer[0].Reposition(true, true);

            SlotContainer[1].HideAll();
            for (int i = 0; i < _message.fastest_finish_rank_list.Count; i++)
            {
                string things = string.Format(Locale.Text.fastest_finish_time, _message.fastest_finish_rank_list[i].time/60, _message.fastest_finish_rank_list[i].time % 60);
                string name = _message.fastest_finish_rank_list[i].guild_name;

                var slot = SlotContainer[1].GetElement<SlotGuildExpeditionRankingItem>(i.ToString());
                if (null == slot)
                    slot = SlotContainer[1].NewElement<SlotGuildExpeditionRankingItem>(i.ToString());
                slot.gameObject.name = string.Format("slot{0:D12}", i);

                slot.BindData(new SlotGuildExpeditionRankingItem.GuildExpeditionItemData(name, _message.fastest_finish_rank_list[i].guild_guid, things, i));
            }
            SlotContainer[1].Reposition(true, true);

            this.tab_group_.SelectTabByID(0);
            for (int i = 0; i < page_.Length; ++i)
            {
                page_[i].SetActive(0 == i);
            }

        }

        /// <summary>
        /// Ascending by time: the earliest first finish, or the shortest duration, comes first.
        /// </summary>
        private class SortRankInfo : Comparer<MSG_SC_GuildExpeditionRankList.RankInfo>
        {
            public override int Compare(MSG_SC_GuildExpeditionRankList.RankInfo x, MSG_SC_GuildExpeditionRankList.RankInfo y)
            {
                return x.time.CompareTo(y.time);
            }
        }

        public void Open(MSG_SC_GuildExpeditionRankList message)
        {
            this._message = message;
            // Sorts the message's own lists in place before display.
            _message.fastest_finish_rank_list.Sort(new SortRankInfo());
            _message.first_finish_rank_list.Sort(new SortRankInfo());

            this.Show = true;
        }
    }
}
