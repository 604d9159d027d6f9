/*
 * Runs the guild main screen. FreshData, also reached through Open(message), fills the guild name,
 * flourish, level and member count, the maid's talk line, the guild chat box and the red dots.
 * Open() shows the panel and asks GuildManager to send the main-open message. Buttons open guild
 * chat or the exchange shop, ask GuildManager for the wars and detail screens, or show a not-open
 * notice for missions. Tapping the maid avatar shows a click line for two seconds before returning
 * to the normal talk. Hiding the panel refreshes the main panel's guild red dot.
 */
using proto;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Network;
using table;
using System.Text;
using DorneLix.Table;

namespace DorneLix.UI
{
    sealed class GuildMainPanel : Panel
    {
        public GameObject obj_back_btn;
        public GameObject obj_store_btn;
        public GameObject obj_expedition_btn;
        public GameObject obj_mission_btn;
        public GameObject obj_chat_btn;
        public UILabel lb_guild_name;
        public UILabel lb_flourish;
        public UILabel lb_guild_level;
        public UILabel lb_member_count;
        public UILabel lb_manager_talk;
        public CreateOneHero oneHero;
        public GameObject obj_detail_btn;
        public ContainerScrollView container_scroll_view;
        public GameObject label_temp;

        public GameObject obj_task_dot;
        public GameObject obj_detail_dot;

        private MSG_SC_MyGuildInfo message_;
        /// <summary>
        /// Reused for every chat line in RefreshChatBox and emptied before each use.
        /// </summary>
        private System.Text.StringBuilder msgFormatBuilder = new System.Text.StringBuilder(1024);

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_back_btn).onClick = delegate(GameObject go)
            {
                Show = false;
            };
            UIEventListener.Get(obj_chat_btn).onClick += OnChatClick;
            UIEventListener.Get(obj_store_btn).onClick += OnStoreClick;
            UIEventListener.Get(obj_expedition_btn).onClick += OnFightClick;
            UIEventListener.Get(obj_mission_btn).onClick += OnMissionClick;
            UIEventListener.Get(obj_detail_btn).onClick += OnInfoClick;

            UIEventListener.Get(oneHero.avatarTexture.gameObject).onClick += OnAvatarClick;

            // Only these four buttons get the pressed/normal swap; the chat button does not.
            obj_store_btn.GetComponent<GuildMainButton>().Init();
            obj_expedition_btn.GetComponent<GuildMainButton>().Init();
            obj_mission_btn.GetComponent<GuildMainButton>().Init();
            obj_detail_btn.GetComponent<GuildMainButton>().Init();

            container_scroll_view.Init(label_temp);

