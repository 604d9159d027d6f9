/*
 * Client-side cache of the player's guild state from server sync messages, plus helpers that read
 * guild tables. UpdateInfo merges MSG_SC_GuildSynInfo into dynamic_info_ and refreshes the chat
 * channel, red dots and visible panels; UpdateGuildRedDot handles notify messages. The three open
 * senders send the same MyGuildInfo request and differ only in the flag each sets. The static
 * helpers map war ranks, signs and expedition stages to display values or indexes.
 */
using UnityEngine;
using proto;
using System.Collections.Generic;
using table;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Util;
using DorneLix.UI;



namespace DorneLix {
	internal class GuildManager
	{
		
		private bool ifGuildMainOpen = false;

        public bool OtherUserShowGuildWarDetail = false;

        public proto.GuildMemberInfo OtherInfoMemberInfo { get; set;}

        public bool ShowGuildRedPacketDot = false;

        public bool ShowGuildNewApplyDot = false;

		public bool ShowGuildMissionDot = false;
		
		
		/// <summary>
		/// Resets the synced info and store buy flags. The red-dot fields and ifGuildWarOpen keep
		/// their values.
		/// </summary>
		public void CleanUp()
		{
			ifGuildMainOpen = false;
			dynamic_info_ = new proto.MSG_SC_GuildSynInfo();
			store_goods_buy_flag_ = new BitFlagSetProxy();
            OtherInfoMemberInfo = null;
            OtherUserShowGuildWarDetail = false;
		}
        
		
		private static GuildManager s_instance = new GuildManager();

        public static GuildManager Instance {
            get { return GuildManager.s_instance; }
        }

		
		public bool IsHaveGuild(bool ifTip=false)
		{
			// A guid of zero means the player is in no guild; with ifTip a notice is shown in that
			// case.
			bool isHave = dynamic_info_.guild_guid != 0;
			if(ifTip && !isHave)
			{
				UIManager.Instance.Notice(DorneLix.Locale.Text.not_in_guild);
			}
			
			return isHave;
		}
		
		public bool IFGuildMainOpen
		{
			get
			{
				return ifGuildMainOpen;
			}
		}
		
		
		public void SendGuildDetailOpenMsg()
		{
			ifGuildMainOpen = false;
			
			MSG_CS_MyGuildInfo message = new MSG_CS_MyGuildInfo();
			
			NetworkManager.Instance.SendMessage(message);
		}
		
		
		public void SendGuildMainOpenMsg()
		{
			ifGuildMainOpen = true;
			
			MSG_CS_MyGuildInfo message = new MSG_CS_MyGuildInfo();
			
			NetworkManager.Instance.SendMessage(message);
		}
		
		
		 private bool ifGuildWarOpen;

        public bool IFGuildWarOpen {
            get { return ifGuildWarOpen; }
            set { ifGuildWarOpen = value; }
        }
		
		
		public void SendGuildWarsOpenMsg()
		{
			ifGuildWarOpen = true;
			
			MSG_CS_MyGuildInfo message = new MSG_CS_MyGuildInfo();
			
			NetworkManager.Instance.SendMessage(message);
		}
		
		
		public ulong GuildGuid()
		{
			return dynamic_info_.guild_guid;
		}
		
		
		public int GuildLevel()
		{
			// Reports level 0 until a sync has delivered base_info.
			return dynamic_info_.base_info != null ? dynamic_info_.base_info.guild_level : 0;
		}
		
		
		public int StoreRefreshTimes
		{
			get
			{
				return dynamic_info_.store_refresh_times;
			}
		}

        public bool CanBuyStoreGoods(int index)
        {
            // A set bit means the item at that index was already bought, so a cleared bit means it
            // can still be bought.
            return store_goods_buy_flag_.GetFlagByIndex((uint)index) == false;
        }

        public int GuildCoin
        {
            get
            {
                return dynamic_info_.coin;
            }
        }

