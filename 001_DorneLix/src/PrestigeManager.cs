/*
 * Keeps the client's copy of the prestige state the server pushes and answers UI queries about it.
 * UpdatePrestigeInfo merges an MSG_SC_PrestigeInfo into dynamic_info_ and refreshes one ForceInfo
 * per force slot. UpdateMissionInfo separately assigns acceptable missions to those slots, and
 * both then notify visible panels. ForceInfo derives its level id and gift flags from table data
 * and its force record, and reads accepted missions back through the singleton. CleanUp must run
 * before any update or getter, because it creates dynamic_info_ and the five ForceInfo objects the
 * rest of the code dereferences.
 */
using proto;
using System.Collections.Generic;
using UnityEngine;
using table;
using DorneLix.Network;
using DorneLix;
using DorneLix.UI;
using DorneLix.Util;
using HeroRace = proto.HeroRace;

namespace DorneLix
{
    /// <summary>
    /// Process-wide singleton reached through Instance; its state is set up and reset only by
    /// CleanUp, not by the constructor.
    /// </summary>
    sealed internal class PrestigeManager
    {
        public delegate void ForceWarEndDel();
        public ForceWarEndDel ForceEndDel;

        /// <summary>
        /// Server snapshot that every simple getter reads. Only CleanUp replaces it; updates change
        /// it field by field, so a list handed out through AcceptedMissionList stays the same
        /// object.
        /// </summary>
        private MSG_SC_PrestigeInfo dynamic_info_;

        /// <summary>
        /// Per-force view kept in force_list_ at the index equal to its force value; RawInfo holds
        /// the last PrestigeForceInfo passed to Update and stays null until then.
        /// </summary>
        public class ForceInfo
        {
            public PrestigeForceInfo RawInfo { get; set; }

			/// <summary>
			/// Stays -1 until Update runs, and remains -1 when the level table has no records.
			/// </summary>
			private int level_id_ = -1;
			private BitFlagSetProxy gift_get_flag_ = new BitFlagSetProxy();
			private PrestigeAcceptableMissionInfo acceptable_mission_ = null;

			public BitFlagSetProxy GiftGetFlag { get { return gift_get_flag_; } }
			public int LevelID { get { return level_id_; } }
			public PrestigeAcceptableMissionInfo AcceptableMission { 
				get{ return acceptable_mission_; }
				set{ acceptable_mission_ = value; }
			}

			/// <summary>
			/// Linear search of the shared accepted list for the entry whose force matches
			/// RawInfo.force, returning null when none matches; RawInfo is dereferenced for each
			/// entry, so Update must have set it whenever the list is non-empty.
			/// </summary>
			public PrestigeAcceptedMissionInfo AcceptedMission { 
				get{ 
					for( int i=0;i<PrestigeManager.Instance.AcceptedMissionList.Count;++i )
					{
						if( PrestigeManager.Instance.AcceptedMissionList[i].force == RawInfo.force )
							return PrestigeManager.Instance.AcceptedMissionList[i];
					}
					return null;
				}
			}

			public void Update( PrestigeForceInfo info )
            {
				RawInfo = info;

                // Update level_id.
				List<PrestigeLevelRecord> records = TableManager.Instance.prestige_level_.RecordList;
				if( records != null )
				{
                    // Fallback when prestige is above every prestige_max: the id of the last
                    // record.
                    level_id_ = records.Count > 0 ? records[records.Count - 1].id : -1;
                    // Picks the first record whose prestige_max is at least the prestige, so
                    // records must be in ascending prestige_max order. Example: maxes 100 (id 1)
                    // and 300 (id 2) map prestige 50 and 100 to id 1, because equality does not
                    // skip, and 150 to id 2.
                    for (int i = 0; i < records.Count; ++i)
                    {
                        if ( RawInfo.prestige > records[i].prestige_max )
                            continue;

                        level_id_ = records[i].id;
                        break;
                    }
				}

				// Update gift_get_flag
				gift_get_flag_.Init(info.gift_get_flag);
            }
        }

		/// <summary>
		/// One slot per force value 0 to 4; other values are rejected by GetForceInfo and skipped
		/// by both update methods. Slots are null until CleanUp fills them.
		/// </summary>
		private ForceInfo[] force_list_ = new ForceInfo[5];
		public int UsedDoubleTimes { get { return dynamic_info_.mission_award_double_times; } }