            // In infinite mode, new slots get a tap handler and elements are ordered by
            // SortMaterial.
            container_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackAward;
            container_scroll_view.InfiniteElemenetSortFunc = SortMaterial;
            container_scroll_view.SetInfiniteMode();
        }

        private void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
        {
            SlotChatItem item = (SlotChatItem)element;
            if (null != item)
            {
                // Tapping any chat line opens the guild chat panel.
                item.TalkClick = OnChatClick;
            }
        }

        int SortMaterial(object left, object right)
        {
            ChatAdapter left_data = left as ChatAdapter;
            ChatAdapter right_data = right as ChatAdapter;
            int left_id = left_data.index;
            int right_id = right_data.index;
            // Orders ChatAdapter entries by ascending index, the position they had in the
            // channel's message list.
            return left_id.CompareTo(right_id);
        }

        void OnAvatarClick(GameObject go)
        {

            // Stopping first means rapid taps restart the two-second timer instead of stacking
            // coroutines.
            lb_manager_talk.StopAllCoroutines();
            lb_manager_talk.StartCoroutine(TouchTalk());
        }

        IEnumerator<WaitForSeconds> TouchTalk()
        {
            List<string> notice_list = TableManager.Instance.guild_config_.RecordList[0].click_notice;
            // The line is chosen as (int)Time.fixedTime % count: at 17.3 s with 5 lines, 17 % 5 =
            // 2. {0} becomes the player's name.
            lb_manager_talk.text = string.Format(StringTable.getValue(notice_list[(int)Time.fixedTime % notice_list.Count]), UserManager.Instance.DynamicInfo.name);
            yield return new WaitForSeconds(2f);
            FreshMaidTalk();
        }
       
        void FreshMaidTalk()
        {
            // Stays normal if the player's guid is not found in member_list.
            table.GuildTitleType title = table.GuildTitleType.GTT_normal;
            for (int i = 0; i < message_.member_list.Count; i++)
            {
                if (message_.member_list[i].player_guid == NetworkManager.Instance.Guid)
                {
                    title = (table.GuildTitleType)message_.member_list[i].title;
                    break;
                }
            }

            ActivityAdapter activity = ActivityManager.Instance.GetActivity(ActivityUrl.URL_EXPEDITION);
            // During an active expedition, every title gets expedition_notice.
            if (null != activity && activity.Info.state == ActivityStateFlag.AS_on)
            {
                List<string> notice_list = TableManager.Instance.guild_config_.RecordList[0].expedition_notice;
                lb_manager_talk.text = string.Format(StringTable.getValue(notice_list[(int)Time.fixedTime % notice_list.Count]), UserManager.Instance.DynamicInfo.name);
            }
            else
            {
                List<string> notice_list = null;
                if (title == table.GuildTitleType.GTT_manager)
                {
                    notice_list = TableManager.Instance.guild_config_.RecordList[0].manager_notice;
                }
                else if (title == table.GuildTitleType.GTT_normal)
                {
                    notice_list = TableManager.Instance.guild_config_.RecordList[0].normal_notice;
                }
                else if (title == table.GuildTitleType.GTT_chief )
                {
                    notice_list = TableManager.Instance.guild_config_.RecordList[0].chief_notice;
                }
                else if (title == table.GuildTitleType.GTT_deputy_chief)
                {
                    // The deputy chief shares the chief's notice list.
                    notice_list = TableManager.Instance.guild_config_.RecordList[0].chief_notice;
                }

                int index = (int)Time.fixedTime % notice_list.Count;
                lb_manager_talk.text = string.Format(StringTable.getValue(index >= notice_list.Count ? "{0}" : notice_list[index]), UserManager.Instance.DynamicInfo.name);
            }
        }

        void OnChatClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<ChatPanel>((p) =>
            {
                ((ChatPanel)p).Open((int)Chat_Channel.Guild);
            }
            , false, false));
        }

        /// <summary>
        /// 公会兑换商店面板
        /// </summary>
        /// <param name="go"></param>
        void OnStoreClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<ExchangeShopPanel>((p) =>
            {
                ((ExchangeShopPanel)p).Open(2);
            }
           , false, false));
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            UserManager.Instance.IsNewFunctionHadOpen((uint)table.FunctionID.GUILD_DETAIL);
            // Builds the maid avatar from the model id in config row 0.
            UserHero hero = new UserHero(TableManager.Instance.guild_config_.RecordList[0].maid_model);
            oneHero.ShowAvatar(hero);
        }

        public void FreshDetailRedDot()
        {
            bool has_red_packet = false;
            // Checked only while valid_get_guid_cnt is below max_redpackets. The dot then needs
            // another member whose first red packet exists with a valid guid; the player's own
            // packet is ignored.
            if (RedPackageManager.Instance.valid_get_guid_cnt < RedPackageManager.Instance.redPackageInfo.max_redpackets)
            {
                for (int i = 0; i < message_.member_list.Count; i++)
                {
                    if (message_.member_list[i].first_red_packet == null) continue;
                    if (message_.member_list[i].first_red_packet.red_packet_guid == DorneLix.Util.Guid.InvalidGuid) continue;
                    if (message_.member_list[i].player_guid != NetworkManager.Instance.Guid)
                    {
                        has_red_packet = true;
                        break;
                    }
                }
            }
            // The detail dot also shows for new join applications. The red-packet result is stored
            // in GuildManager.
            this.obj_detail_dot.SetActive(has_red_packet || GuildManager.Instance.ShowGuildNewApplyDot);
            GuildManager.Instance.ShowGuildRedPacketDot = has_red_packet;
        }

        /// <summary>
        /// 刷新征战系统红点
        /// </summary>
        public void FreshExpeditionRedDot()
        {

        }

        /// <summary>
        /// 刷新公会任务红点
        /// </summary>
        public void FreshMissionRedDot()
        {
            // The open level is the first int of the G_GUILD_MISSION_OPEN_LEVEL global row.
            int open_level = TableManager.Instance.global_.GetRecord("G_GUILD_MISSION_OPEN_LEVEL").r_int[0];

            // Shown only when function 38 is new or the mission dot is flagged, the guild level
            // has reached the open level, and GUILD_MISSION is open.
            this.obj_task_dot.SetActive ((UserManager.Instance.IsNewFunctionOpen(38) || GuildManager.Instance.ShowGuildMissionDot)
                                         && open_level <= GuildManager.Instance.GuildLevel() && UserManager.Instance.IsFuncOpen(table.FunctionID.GUILD_MISSION));
        }

        public void RefreshChatBox()
        {
            // Skipped while the chat box is inactive, so it is not refreshed until a later call.
            if (!this.container_scroll_view.gameObject.activeSelf)
            {
                return;
            }
            container_scroll_view.HideAll();
            List<object> info_list = new List<object>();
            ChatType id = (ChatType)Chat_Channel.Guild;
            // The guild channel is used only when its index is in 0..4.
            if (((int)id) > -1 && ((int)id) < 5)
            {
                //得到消息列表
                List<ChatMsg> contentList = ChatManager.Instance.chat_channels[(int)id].msgs;
                // Adapters are built from last to first, but each keeps its list index, which
                // SortMaterial uses for ordering.
                for (int i = contentList.Count - 1; i >= 0; i--)
                {
                    ChatAdapter info = new ChatAdapter();
                    info.index = i;
                    info.chat_type = contentList[i].type;
                    msgFormatBuilder.Remove(0, msgFormatBuilder.Length);
                    info.label_text = ChatManager.Instance.BuildSingleMsgShow(contentList[i], msgFormatBuilder, true).ToString();
                    info_list.Add(info);
                }
            }
            container_scroll_view.SetDataList(info_list);
        }


        /// <summary>
        /// 公会面板的主界面
        /// </summary>
        /// <param name="message"></param>
        public void FreshData(MSG_SC_MyGuildInfo message)
        {
            // Stored first, because FreshMaidTalk and FreshDetailRedDot read member_list.
            message_ = message;

            this.lb_guild_name.text = message_.name + Locale.Text.s_Guild;
            this.lb_flourish.text = message_.flourish.ToString();
            this.lb_guild_level.text = message_.level.ToString();

            int max_count = 0;
            GuildLevelRecord guild_level = TableManager.Instance.guild_level_.GetRecord(message_.level);
            if (null != guild_level)
            {
                max_count = guild_level.max_member;
            }

            // Shows count over maximum, such as 12/30. The maximum is 0 when the level has no
            // table row.
            this.lb_member_count.text = message.member_list.Count + "/" + max_count;

            FreshMaidTalk();
            RefreshChatBox();

            FreshExpeditionRedDot();
            FreshMissionRedDot();
            FreshDetailRedDot();
        }

        public void Open(MSG_SC_MyGuildInfo message)
        {
            Show = true;
            FreshData(message);
        }

        public void Open()
        {
            Show = true;
            GuildManager.Instance.SendGuildMainOpenMsg();
        }

        void OnFightClick(GameObject go)
        {
            // Only sends the request; this panel opens no expedition screen itself.
            GuildManager.Instance.SendGuildWarsOpenMsg();
        }

        void OnMissionClick(GameObject go)
        {
            UIManager.Instance.Notice(StringTable.getValue("D_NOT_OPEN"));
        }

        void OnInfoClick(GameObject go)
        {
            GuildManager.Instance.SendGuildDetailOpenMsg();
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
            // Lets a visible main panel recompute its guild red dot once this screen closes.
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().FreshGuildRedDot();
            }
        }
    }
}
