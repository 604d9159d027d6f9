/*
 * Lets the player pick heroes to send on a guild mission. Open stores the mission info and shows
 * the panel. OnVisible resets the selection, reads the hero cap and special condition from the
 * tables, labels the filter tabs and fills the list. Tab 0 shows all heroes; tab i filters by the
 * condition's (i-1)th id. FreshList gives every unlocked hero that passes the tab filter to the
 * infinite scroll container, which sorts them by SortHero. Items change SelectHeroList directly
 * and call FreshData. Confirm sends the chosen grid indices, asking first when fewer heroes than
 * the cap are chosen.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
using proto;
using DorneLix.Locale;

namespace DorneLix.UI
{
    internal sealed class GuildSelectSendHeroPanel : Panel
    {
        public ContainerScrollView _selected_hero_container;
        public GameObject obj_close_btn;
        public GameObject obj_confirm_btn;
        public UILabel lb_haven_choose_hero;
        public GameObject obj_slot_template;
        public GameObject obj_special_condition;
        public Transform tf_flag;
        public RadioBtnFilter[] tabs;
        private TabGroup tabGroup = new TabGroup();

        GuildMissionSpecialConditionRecord conditionRecord;
        
        /// <summary>
        /// The default is replaced by the mission record's hero_num_limit in OnVisible.
        /// </summary>
        [HideInInspector]
        public int max_hero_count = 5;
        public UILabel lb_des;

        /// <summary>
        /// Holds the grid indices of the chosen heroes. It is recreated on every OnVisible, so each
        /// opening starts empty; the hero items add and remove entries.
        /// </summary>
        public List<int> SelectHeroList
        {
            get;
            set;
        }

        MSG_SC_GuildMissionInfo _message;
        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close_btn).onClick = delegate(GameObject a)
            {
                this.Show = false;
            };
            UIEventListener.Get(obj_confirm_btn).onClick +=OnComfirmClick;
            UIEventListener.Get(obj_special_condition).onClick += OnSpecialConditionClick;
            // The container is set up with the slot template before the callbacks are set and
            // before infinite mode is switched on.
            _selected_hero_container.Init(obj_slot_template, 1f, 0f, 0f);
            _selected_hero_container.SetCanScrollFlag(tf_flag);
            _selected_hero_container.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackHero;
            _selected_hero_container.InfiniteElemenetSortFunc = SortHero;
            _selected_hero_container.SetInfiniteMode();


            for(int i =0;i <tabs.Length;i ++)
            {
                GameObject obj = tabs[i].gameObject;
                tabGroup.AddTab(new TabGroup.Tab(obj, i));
                UIEventListener.Get(obj).onClick = delegate (GameObject go)
                {
                    FreshList(false);
                };
            }
        }
        protected override void OnVisible()
        {
            base.OnVisible();
            // The list is created before the record lookups, so the items always find a list even
            // when OnVisible returns early.
            this.SelectHeroList = new List<int>();
            GuildMissionRecord guild_mission_record = TableManager.Instance.guild_mission_.GetRecord(_message.mission_id);
            if (guild_mission_record == null)
            {
                return;
            }
            // The mission record's hero_num_limit becomes the selection cap.
            max_hero_count =  guild_mission_record.hero_num_limit;
            lb_haven_choose_hero.text = string.Format(Text.hero_selected_count, this.SelectHeroList.Count, this.max_hero_count);
            conditionRecord = TableManager.Instance.guild_mission_special_condition_.GetRecord(guild_mission_record.special_condition_id);
            // Without a condition record, the tabs keep their old labels and the list is not
            // filled.
            if(conditionRecord == null)
            {
                return;
            }
            lb_des.text = DorneLix.Table.StringTable.getValue(guild_mission_record.special_condition_desc);
            string[] occupation = null;
            if(conditionRecord.condition_type == 0)
            {
                occupation = Text.occupation_string;
            }
            else
            {
                occupation = Text.prestige_force;
            }
            // Tabs start at 1 because tab 0 is the unfiltered tab. For example, condition ids
            // [3,7] with four tabs show tabs 1 and 2, labeled with names 3 and 7, and hide tab 3.
            for(int i =1;i <tabs.Length;i ++)
            {
                tabs[i].gameObject.SetActive((i - 1) < conditionRecord.condition_id.Count);
                if((i - 1) < conditionRecord.condition_id.Count)
                {
                    tabs[i].LabelText = occupation[conditionRecord.condition_id[i-1]];
                }
            }
            // Tab 0 is selected before FreshList so the list opens unfiltered.
            tabGroup.SelectTab(0);
            FreshList(true);
        }

        public void Open(MSG_SC_GuildMissionInfo message)
        {
            _message = message;
            this.Show = true;
        }


        public void FreshData()
        {
            lb_haven_choose_hero.text = string.Format(Text.hero_selected_count, this.SelectHeroList.Count, this.max_hero_count);
        }

        /// <summary>
        /// 当选择容器新建元素时
        /// </summary>
        /// <param name="slot_"></param>
        private void InfiniteElementNewCallbackHero(DorneLix.UI.ContainerElementTypeBase slot_)
        {
            GuildSelectSendHeroItem slot_hero = (GuildSelectSendHeroItem)slot_;
            slot_hero.SetupPrefabGameObject();
        }
        private int SortHero(object left, object right)
        {
            GuidSelectSendHeroItemData node1 = (GuidSelectSendHeroItemData)left;
            GuidSelectSendHeroItemData node2 = (GuidSelectSendHeroItemData)right;

            // Sorts by combat power, highest first. For example, left 500 and right 800 give 300,
            // which puts the right item ahead.
            return node2.userHero.GetCombatPower() - node1.userHero.GetCombatPower();
        }
        private void FreshList(bool if_fresh_toggle)
        {
            TabGroup.Tab currentTab = null;
            // index is the number of the selected tab; 0 means no filter.
            int index = tabGroup.GetSelectedTab(out currentTab);
            _selected_hero_container.HideAll();
            List<object> itemHerolist = new List<object>();
            foreach (UserHero item_data in HeroManager.Instance.AllUserHero)
            {
               
                // Locked heroes are never offered for sending.
                if (item_data.IsLocked())
                {
                    continue;
                }


                if(index != 0)
                {
                    if (conditionRecord == null)
                        return;
                    if (conditionRecord.condition_type == 0)
                    {
                        // The tab's id is compared with the hero's occupation for type 0 and with
                        // its race otherwise, as in the item's recommend check.
                        if (conditionRecord.condition_id[index - 1] != item_data.heroRecord.occupation)
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (conditionRecord.condition_id[index - 1] != item_data.heroRecord.race)
                        {
                            continue;
                        }
                    }
                }
                // With no condition record, the list stays empty after HideAll on any tab.
                if (conditionRecord == null)
                    return;
                GuidSelectSendHeroItemData data = new GuidSelectSendHeroItemData();
                data.freshToggle = true;
                data.userHero = item_data;
                data.conditionId = conditionRecord.id;
                itemHerolist.Add(data);
            }
            // The container takes the unsorted list and orders it with SortHero.
            _selected_hero_container.SetDataList(itemHerolist);
        }

        void OnComfirmClick(GameObject go)
        {
            if (this.SelectHeroList.Count == 0)
            {
                UIManager.Instance.Notice(Text.send_too_few_hero);
                return;
            }
            // Choosing fewer heroes than the cap opens a confirmation popup; OK sends the message
            // and Cancel does nothing.
            if (this.SelectHeroList.Count < this.max_hero_count)
            {
				List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
				btns.Add (new PopupWindowPanel.BtnSetup (Text.s_Cancel, delegate(GameObject obj_btn) {}));
				btns.Add (new PopupWindowPanel.BtnSetup (Text.s_OK, delegate(GameObject obj_btn) {SendMsgSendHero();}));
				UIManager.Instance.PopupWindow (null, DorneLix.Table.StringTable.getValue ("D_GUILD_TASK007"), btns);
            }
            else
            {
                SendMsgSendHero();
            }
        }

        void OnSpecialConditionClick(GameObject go)
        {
            // The condition panel opens only when the mission info carries special condition data.
            if (_message.special_condition_info != null)
            {
                StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<GuildMissionSpecialConditionPanel>(delegate (Panel p)
                {
                    ((GuildMissionSpecialConditionPanel)p).Open(conditionRecord.id, _message.special_condition_info);
                }));
            }
        }

        private void SendMsgSendHero()
        {
            MSG_CSC_GuildMissionSendHero send_hero_message = new MSG_CSC_GuildMissionSendHero();
            send_hero_message.mission_id = _message.mission_id;
            for (int i = 0; i < this.SelectHeroList.Count; i++)
            {
                // Heroes are sent by grid index, in the order they were chosen.
                send_hero_message.hero_index_list.Add(this.SelectHeroList[i]);
            }
            Network.NetworkManager.Instance.SendMessage(send_hero_message, true);
        }

    }
}