		public PrestigeManager()
        {
        }

		public void CleanUp() {
			dynamic_info_ = new MSG_SC_PrestigeInfo ();
			for (int i = 0; i < force_list_.Length; i++) {
				force_list_ [i] = new ForceInfo ();
			}
		}

        private static PrestigeManager s_instance = new PrestigeManager();

        public static PrestigeManager Instance
        {
            get
            {
                return s_instance;
            }
        }

        public int WorldPrestige { get { return dynamic_info_.world_prestige; } }
        public int Prestige { get { return dynamic_info_.prestige; } }
        public int MissionFinishedTimes { get { return dynamic_info_.mission_finished_times; } }
        public int ExchangeTimes { get { return dynamic_info_.exchange_times; } }

        public bool MissionValid { get { return dynamic_info_.have_mission_can_join;} }

        public bool HasJoinForceWar { get { return dynamic_info_.force_war_has_join; } }
        public int JoinForceWarTimes { get { return (int)dynamic_info_.force_war_join_times; } }
		// 当前势力战的开始时间，为-1时说明当前无该活动
		private int force_war_open_time = -1;
		/// <summary>
		/// Returns force_war_open_time as last set through SetForceWarOpenIndex.
		/// </summary>
		public int ForceWarOpenIndex { get { return force_war_open_time; } }

		public bool ShowDawnMeettingRedDot { get { return dynamic_info_.is_exchange_refresh; } }
		/// <summary>
		/// True when some force-level record has a gift (gift_id &gt;= 0), its force's LevelID has
		/// reached the record's level, and the gift bit for that level is unset; otherwise it falls
		/// back to the exchange refresh flag. Example: a force at LevelID 4 with an unclaimed gift
		/// at level 3 lights the dot.
		/// </summary>
		public bool ShowPrestigeRedDot {
			get {
				bool ret = false;
				List<PrestigeForceLevelRecord> forceLevelList = TableManager.Instance.prestige_force_level_.RecordList;
				for (int i = 0; i < forceLevelList.Count; ++i) {
					bool giftget = Instance.GetForceInfo ((HeroRace)forceLevelList [i].force).GiftGetFlag.GetFlagByIndex ((uint)forceLevelList [i].level);
					// 是否达到要求，且没有被领取
					if (forceLevelList [i].gift_id >= 0 && !giftget && Instance.GetForceInfo ((HeroRace)forceLevelList [i].force).LevelID >= forceLevelList [i].level) {
						ret = true;
						break;
					}
				}

				return ret || ShowDawnMeettingRedDot;
			} 
		}

		/// <summary>
		/// The setter is the only shown way to clear the flag, since UpdatePrestigeInfo copies it
		/// only when the server sends true.
		/// </summary>
		public bool IsMissionRefresh { 
			get{
				return dynamic_info_.is_mission_refresh;
			}
			set{
				dynamic_info_.is_mission_refresh = value;
			}
		}

		public ForceInfo GetForceInfo( HeroRace type )
		{
			// Returns null outside 0 to 4, so callers must check the result before using it.
			if( (int)type < 0 || (int)type >= 5 )
				return null;

			return force_list_ [(int)type];
		}

		public List<PrestigeAcceptedMissionInfo> AcceptedMissionList { get { return dynamic_info_.accepted_mission_list; } }


        /// <summary>
        /// Returns the index, not the id, of the last record whose prestige_min the world prestige
        /// reaches, stopping at the first record above it, so records must be sorted by ascending
        /// prestige_min. Example: minimums 0, 1000 and 5000 with world prestige 3000 give 1; a
        /// value below the first minimum gives -1.
        /// </summary>
        public int GetPrestigeRank()
        {
            int rank = -1;
            List<PrestigeRankRecord> records = TableManager.Instance.prestige_rank_.RecordList;

            if (records == null)
            {
                return -1;
            }

            for (int i = 0; i < records.Count; ++i)
            {
                if (WorldPrestige < records[i].prestige_min)
                {
                    break;
                }

                rank = i;
            }

            return rank;
        }

