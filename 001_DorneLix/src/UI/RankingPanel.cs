/*
 * Shows ranking lists grouped into tabs and requests their data from the server. OnEventSetup
 * builds one tab per class_type of the client-visible rank_list records, plus server and friend
 * query tabs. Open, the query tabs and SwitchRankList all end in RankListSwithQuest, which sends
 * the current list id and query type. FreshData takes a MSG_SC_RankList, fills the player's own
 * score and rank, and sorts the entries. It then passes them as RankData to either the player
 * scroll view or the guild scroll view. rank_quary_type_ and show_rank_list_id_ carry the current
 * request between these calls.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace DorneLix.UI
{
    sealed class RankingPanel : Panel
    {
        public GameObject tab_template_;
        public GameObject slot_template_;
        public GameObject slot_template_quild;

        public UITable table_tb_;
        public UIScrollView scroll_view_tb_;
        public ContainerScrollView container_scroll_view;
        public ContainerScrollView container_scroll_view_guild;

        public Transform tf_scroll_flag;

        public UILabel lb_content_my_;
        public UILabel lb_content_num;
        public TexturePoint tp_content_icon;
        public UILabel lb_icon_num;
        public GameObject obj_content;

        public UILabel lb_rank_num;
        public UILabel lb_rank_num_desc;

        public GameObject obj_server_toggle_;
        public GameObject obj_friend_toggle_;

        public ButtonTips button_tips_;

        public GameObject obj_none;

        /// <summary>
        /// The query tab handlers compare against this value, so a request is sent only when the
        /// query type actually changes.
        /// </summary>
        private proto.RankQueryType rank_quary_type_;
        private int show_rank_list_id_;
        GameObject grid_hero_temp;

        /// <summary>
        /// Maps each class_type to its rank list ids, in table order; each key becomes one tab.
        /// </summary>
        private Dictionary<int, List<int>> tab_dic_ = new Dictionary<int, List<int>>();

        private Dictionary<int, List<int>> TabDictionary
        {
            get
            {
                return tab_dic_;
            }
        }

        private List<GameObject> tab_list = new List<GameObject>();
        private TabGroup tab_group_ = new TabGroup();
        private TabGroup tab_total_group = new TabGroup();

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            grid_hero_temp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;

            container_scroll_view.Init(slot_template_);
            container_scroll_view.SetCanScrollFlag(tf_scroll_flag);
            container_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallback;
            container_scroll_view.SetInfiniteMode();

            container_scroll_view_guild.Init(slot_template_quild);
            container_scroll_view_guild.SetCanScrollFlag(tf_scroll_flag);
            container_scroll_view_guild.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackGuild;
            container_scroll_view_guild.SetInfiniteMode();

            tab_total_group.AddTab(new TabGroup.Tab(obj_server_toggle_, OnServerClick, 0));
            tab_total_group.AddTab(new TabGroup.Tab(obj_friend_toggle_, OnFriendClick, 1));

            var recordList = TableManager.Instance.rank_list_.RecordList;
            foreach(var record in recordList)
            {
                // Records not marked 1 for client display get no tab.
                if(record.show_in_client != 1)
                {
                    continue;
                }

                // TryGetValue leaves idList null for a new class, which then gets its own list.
                List<int> idList = null;
                TabDictionary.TryGetValue(record.class_type, out idList);
                if(idList == null)
                {
                    idList = new List<int>();
                    TabDictionary.Add(record.class_type, idList);
                }
                idList.Add(record.id);
            }

            foreach(var element in TabDictionary)
            {
                GameObject tab = UICommon.InstantiatePrefabToHolder(tab_template_, table_tb_.transform);
                tab.gameObject.SetActive(true);

                tab_list.Add(tab);

                // The tab name is the record's position in the table, padded to twelve digits:
                // index 7 gives slot000000000007, so names compare in table order as text. An id
                // not found yields 1000.
                int rankId = FindRecordColumnID(recordList, element.Value[0]);
                tab.name = string.Format("slot{0:D12}", rankId);

                tab.GetComponent<RankingTab>().Init(element.Value);

                // The tab is identified by the first list id of its class, which is the id Open
                // looks up.
                tab_group_.AddTab(new TabGroup.Tab(tab, element.Value[0]));
            }

            table_tb_.Reposition();
        }

        /// <summary>
        /// Returns the record's index in the list, or 1000 when no record has the id.
        /// </summary>
        int FindRecordColumnID(List<table.RankListRecord> record_list, int id)
        {
            for(int i = 0; i < record_list.Count; ++i )
            {
                if (record_list[i].id == id)
                    return i;
            }

            return 1000;
        }

        void InfiniteElementNewCallback(ContainerElementTypeBase element)
        {
            SlotRankingItem hero_item = (SlotRankingItem)element;
            hero_item.SetupPrefabGameObject(grid_hero_temp);
        }

        void InfiniteElementNewCallbackGuild(ContainerElementTypeBase element)
        {
        }

        void OnFriendClick(GameObject go)
        {
            if(rank_quary_type_ != proto.RankQueryType.RANK_QUERY_FRIEND)
            {
                rank_quary_type_ = proto.RankQueryType.RANK_QUERY_FRIEND;
                RankListSwithQuest();
            }
        }

        void OnServerClick(GameObject go)
        {
            if(rank_quary_type_ != proto.RankQueryType.RANK_QUERY_SERVER)
            {
                rank_quary_type_ = proto.RankQueryType.RANK_QUERY_SERVER;
                RankListSwithQuest();
            }                
        }

        /// <summary>
        /// Sorts by score, highest first: 500 comes before 300.
        /// </summary>
        int SortByScore(proto.RankInfo x, proto.RankInfo y)
        {
            return -x.score.CompareTo(y.score);
        }

        /// <summary>
        /// A rank of zero or less is treated as 99999, so unranked entries go last: ranks 0, 2, 1
        /// sort as 1, 2, 0.
        /// </summary>
        int SortByRank(proto.RankInfo x, proto.RankInfo y)
        {
            int rank_x = x.rank <= 0 ? 99999 : x.rank;
            int rank_y = y.rank <= 0 ? 99999 : y.rank;

            return rank_x.CompareTo(rank_y);
        }

        void RankListSwithQuest()
        {
            proto.MSG_CS_RankList message = new proto.MSG_CS_RankList();
            message.rank_id = show_rank_list_id_;
            message.query_type = rank_quary_type_;
            DorneLix.Network.NetworkManager.Instance.SendMessage(message);
        }

        /// <summary>
        /// List 13 always switches to the server query before sending.
        /// </summary>
        public void SwitchRankList(int id)
        {
            show_rank_list_id_ = id;

            if (id == 13 && rank_quary_type_ != proto.RankQueryType.RANK_QUERY_SERVER)
            {
                rank_quary_type_ = proto.RankQueryType.RANK_QUERY_SERVER;
            }

            RankListSwithQuest();
        }

        /// <summary>
        /// Both views are cleared first. A reply whose rank_id has no table record leaves them
        /// empty.
        /// </summary>
        public void FreshData(proto.MSG_SC_RankList message)
        {
            container_scroll_view.HideAll();

            container_scroll_view_guild.HideAll();

            var record = TableManager.Instance.rank_list_.GetRecord(message.rank_id);
            
            if(record == null)
            {
                return;
            }

            // Ids 13 and 14 are guild lists and 15 is the guild war list; these ids also control
            // the own-rank text and which view is used.
            bool is_guildlist = record.id == 13 || record.id == 14;//军团排行榜
            bool is_guildwashlist = record.id == 15;//军团争夺排行榜

            // Bit value 2 of show_param hides the content area: a value of 3 hides it, 1 shows it.
            obj_content.SetActive((record.show_param & 2) == 0);

            button_tips_.tipsText = DorneLix.Table.StringTable.getValue(record.desc);

            // Icon lists show the player's score next to an icon; other lists show it next to a
            // localised content label.
            var is_icont = record.if_icon > 0;

            lb_content_my_.gameObject.SetActive(!is_icont);
            lb_icon_num.gameObject.SetActive(is_icont);

            var content = is_icont ? record.icon : DorneLix.Table.StringTable.getValue(record.content);

			if(is_icont)
			{
				tp_content_icon.SetIcon(content, false, true);
				lb_icon_num.text = message.score.ToString();
			}
			else
			{
				lb_content_my_.text = string.Format(Locale.Text.ranklist_my_content, content);

                if (is_guildlist || is_guildwashlist)
                {
                    // Players without a guild see the not-ranked guild text instead of a score.
                    lb_content_num.text = !GuildManager.Instance.IsHaveGuild() ? Locale.Text.rank_guild_not_on : message.score.ToString();
                }
                else
                {
                    lb_content_num.text = message.score.ToString();
                }
			}

            // Friend results are sorted here, and the player's rank is their 1-based position in
            // the list. List 100 keeps server rank order; the others sort by score. If the
            // player's guid is absent, the not-ranked text stays.
            if (rank_quary_type_ == proto.RankQueryType.RANK_QUERY_FRIEND)
            {
                if (record.id == 100)
                {
                    message.rank_list.Sort(SortByRank);
                }
                else
                {
                    message.rank_list.Sort(SortByScore);
                }

                lb_rank_num.text = Locale.Text.arena_not_on_ranking_list;

                for (int i = 0; i < message.rank_list.Count; i++)
                {
                    //我的排名

                    if (message.rank_list[i].guid == DorneLix.Network.NetworkManager.Instance.Guid)
                    {
                        lb_rank_num.text = (i + 1).ToString();
                        break;
                    }
                }
            }
            else
            {
                message.rank_list.Sort(SortByRank);

                if (is_guildlist || is_guildwashlist)
                {
                    // On guild lists, a my_rank of zero or less shows a separate text when the
                    // player has no guild.
                    lb_rank_num.text = message.my_rank <= 0 ? (!GuildManager.Instance.IsHaveGuild() ? Locale.Text.rank_guild_not_on : Locale.Text.arena_not_on_ranking_list) : message.my_rank.ToString();
                }
                else
                {
                    lb_rank_num.text = message.my_rank <= 0 ? Locale.Text.arena_not_on_ranking_list : message.my_rank.ToString();
                }
                lb_rank_num_desc.text = !is_guildlist ? Locale.Text.rank_my_desc : Locale.Text.rank_my_desc_guild;
            }

            List<object> rank_datalist = new List<object>();

            for (int i = 0; i < message.rank_list.Count; i++)
            {
                // Each entry is wrapped with the shared content, its server rank, the icon flag,
                // the record, its list position and the query type.
                rank_datalist.Add(new RankData(message.rank_list[i], content,message.rank_list[i].rank, is_icont,record,i,rank_quary_type_));
            }

            // Only ids 13 and 14 use the guild view; the guild war list 15 goes to the player
            // view.
            container_scroll_view.gameObject.SetActive(!is_guildlist);
            container_scroll_view_guild.gameObject.SetActive(is_guildlist);

			// Guild lists select the server tab and hide the friend toggle.
			if (is_guildlist)
			{
				tab_total_group.SelectTabByID(0);
			}

			obj_friend_toggle_.gameObject.SetActive(!is_guildlist);

            if (is_guildlist)
            {
                container_scroll_view_guild.SetDataList(rank_datalist);
            }
            else
            {
                container_scroll_view.SetDataList(rank_datalist);
            }

            // The placeholder is on at three entries or fewer and off from four.
            if (rank_datalist.Count <= 3)
            {
                obj_none.SetActive(true);
            }
            else
            {
                obj_none.SetActive(false);
            }

            return;
        }

        /// <summary>
        /// Selects the tab with the given id, resets it and requests its first sub-list with the
        /// server query. If no tab matches, the previous list id is requested again.
        /// </summary>
        public void Open(int id = 0)
        {
            RankingTab selectedTab = null;
            var tab = tab_group_.GetSelectTabByID(id);
            if(tab != null)
            {
                selectedTab = tab.GetObject().GetComponent<RankingTab>();
            }
            
            if(selectedTab != null)
            {
                selectedTab.ResetTab(false);
                show_rank_list_id_ = selectedTab.SubTabList[0];
            }
            
            rank_quary_type_ = proto.RankQueryType.RANK_QUERY_SERVER;

            obj_server_toggle_.GetComponent<UIToggle>().value = true;

            RankListSwithQuest();
        }
    }
}