        /// <summary>
        /// Walks the expedition stages in table order and stops at the first one locked by guild
        /// level or by an unfinished earlier stage. It returns the last stage that passed, or -1
        /// when the first fails. For example, with guild level 3, limits 1, 1, 4 and no unfinished
        /// earlier stages, it returns 1.
        /// </summary>
        public int GetCurrChallengeStageIndex(proto.MSG_SC_GuildExpeditionMap message)
        {
            int currStageIndex = -1;
            List<GuildExpeditionStageRecord> stageRecords = TableManager.Instance.guild_expedition_stage_.RecordList;

            for (int i = 0; i < stageRecords.Count; i ++)
            {
                GuildExpeditionStageRecord stageRecord = stageRecords[i];

                // 判断开启等级
                if (GuildManager.Instance.GuildLevel() < stageRecord.guild_level_limit)
                {
                    break;
                }

                // 判断是否有前置关卡以及是否通关
                if (stageRecord.prev_stage_index >= 0 && stageRecord.prev_stage_index < message.stages.Count
                    && message.stages[stageRecord.prev_stage_index].is_finish == false)
                {
                    break;
                }
                currStageIndex = i;
            }
            return currStageIndex;
        }
        
        
        private MSG_SC_GuildSynInfo dynamic_info_ = new MSG_SC_GuildSynInfo();
        
        #region 「公会商店」直购
            
            private BitFlagSetProxy store_goods_buy_flag_ = new BitFlagSetProxy();
            
            #endregion


            public string GetGuildSignSpriteName(int sign_index)
            {
                // Any index past the end of the sign atlas list gives an empty sprite name.
                if (sign_index < Atlas.Sprite.guild_signs.Length)
                {
                    return Atlas.Sprite.guild_signs[sign_index];
                }
                else
                {
                    return string.Empty;
                }
            }

            public string GetMilitaryIcon(int military_rank)
            {
                GuildWarMilitaryRankRecord record = TableManager.Instance.guild_war_military_rank_.GetRecord(military_rank);
                if (record != null)
                {
                    return record.icon;
                }

                return string.Empty;
            }

            public string GetMilitaryName(int military_rank)
            {
                GuildWarMilitaryRankRecord record = TableManager.Instance.guild_war_military_rank_.GetRecord(military_rank);
                if (record != null)
                {
                    return Table.StringTable.getValue(record.name);
                }

                return string.Empty;
            }

            public Color GetMilitaryBg(int military_rank)
            {
                GuildWarMilitaryRankRecord record = TableManager.Instance.guild_war_military_rank_.GetRecord(military_rank);
                // A missing record, or a color index outside the color list, falls back to white.
                if (record != null && record.hero_bg_color < ColorConst.guildWarsBgColor.Length)
                {
                    return ColorExt.FromHex(ColorConst.guildWarsBgColor[record.hero_bg_color]);
                }

                return ColorExt.FromHex("ffffff");
            }

            public string GuildWarWinPossoble(uint war_win_times, uint war_join_times)
            {
                string possoble = string.Empty;

                if (war_join_times == 0)
                {
                    possoble = "0";
                }
                else
                {
                    // The percentage is truncated, not rounded: 2 wins in 3 joins gives 66.67,
                    // which becomes "66%". Zero joins gives "0%" instead of dividing by zero.
                    possoble = ((int)((float)war_win_times / (float)war_join_times * 100)).ToString();
                }

                possoble = possoble + "%";

                return possoble;
            }

			public List<GuildWarRankRecord> GetGuildWarRankList()
			{
				List<GuildWarRankRecord> ranklist = new List<GuildWarRankRecord>();
				int index = 0;
				// Reads rank records from key 0 upward and stops at the first missing key, so a
				// gap in the keys ends the list.
				while (true)
				{
					GuildWarRankRecord record = TableManager.Instance.guild_war_rank_.GetRecord(index);
					if (record != null)
					{
						ranklist.Add(record);
						index++;
					}
					else
					{
						break;
					}
				}

				return ranklist;
			}