	    public void UpdatePrestigeInfo( MSG_SC_PrestigeInfo message )
		{
			// The rank is taken before the new world prestige is copied, so crossing a rank
			// threshold can be detected further down.
			int preRank = GetPrestigeRank();

            dynamic_info_.version = message.version;
	        dynamic_info_.prestige = message.prestige;
            dynamic_info_.world_prestige = message.world_prestige;
            dynamic_info_.mission_award_double_times = message.mission_award_double_times;
            dynamic_info_.mission_finished_times = message.mission_finished_times;
	        dynamic_info_.exchange_times = message.exchange_times;
			dynamic_info_.have_mission_can_join = message.have_mission_can_join;
            dynamic_info_.force_war_has_join = message.force_war_has_join;
			dynamic_info_.force_war_join_times = message.force_war_join_times;
            // Force entries are merged by force value: a matching entry is replaced and a new one
            // appended. Forces outside 0 to 4 are ignored, and entries the message omits keep
            // their earlier data.
            for (int i = 0; i < message.force_list.Count; ++i)
            {
                PrestigeForceInfo force_info = message.force_list[i];

                int force = force_info.force;
                if (force < 0 || force >= 5)
                    continue;
                
                bool find = false;

                for (int j = 0; j < dynamic_info_.force_list.Count; ++j)
                {
                    if( dynamic_info_.force_list[j].force == force_info.force )
                    {
                        find = true;
                        dynamic_info_.force_list[j] = force_info;
                        break;
                    }
                }

                if( !find )
                {
                    dynamic_info_.force_list.Add (force_info);
                }
				// Keeps the ForceInfo slot in step with the stored entry; this relies on CleanUp
				// having filled the slot.
				force_list_ [force_info.force].Update (force_info);
            }

            // The accepted list is replaced in full but stays the same list object.
            dynamic_info_.accepted_mission_list.Clear();
            dynamic_info_.accepted_mission_list.AddRange( message.accepted_mission_list );

            // Only a true value is copied, so a message without the flag never clears a pending
            // refresh.
            if (message.is_mission_refresh)
            {
                dynamic_info_.is_mission_refresh = message.is_mission_refresh;
            }

            // Copied only when the server marks the field as present; otherwise the previous value
            // is kept.
            if (message.is_exchange_refreshSpecified )
            {
                dynamic_info_.is_exchange_refresh = message.is_exchange_refresh;
            }

            // A rank change makes line-up 0 recalculate.
            if (preRank != GetPrestigeRank())
            {
                LineUpManager.Instance.GetLineUpProxyByIndex(0).RecalcAll();
            }

            if (UIManager.Instance.IsPanelVisible<PrestigeMapPanel>())
            {
                PrestigeMapPanel prestigeMapPanle = UIManager.Instance.GetPanel<PrestigeMapPanel>();
                prestigeMapPanle.OnUpdatePrestigeInfo();
            }

			if (UIManager.Instance.IsPanelVisible<MainPanel> ()) {
				UIManager.Instance.GetPanel <MainPanel> ().RefreshPrestigeRedDot ();
			}
	    }

        /// <summary>
        /// Every slot is cleared first, so a force missing from the new list ends with no
        /// acceptable mission. When the list holds two entries for one force, the later one wins;
        /// forces outside 0 to 4 are skipped.
        /// </summary>
        public void UpdateMissionInfo(List<PrestigeAcceptableMissionInfo> acceptable_mission_list)
        {
            for (int i = 0; i < force_list_.Length; i++)
            {
                force_list_[i].AcceptableMission = null;
            }

            for (int i = 0; i < acceptable_mission_list.Count; ++i)
            {
                int force = acceptable_mission_list[i].force;
                if (force < 0 || force >= 5)
                    continue;

                force_list_[force].AcceptableMission = acceptable_mission_list[i];
            }

            if (UIManager.Instance.IsPanelVisible<PrestigeMapPanel>())
            {
                PrestigeMapPanel prestigeMapPanle = UIManager.Instance.GetPanel<PrestigeMapPanel>();
                prestigeMapPanle.OnUpdateMissionInfo();
            }
        }


		public void SetForceWarOpenIndex(int open_time)
		{
			force_war_open_time = open_time;
		}
        public MSG_SC_PrestigeInfo DynamicInfo { get { return dynamic_info_; } }
    }
}
