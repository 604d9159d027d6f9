/*
 * Holds the signed-in player's server-sent profile and answers gameplay checks against it.
 * UpdateDynamicUserInfo stores the first MSG_SC_UserInfo whole. After that it merges only the
 * fields the message marks as specified, rebuilds the hero and equip tree bit flags, and refreshes
 * whichever panels are visible. Checks such as IsFuncOpen, IsGoldEnough and GetVipAdditionTimes
 * read that stored profile together with config tables, and can show notices or open panels when
 * they fail. CleanUp drops the profile, tree flags and rank cache, so the next update is again
 * taken whole.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using DorneLix.Evteno;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.UI;
using DorneLix.Util;
using com.adjust.sdk;
namespace DorneLix
{
    class UserManager
    {

		public bool has_looked_month_card = false; // 月卡推送 告知服务器已经阅读过了 隐藏标记

		public Queue MaleNameQueue = new Queue();
		public Queue FemaleNameQueue = new Queue();
		/// <summary>
		/// Function ids whose new-function mark is still pending. ShowUserLevelUpPanel adds ids
		/// that open at the reached level, IsNewFunctionHadOpen removes them, and each change is
		/// saved as FunctionRedPoint data.
		/// </summary>
		public List<uint> NewFunctionOpens = new List<uint>();

		public Dictionary<int, bool> flash_sale_activity_looked = new Dictionary<int, bool>();

		/// <summary>
		/// Null until the first UpdateDynamicUserInfo and again after CleanUp. GetMainHeroID,
		/// GetMainShowHero, IsGoldEnough and IsDiamondEnough read it without a null check, so they
		/// expect a loaded profile.
		/// </summary>
		private proto.MSG_SC_UserInfo dynamic_info_;

		/// <summary>
		/// Decoded view of dynamic_info_.hero_tree, rebuilt at the end of every
		/// UpdateDynamicUserInfo. IsHeroTreeActive reads bits from it by index.
		/// </summary>
		private BitFlagSetProxy hero_tree_flag = new BitFlagSetProxy();    // 英雄养成开启
		private BitFlagSetProxy equip_tree_flag = new BitFlagSetProxy();   // 装备养成开启

        private bool sound_setting = true;	//音效设置
        public int EffectSetting = -1;    //本地特效开启标识

		/// <summary>
		/// Buffer reused by RefreshMainPanelOrExploreEnergyTips and emptied at the start of each
		/// call.
		/// </summary>
		private StringBuilder builder = new StringBuilder();

		public uint NextSeed
		{
			get;
			set;
		}
		public proto.MSG_SC_UserInfo DynamicInfo
		{
			get
			{
				return dynamic_info_;
			}
		}

        //记录排行榜信息
        public Dictionary<int, proto.MSG_SC_RankSynRankInfo.RankInfo> rank_info_dic_ = new Dictionary<int, proto.MSG_SC_RankSynRankInfo.RankInfo>();

        /// <summary>
        /// Dropping dynamic_info_ makes the next UpdateDynamicUserInfo adopt its message as the
        /// whole profile. NewFunctionOpens and the sound setting are left as they are.
        /// </summary>
        public void CleanUp()
		{
			dynamic_info_ = null;
			hero_tree_flag = new BitFlagSetProxy();
			equip_tree_flag = new BitFlagSetProxy();
            rank_info_dic_.Clear();
		}

		public bool IsNewFunctionOpen(uint functionId)
		{
			return NewFunctionOpens.Contains(functionId);
		}

		/// <summary>
		/// Clears a pending new-function mark once it has been seen. It removes the id, saves the
		/// red-point data and, if MainPanel is showing, recalculates its red points. Does nothing
		/// when the id is not pending.
		/// </summary>
		public void IsNewFunctionHadOpen(uint functionId)
		{
			if (IsNewFunctionOpen(functionId))
			{
				NewFunctionOpens.Remove(functionId);
				DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.FunctionRedPoint);

                if(UIManager.Instance.IsPanelVisible<MainPanel>())
                {
                    UIManager.Instance.GetPanel<MainPanel>().RefreshAllRedPoints();
                }
			}
		}

		/// <summary>
		/// True once a profile is loaded and either the VIP level reaches the G_VIP_AUTOBATTEL_FULL
		/// global or auto-battle is open. The function check passes notice false, so no message is
		/// shown.
		/// </summary>
		public bool IsSkillDelegateOpen()
		{
			if (Instance.DynamicInfo != null)
			{
				if (Instance.DynamicInfo.vip_level >= TableManager.Instance.GetGlobalInt("G_VIP_AUTOBATTEL_FULL", 0) || Instance.IsFuncOpen(table.FunctionID.FID_AUTO_BATTLE, false))
				{
					return true;
				}
			}

			return false;
		}

		public int GetMainHeroID()
		{
			return dynamic_info_.main_hero_index;
		}

		/// <summary>
		/// Unlike GetMainHeroID, this returns null when no profile is loaded.
		/// </summary>
		public UserHero GetMainHero()
		{
			return dynamic_info_ == null ? null : HeroManager.Instance.GetUserHero((uint)dynamic_info_.main_hero_index);
		}

		public UserHero GetMainShowHero()
		{
			return HeroManager.Instance.GetUserHero((uint)dynamic_info_.show_hero_index);
		}

		public bool IsHeroTreeActive(int index)
		{
			return hero_tree_flag.GetFlagByIndex((uint)index);
		}

		public bool IsEquipTreeActive(int index)
		{
			return equip_tree_flag.GetFlagByIndex((uint)index);
		}

		public bool IsNeedShowLevelUp
		{
			get;
			set;
		}

		public bool IsUserVipLevelUp 
		{
			get;
			set;
		}
		private static UserManager s_instance = new UserManager();
		public static UserManager Instance
		{
			get
			{
				return s_instance;
			}
		}

		/// <summary>
		/// Acts only while a level-up is flagged and no forced guide runs. It then opens
		/// UserUpgradeCommonPanel asynchronously and marks every function config whose open_level
		/// equals the current level as new, skipping ids already pending. Returns true when it
		/// acted.
		/// </summary>
		public bool ShowUserLevelUpPanel()
		{
			if (IsNeedShowLevelUp && !GuideManager.Instance.IfForceGuideProcessing)
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UserUpgradeCommonPanel>((p) => { (p as UserUpgradeCommonPanel).Open(); }));

				List<table.FunctionConfigRecord> list = TableManager.Instance.function_config_.RecordList;

				for (int i = 0; i < list.Count; ++i)
				{
					if (list[i].open_level == DynamicInfo.level && !IsNewFunctionOpen((uint)list[i].id))
					{
						NewFunctionOpens.Add((uint)list[i].id);
						// Saves once per added id, so two functions opening at the same level mean
						// two writes.
						DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.FunctionRedPoint);
					}
				}

				return true;
				
			}

			return false;
		}

		// 更新
		public void UpdateDynamicUserInfo(proto.MSG_SC_UserInfo message)
		{
			// The first message after startup or CleanUp becomes the whole profile, and only on
			// this path is the role level reported to ADManager.
			if (dynamic_info_ == null)
			{
				dynamic_info_ = message;
				ADManager.Instance.OnSetRoleLevel(message.level.ToString());
			}
			else
			{
				// From here on the message is a delta. Each field is copied only when its
				// Specified flag is set, and the rest of the stored profile stays untouched.
				dynamic_info_.version = message.version;

				if (message.nameSpecified)
					dynamic_info_.name = message.name;

				if (message.genderSpecified)
					dynamic_info_.gender = message.gender;

				// A new main hero is pushed into line-up 0 when that line-up is initialised and
				// holds a different hero. RecalcAll then brings its derived values in line.
				if (message.main_hero_indexSpecified)
				{
					dynamic_info_.main_hero_index = message.main_hero_index;
					UserLineUpProxy default_line_up = LineUpManager.Instance.GetLineUpProxyByIndex(0);
					if (default_line_up.IsInited && default_line_up.mainHeroID != dynamic_info_.main_hero_index)
					{
						default_line_up.mainHeroID = dynamic_info_.main_hero_index;
						default_line_up.RecalcAll();
					}
				}

				if (message.show_hero_indexSpecified)
					dynamic_info_.show_hero_index = message.show_hero_index;

				if (message.levelSpecified)
				{
					// The old level is kept so the level-up side effects below run only on a real
					// change, not when the same level is sent again.
					int nOldLevel = dynamic_info_.level;
					dynamic_info_.level = message.level;
					if (nOldLevel != message.level)
					{
						LoginManager.Instance.LevelUpSendMapData(message.level.ToString());
                        //刷新用户信息
                        if (UIManager.Instance.IsPanelVisible<MainPanel>())
                        {
                            MainPanel mainPanel = UIManager.Instance.GetPanel<MainPanel>();
                            if (mainPanel != null)
                            {
                                mainPanel.RefreshBuildingName();
                                mainPanel.RefreshTaskPreview();
                            }

                        }
                        DesertIslandManager.Instance.RefreshShopNew();

						// During a forced guide no level-up panel is queued, and IsNeedShowLevelUp
						// keeps its previous value.
						if (!GuideManager.Instance.IfForceGuideProcessing)
						{
							IsNeedShowLevelUp = true;
						}
						Adjust.SetLevelUpEvent (message.level);
                    }
				}

				if (message.expSpecified)
					dynamic_info_.exp = message.exp;

				if (message.energySpecified)
					dynamic_info_.energy = message.energy;

				if (message.next_energy_recover_timeSpecified)
					dynamic_info_.next_energy_recover_time = message.next_energy_recover_time;

				if (message.next_energy_all_recover_timeSpecified)
					dynamic_info_.next_energy_all_recover_time = message.next_energy_all_recover_time;

				// Reset on every delta so the flag reports only whether this message changed the
				// VIP level.
				IsUserVipLevelUp = false;
				if (message.vip_levelSpecified)
				{
					if(dynamic_info_.vip_level != message.vip_level)
					{
						IsUserVipLevelUp = true;
					}
					dynamic_info_.vip_level = message.vip_level;
				}
				if (message.goldSpecified)
				{
					dynamic_info_.gold = message.gold;
					UIManager.Instance.moneyNotifyer.Notify();
				}
				if (message.diamondSpecified)
				{
					dynamic_info_.diamond = message.diamond;
					UIManager.Instance.diamondNotifyer.Notify();
				}
				if (message.soul_moneySpecified)
				{
					dynamic_info_.soul_money = message.soul_money;
					UIManager.Instance.soulMoneyNotifyer.Notify();
				}
					
				if (message.next_rename_timeSpecified)
					dynamic_info_.next_rename_time = message.next_rename_time;

				if (message.pve_moneySpecified)
					dynamic_info_.pve_money = message.pve_money;

				if (message.total_charge_diamondSpecified)
					dynamic_info_.total_charge_diamond = message.total_charge_diamond;

				if (message.xg_push_flagsSpecified)
					dynamic_info_.xg_push_flags = message.xg_push_flags;

				if( message.xg_push_lightSpecified )
					dynamic_info_.xg_push_light = message.xg_push_light;

				// The hero and equip trees have no Specified flags. Bits 1 and 2 of syn_flag say
				// whether each one is carried, and bit 0 is not read here.
				BitFlagSetProxy sync_flag = new BitFlagSetProxy();
				sync_flag.Init( message.syn_flag );
				if( sync_flag.GetFlagByIndex( 1 ) )
					dynamic_info_.hero_tree = message.hero_tree;
				if( sync_flag.GetFlagByIndex( 2 ) )
					dynamic_info_.equip_tree = message.equip_tree;
			}

			// Both paths end here, so after any update the flag proxies match the stored trees.
			hero_tree_flag.Init(dynamic_info_.hero_tree);
			equip_tree_flag.Init(dynamic_info_.equip_tree);

			GameEvent.Fire(2005);

			// Panel refreshes happen only in the main scene; elsewhere only the stored data and
			// the fired event change.
			if (GlobalVars.Instance.sceneState == eSceneState.kMain)
			{
				ShowUserLevelUpPanel();

				if (UIManager.Instance.IsPanelVisible<MainPanel>())
                {
					MainPanel main_panel = UIManager.Instance.GetPanel<MainPanel>();
					main_panel.UpdateInfo();
					main_panel.UpdateExploreGuide();
				}
                if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
                {
                    UIManager.Instance.GetPanel<ExploreMapPanel>().heroData.UpdateUserInfo();
                }
				if (UIManager.Instance.IsPanelVisible<UserInfoPanel>())
				{
					UIManager.Instance.GetPanel<UserInfoPanel>().UpdateInfo(0);
				}
                if(UIManager.Instance.IsPanelVisible<MixingIntoPanel>())
                {
                    UIManager.Instance.GetPanel<MixingIntoPanel>().UpdateMixBuyTips();
                }
            }
        }

		/// <summary>
		/// Gates run in order: profile loaded, config record exists, player level at least
		/// open_level, and, when open_section is 0 or more, that main explore map section exists
		/// and is finished. With notice true, each failing gate after the record lookup shows the
		/// record's unopend_tips. For example, a record with open_level 20 checked at level 15
		/// fails and shows the tip with 20 formatted in.
		/// </summary>
		public bool IsFuncOpen(table.FunctionID func_id, bool notice = true)
		{
			if (Instance.DynamicInfo == null)
				return false;

			table.FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord((int)func_id);
			if (record == null)
				return false;

			if (Instance.DynamicInfo.level < record.open_level)
			{
				if (notice)
					UIManager.Instance.Notice(string.Format(StringTable.getValue( record.unopend_tips), record.open_level));
				return false;
			}
			if (record.open_section >= 0)
			{
				ExploreMap map = ExploreManager.Instance.GetMap(proto.ExploreMapType.EMPT_MAIN, record.open_section);
				if (map == null)
				{
					if (notice)
						UIManager.Instance.Notice(StringTable.getValue(record.unopend_tips));
					return false;
				}

				if (!map.IsFinish())
				{
					if (notice)
						UIManager.Instance.Notice(StringTable.getValue(record.unopend_tips));
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Gold equal to need_money counts as enough: needing 100 with 100 gold returns true.
		/// Otherwise GetGoldPanel opens when show_ui is set.
		/// </summary>
		public bool IsGoldEnough( int need_money, bool show_ui = true)
		{
			if (need_money <= DynamicInfo.gold)
				return true;

			if (show_ui)
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GetGoldPanel>((p) => { (p as GetGoldPanel).Open(); }));

			return false;
		}
		/// <summary>
		/// need_money here is an item count. On a shortfall the panel is given the missing amount,
		/// so needing 5 with 3 held passes 2.
		/// </summary>
		public bool PropItemEnough(int propItemId, int need_money, bool show_ui = true)
		{
			int nPropItemCount = ItemManager.Instance.GetPropItemCountByID(propItemId);
			if (need_money <= nPropItemCount)
				return true;

			if (show_ui)
				UIManager.Instance.OpenNeedNotEnoughPanel(propItemId, table.AwardType.AT_ITEM, need_money - nPropItemCount);

			return false;
		}

		/// <summary>
		/// On a shortfall with show_ui, a two-button popup appears: one button does nothing and the
		/// other leads to OpenChangePanel.
		/// </summary>
		public bool IsDiamondEnough(int need_money, bool show_ui = true)
		{
			if (need_money <= DynamicInfo.diamond)
				return true;

			if (show_ui)
			{
				List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
				list.Add(new PopupWindowPanel.BtnSetup(StringTable.getValue("D_DIAMOND_EXCHANGE_NOT"), (go) => {}));
				list.Add(new PopupWindowPanel.BtnSetup(StringTable.getValue("D_DIAMOND_EXCHANGE"), (go) => { OpenChangePanel(); }));
				PopupWindowPanel panel = UIManager.Instance.popupWindowPanel;
				panel.Open(StringTable.getValue("D_DIAMOND_TITLE"), StringTable.getValue("D_DIAMOND_TIPS"), list);
			}

			return false;
		}

		/// <summary>
		/// Opens RechargePanel only when charging is enabled globally and FID_CHARGE is open. If
		/// the function is closed, IsFuncOpen shows its own notice; if charging is disabled,
		/// D_CHARGE_NOT_OPEN is shown.
		/// </summary>
		public void OpenChangePanel()
		{
			if (GlobalVars.Instance.OpenCharge)
			{
				if (UserManager.Instance.IsFuncOpen(table.FunctionID.FID_CHARGE))
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RechargePanel>((p) => { (p as RechargePanel).Open(); }));
			}
			else
			{
				UIManager.Instance.Notice(Text.D_CHARGE_NOT_OPEN);

			}
		}

		/// <summary>
		/// vip_level -1 means the player's current level. The record's vip list is indexed by
		/// level, so with 6 entries it covers levels 0 to 5. Level 6 or above, a missing record or
		/// a null entry all give 0.
		/// </summary>
		public int GetVipAdditionTimes(table.VIPIDType type, int vip_level = -1)
		{
            table.VipAdditionRecord record = TableManager.Instance.vip_addition_.GetRecord((int)type);
			if (record == null)
				return 0;

			if (vip_level == -1)
				vip_level = DynamicInfo.vip_level;

			if (vip_level >= 0 && vip_level < record.vip.Count)
			{
				table.VipAdditionStruct.Vip vip = record.vip[vip_level];
				if (vip == null)
					return 0;
				return vip.cnt;
			}

			return 0;
		}

		/// <summary>
		/// Max means at or past the last vip entry, so with 6 entries level 5 is max. A missing
		/// record also counts as max, which IsVipAdditionTimesEnough turns into the buy-limit
		/// notice.
		/// </summary>
		public bool IsVipLevelMax(table.VIPIDType type, int vip_level = -1)
		{
            table.VipAdditionRecord record = TableManager.Instance.vip_addition_.GetRecord((int)type);
			if (record == null)
				return true;

			if (vip_level == -1)
				vip_level = DynamicInfo.vip_level;
			return vip_level >= (record.vip.Count - 1);
		}

		/// <summary>
		/// Enough while cur_times is below the current level's times; used up, the notice says
		/// whether a higher VIP level would add more.
		/// </summary>
		public bool IsVipAdditionTimesEnough(table.VIPIDType type, int cur_times, bool show_ui = true)
		{
			if (cur_times < GetVipAdditionTimes(type))
				return true;

			if (show_ui)
				UIManager.Instance.Notice(IsVipLevelMax(type) ? Text.buy_limit_ : Text.vip_level_up_for_more_times);

			return false;
		}

		public bool SoundSetting
        {
            get
            {
                return sound_setting;
            }
        }

        //设置是否开启音乐音效
        public void SetSoundSetting(bool value, bool save = true)
		{
			// AudioListener.volume is Unity's global listener volume, so this mutes or restores
			// all audio at once. Passing save false skips writing SystemSetting data.
			sound_setting = value;
			UnityEngine.AudioListener.volume = value ? 1.0f : 0;
            if (save)
                DiskDataManager.Instance.Save( DiskDataManager.DiskDataType.SystemSetting );

        }

		/// <summary>
		/// Before next_energy_recover_time, appends the remaining time as minute:second plus the
		/// callback tip. After next_energy_all_recover_time, appends the full-energy tip. Both, one
		/// or neither may apply.
		/// </summary>
		public string RefreshMainPanelOrExploreEnergyTips()
		{
			builder.Remove(0, builder.Length);
			long count_time = (int)TimeHelper.ConvertDateTimeInt(System.DateTime.Now);
			if (count_time < UserManager.Instance.DynamicInfo.next_energy_recover_time)
			{
				System.DateTime d_time = TimeHelper.ConvertIntDateTime(UserManager.Instance.DynamicInfo.next_energy_recover_time - count_time);
				// Minute and Second are appended without padding, so values of 5 and 7 read 5:7.
				builder.Append(d_time.Minute).Append(":").Append(d_time.Second).Append(Text.energy_call_back_tips);
			}
			if (count_time > UserManager.Instance.DynamicInfo.next_energy_all_recover_time)
			{
				builder.Append(Text.energy_max_num_tips);
			}
			return builder.ToString();
		}

		public void Send_MSG_CS_HeroChangeShowHero(int hero_index)
		{

			proto.MSG_CS_HeroChangeShowHero cs_msg = new proto.MSG_CS_HeroChangeShowHero();
			cs_msg.hero_index = hero_index;
			Network.NetworkManager.Instance.SendMessage(cs_msg, true);
		}

        //记录排行榜信息
        public void UpdateRank(proto.MSG_SC_RankSynRankInfo message)
        {
            // Each incoming record replaces any held one for its rank_id; removing before adding
            // keeps Add from throwing on an existing key.
            for (int i = 0;i < message.info_list.Count;i++)
            {
                int id = message.info_list[i].rank_id;

                rank_info_dic_.Remove(id);

                rank_info_dic_.Add(id, message.info_list[i]);

                if (id == 11)//好友排行竞技场实力 刷新
                {
                    if (UIManager.Instance.IsPanelVisible<ColosseumPanel>())
                    {
                        ColosseumPanel panel = UIManager.Instance.GetPanel<ColosseumPanel>();
                        panel.FreshRank();
                    }
                }
            }
        }

        /// <summary>
        /// Returns 0 while no record for this rank has been stored.
        /// </summary>
        public int GetMyRank(table.RankIDType id)
        {
            proto.MSG_SC_RankSynRankInfo.RankInfo info;
            if (!rank_info_dic_.TryGetValue((int)id, out info))
                return 0;

            return info.rank;
        }

        /// <summary>
        /// Requests a single rank id. GetMyRank returns 0 for it until UpdateRank stores a record.
        /// </summary>
        public void SynRankInfo(table.RankIDType id)
        {
            proto.MSG_CS_RankSynRankInfo message = new proto.MSG_CS_RankSynRankInfo();
            message.rank_id_list.Add((int)id);
            Network.NetworkManager.Instance.SendMessage(message, false);
        }
    }
}