			// 公会会员管理
			public void UpdateInfo(MSG_SC_GuildSynInfo info)
			{
				// Version and guid are always copied; every other field is copied only when the
				// message marks it as present. A null base_info keeps the cached one.
				dynamic_info_.version = info.version;
				dynamic_info_.guild_guid = info.guild_guid;
				LoginManager.Instance.GetGuildInfo( info.guild_guid );

				if (info.store_refresh_timesSpecified)
				{
					dynamic_info_.store_refresh_times = info.store_refresh_times;
				}
				
				if (info.store_goods_bug_flagSpecified)
				{
					dynamic_info_.store_goods_bug_flag = info.store_goods_bug_flag;
					// The buy-flag bitset is rebuilt from the new value so that CanBuyStoreGoods
					// reflects it at once.
					store_goods_buy_flag_.Init(dynamic_info_.store_goods_bug_flag);
				}
				
				if (info.base_info != null)
				{
					dynamic_info_.base_info = info.base_info;
				}

				if (info.coinSpecified)
				{
					dynamic_info_.coin = info.coin;
					
					if (UIManager.Instance.IsPanelVisible<ExchangeShopPanel>())
					{
						UIManager.Instance.GetPanel<ExchangeShopPanel>().RefreshPages();
					}
				}

				if (info.mission_info != null && info.mission_info.have_mission_hintSpecified)
				{
					ShowGuildMissionDot = info.mission_info.have_mission_hint;
					if (UIManager.Instance.IsPanelVisible<GuildMainPanel>())
					{
						UIManager.Instance.GetPanel<GuildMainPanel>().FreshMissionRedDot();
					}
				}

				// 没有公会时，清空聊天界面公会频道的消息
				if (dynamic_info_.guild_guid <= 0)
				{
					ChatChannelInfo channel = DorneLix.ChatManager.Instance.GetChannel(proto.ChatType.ChatType_Guild);
					if (channel != null)
					{
						channel.CleanUp();
					}
				}

				//判断玩家用户是否公会，来进行公会频道消息的监听
				if (IsHaveGuild() == false)
				{
					ChatManager.Instance.chanenels_guild_has_news =false;
					if(UIManager.Instance.IsPanelVisible<ChatPanel>())
					{
						// Index 3 of the chat panel's red dots is switched off together with the
						// guild channel's news flag when the player has no guild.
						UIManager.Instance.GetPanel<ChatPanel>().reds[3].gameObject.SetActive(false);
					}
					if(UIManager.Instance.IsPanelVisible<MainPanel>())
					{
						UIManager.Instance.GetPanel<MainPanel>().menu.RefreshChatRed();
					}
				}




				// The main panel's guild red dot is refreshed after every sync, whatever fields
				// changed.
				if (UIManager.Instance.IsPanelVisible<MainPanel>())
				{
					UIManager.Instance.GetPanel<MainPanel>().FreshGuildRedDot();
				}
			}

			#region 公会红点
			
			public void UpdateGuildRedDot(MSG_SC_GuildNotify msg)
			{
				// A new-applicant notice is taken only while the dot is off, so a later false does
				// not clear it here. Turning it on saves it to disk and refreshes each visible
				// panel that shows it.
				if (msg.new_applicantSpecified && ShowGuildNewApplyDot == false)
				{
					ShowGuildNewApplyDot = msg.new_applicant;

					if ( ShowGuildNewApplyDot == true)
					{
						DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.ApplyRedDot);
						
						if (UIManager.Instance.IsPanelVisible<MainPanel>())
						{
							UIManager.Instance.GetPanel<MainPanel>().FreshGuildRedDot();
						}
						
						if (UIManager.Instance.IsPanelVisible<GuildMainPanel>())
						{
							UIManager.Instance.GetPanel<GuildMainPanel>().FreshDetailRedDot();
						}
						
						if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
						{
							UIManager.Instance.GetPanel<MyGuildPanel>().detailPage.FreshApplyRedDot();
						}
					}
				}
				
				if (msg.new_red_packetSpecified)
				{
					// The red-packet dot follows every message that carries it, but the main panel
					// is refreshed only when it turns on.
					ShowGuildRedPacketDot = msg.new_red_packet;
					
					if (ShowGuildRedPacketDot == true)
					{
						if (UIManager.Instance.IsPanelVisible<MainPanel>())
						{
							UIManager.Instance.GetPanel<MainPanel>().FreshGuildRedDot();
						}
					}
				}
			}
			
			#endregion

            public proto.MSG_SC_GuildSynInfo DynamicInfo {
                get { return dynamic_info_; }
            }

			public void SendMSG_CS_GuildInviteJoin(ulong guid)
			{
				MSG_CS_GuildInviteJoin message = new MSG_CS_GuildInviteJoin();
				message.invitee_guid = guid;
				
				NetworkManager.Instance.SendMessage(message, false);
			}

			public void SendMSG_CS_GuildWarBestMember(int guid)
			{
				MSG_CS_GuildWarBestMember message = new MSG_CS_GuildWarBestMember();
				message.guild_id = guid;

				NetworkManager.Instance.SendMessage(message);

			}
	}
}
