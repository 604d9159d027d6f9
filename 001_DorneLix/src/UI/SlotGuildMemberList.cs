/*
 * One row of the guild member list shown by MyGuildPlayerPage. The page calls CloneHeroMain and
 * SetupPrefabGameObject once per new slot, then BindData for each item. Refresh reads the parent
 * page's shared highlight and playerGuidSelected so the highlight follows the selected member when
 * rows are reused. A row shows last-online text, contribution, hero icon and a title flag. It also
 * shows either a red-packet button or a worship button, never both.
 */
using UnityEngine;
using table;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    internal class SlotGuildMemberList : SlotTypeBase
    {
        public UILabel lb_name;

        public UILabel lb_state;

        public UILabel lb_offer;

        public GameObject[] flags;

        public UILabel[] flagNames;

        public Transform heroHoder;

		[HideInInspector]
		public GridMainHeroSquare grid_hero_;

        public GameObject obj_red_packet;

        public GameObject obj_worship_btn;

        public UIWidget widget;

        public EffectPoint effect_point_;

        /// <summary>
        /// Write-only; it assigns with =, replacing any earlier row click handler.
        /// </summary>
        public UIEventListener.VoidDelegate itemClick
        {
            set
            {
                UIEventListener.Get(gameObject).onClick = value;
            }
        }
		#region PROPERTYS
		public GuildMemberInfo MemberInfo
		{
			get { return GridData as GuildMemberInfo; }
		}
		
		public override UIWidget ElementBG
		{
			get
			{
				return widget;
			}
		}
		#endregion

		public void CloneHeroMain(GameObject go)
		{
			if (grid_hero_ == null)
			{
				GameObject _gridMainHero = UICommon.InstantiatePrefabToHolder(go, heroHoder);
				grid_hero_ = _gridMainHero.GetComponent<GridMainHeroSquare>();
			}
		}
		
		public void SetupPrefabGameObject(UIPanel panel)
		{
			UIEventListener.Get(obj_red_packet).onClick += OnGetRedPacket;
			UIEventListener.Get(obj_worship_btn).onClick += OnWorshipClick;
            effect_point_.SetParticalPanel(panel);
            effect_point_.SetParticalDepth(0);
		}

        /// <summary>
        /// Opens the worship panel only when the function is open for the player.
        /// </summary>
        void OnWorshipClick(GameObject go)
        {
            if (UserManager.Instance.IsFuncOpen(FunctionID.FuncChengjiu, true))
            {
                StartCoroutine(UIManager.Instance.AsyncGetPanel<AchievementWorshipPanel>(p =>
                {
                    ((AchievementWorshipPanel)p).Open(MemberInfo.name, MemberInfo.player_guid);
                }, false));
            }
        }

		void OnGetRedPacket(GameObject go)
		{
            // Player level is checked against the packet's level_require; the packet details are
            // stored in redPackageInfoStore before the query goes out.
            if (UserManager.Instance.DynamicInfo.level >= TableManager.Instance.red_package.GetRecord(MemberInfo.first_red_packet.red_packet_id).level_require)
            {
                RedPackageManager.Instance.redPackageInfoStore.red_packet_type = 1; // 公会红包
                RedPackageManager.Instance.redPackageInfoStore.red_packet_guid = MemberInfo.first_red_packet.red_packet_guid;
                RedPackageManager.Instance.redPackageInfoStore.red_packet_id = MemberInfo.first_red_packet.red_packet_id;
				
                RedPackageManager.Instance.Send_MSG_CS_RedPacketInfoQuery(MemberInfo.first_red_packet.red_packet_guid, MemberInfo.player_guid);
            }
            else
            {
                UIManager.Instance.Notice(Locale.Text.red_need_level);
            }
       

		}
		#region PUBLIC METHOD
		public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            Refresh();
            return false;
        }
		
		/// <summary>
		/// Shows the largest non-zero unit since last_login_time, measured against server time:
		/// years (Days/365), else months (Days/30), else days, hours, minutes; under one minute
		/// reads as 1 minute. Example: 40 days gives month 1, shown with D_TIME_DETAIL_4.
		/// </summary>
		string TimeDetail(bool is_onLine)
		{
			if (is_onLine)
			{
				return Table.StringTable.getValue("D_TIME_DETAIL_6");
			}
			
			System.TimeSpan timeSpan = Network.NetworkManager.Instance.ServerTime - Util.TimeHelper.ConvertIntDateTime(MemberInfo.last_login_time);
			int year = timeSpan.Days / 365;
            int month = timeSpan.Days / 30;
            int day = timeSpan.Days;
            int hour = timeSpan.Hours;
            int minute = timeSpan.Minutes;
			
			if (year > 0)
			{
                return string.Format(Table.StringTable.getValue("D_TIME_DETAIL_5"), year);
			}
			if (month > 0)
			{
                return string.Format(Table.StringTable.getValue("D_TIME_DETAIL_4"), month);
			}
			if (day > 0)
			{
                return string.Format(Table.StringTable.getValue("D_TIME_DETAIL_3"), day);
			}
			if (hour > 0)
			{
                return string.Format(Table.StringTable.getValue("D_TIME_DETAIL_2"), hour);
			}
			if (minute > 0)
			{
                return string.Format(Table.StringTable.getValue("D_TIME_DETAIL_1"), minute);
			}
			
			return  string.Format(Table.StringTable.getValue("D_TIME_DETAIL_1"), 1);
		}
		#endregion
		#region PRIVATE METHOD
		void Refresh()
        {
            MyGuildPlayerPage page = gameObject.GetComponentInParent<MyGuildPlayerPage>();
            // Rows are reused, so the highlight is touched only when it sits under this row, and
            // stays on only if this row now holds the selected member.
            if (page != null && page.selected.transform.IsChildOf(gameObject.transform))
            {
                page.selected.SetActive(page.playerGuidSelected == MemberInfo.player_guid);
            }

            lb_name.text = MemberInfo.name;
            lb_state.text = TimeDetail(MemberInfo.is_online);
            // Example: flourish_contribute 120 and cur_flourish 15 give "120+15"; with
            // cur_flourish 0 it is "120".
            lb_offer.text = MemberInfo.flourish_contribute + (MemberInfo.cur_flourish <= 0 ? string.Empty : "+" + MemberInfo.cur_flourish.ToString());
            
            BasicUserInfo userInfo = new BasicUserInfo();
            userInfo.show_hero = MemberInfo.show_hero;
            userInfo.name = MemberInfo.name;
            userInfo.level = (int)MemberInfo.level;

			grid_hero_.BindData(userInfo);

            // Same condition MyGuildPlayerPage uses for the red-packet dot; own packets are hidden
            // on the next line.
            bool show_red = MemberInfo.first_red_packet != null && MemberInfo.first_red_packet.red_packet_guid != Util.Guid.InvalidGuid && RedPackageManager.Instance.valid_get_guid_cnt < RedPackageManager.Instance.redPackageInfo.max_redpackets;
            obj_red_packet.SetActive(MemberInfo.player_guid == DorneLix.Network.NetworkManager.Instance.Guid ? false : show_red);

            bool hadWorshiped = AchievementManager.Instance.achieveInfo.respect_guids.Contains(MemberInfo.player_guid);
            // Worship is hidden for oneself, for anyone already in respect_guids, and whenever the
            // red-packet button shows.
            obj_worship_btn.SetActive(MemberInfo.player_guid != DorneLix.Network.NetworkManager.Instance.Guid && !hadWorshiped && !show_red);

			for (int flagIndex = 0; flagIndex < flags.Length; flagIndex++)
			{
				// Flags run in reverse title order: with 4 title records, title 3 lights flag 0
				// and title 0 lights flag 3; every other flag is hidden.
				if (TableManager.Instance.guild_title_.RecordList.Count - 1 - flagIndex == MemberInfo.title)
				{
					flags[flagIndex].gameObject.SetActive(true);

					GuildTitleRecord titleRecord = TableManager.Instance.guild_title_.GetRecord(MemberInfo.title);
					if (titleRecord != null)
					{
						// The flag's name is set only when the title has a record.
						flagNames[flagIndex].text = Table.StringTable.getValue(titleRecord.title_name.ToString());
					}
				}
				else
				{
					flags[flagIndex].gameObject.SetActive(false);
				}

			}

            gameObject.SetActive(true);
        }
		#endregion
    }
}
