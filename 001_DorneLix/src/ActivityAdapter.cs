/*
 * Wraps one server-side activity entry together with its table rows, and serves as the base class
 * for per-activity subclasses. Create picks the subclass from the record's display type and, for
 * some display types, from hard-coded activity ids. The constructor then finds the matching
 * ActivityInfo in ActivityManager, loads the ActivityRecord, and loads the single config record
 * that matches config_type. It also builds difficulty adapters for battle and infinite configs.
 * Virtual members (command handling, red point, tab display, panel navigation, join-times text)
 * have neutral defaults that subclasses override, and all instances share one static bit-flag
 * proxy for counter bit tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using proto;
using table;
using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// Check Valid before using Info or Record, since a failed lookup in the constructor leaves
    /// them null.
    /// </summary>
    public class ActivityAdapter : IActivityHandler
    {
        ActivityInfo _info;
		ActivityRecord _record;
		/// <summary>
		/// At most one of the single config records below is set, chosen by Record.config_type; the
		/// others stay null.
		/// </summary>
		ActivityBattleConfigRecord _battle_config_record;
		ActivityNormalConfigRecord _normal_config_record;
		ActivityInfiniteConfigRecord _infinite_config_record;
		ActivityStoreConfigRecord _store_config_record;
		ActivityRankConfigRecord _rank_config_record;
		ActivityDrawConfigRecord _draw_config_record;

		/// <summary>
		/// One ActivityDiffAdapter per entry in the battle config's diffs, indexed from 0; empty
		/// when there is no battle config.
		/// </summary>
		List<ActivityDiffAdapter> _diff_list;
		/// <summary>
		/// Same as above for the infinite config's diffs.
		/// </summary>
		List<ActivityDiffAdapter> _infinite_diff_list;
		/// <summary>
		/// Every rank config row whose id equals Record.config_id, so several rows may be held.
		/// </summary>
		List<ActivityRankConfigRecord> _rank_config_temp_list;

		public ActivityAdapter(uint activity_id) 
		{
			// Runs before any lookup because the ACT_RANK branch adds to the rank list, and an
			// early return must leave Valid false.
			InitAdapter ();

			List<ActivityInfo> infos = ActivityManager.Instance.ActivityInfo.infos;
			// The loop does not stop on a match, so if several infos share the id the last one
			// wins.
			for (int i = 0; i < infos.Count; i++) 
			{
				if(infos[i].id == activity_id)
				{
					_info = infos[i];
				}
			}

			if(this._info == null)
			{
				// On either failed lookup the constructor returns early, so Valid is false and the
				// diff lists are never allocated.
				Debug.LogError(string.Format("activity adapter db null, activity id = {0}",activity_id));

				return;
			}

			// Looked up by the info's id, which equals activity_id at this point.
			_record = TableManager.Instance.activities_.GetRecord(this._info.id);
			if(null == _record)
			{
				Debug.LogError(string.Format("activity adapter record null, id = {0}", this._info.id));

				return;
			}

			if (this._record.config_type == (int)ActivityConfigType.ACT_BATTLE) 
			{
				this._battle_config_record = TableManager.Instance.activity_battle_configs_.GetRecord(_record.config_id);
			}
			else if (this._record.config_type == (int)ActivityConfigType.ACT_NORMAL) 
			{
				this._normal_config_record = TableManager.Instance.activity_normal_configs_.GetRecord(_record.config_id);
			}
			else if (this._record.config_type == (int)ActivityConfigType.ACT_INFINITE) 
			{
				this._infinite_config_record = TableManager.Instance.activity_infinite_configs_.GetRecord(_record.config_id);
			}
			else if (this._record.config_type == (int)ActivityConfigType.ACT_STORE) 
			{
				this._store_config_record = TableManager.Instance.activity_store_configs_.GetRecord(_record.config_id);
			}
			else if (this._record.config_type == (int)ActivityConfigType.ACT_DRAW) 
			{
				this._draw_config_record = TableManager.Instance.activity_draw_configs_.GetRecord(_record.config_id);
			}
			else if (this._record.config_type == (int)ActivityConfigType.ACT_RANK) 
			{
				// Rank activities scan the whole table instead of calling GetRecord, collecting
				// every row with the matching id.
				List<ActivityRankConfigRecord> all_rank_config = TableManager.Instance.activity_rank_config_.RecordList;
				for (int i = 0; i < all_rank_config.Count; i++) 
				{
					if(all_rank_config[i].id != _record.config_id)
					{
						continue;
					}

					_rank_config_temp_list.Add(all_rank_config[i]);
				}
			}

			_diff_list = new List<ActivityDiffAdapter>();
			_infinite_diff_list = new List<ActivityDiffAdapter>();

			// Each diff adapter gets this adapter and its index; a battle config with three diffs
			// yields adapters 0, 1 and 2.
			if (null != this._battle_config_record) 
			{
				for (uint i = 0; i < BattleConfigRecord.diffs.Count; i++) 
				{
					_diff_list.Add(new ActivityDiffAdapter(this, i));
				}
			}	

			if (null != this._infinite_config_record) 
			{
				for (uint i = 0; i < _infinite_config_record.diffs.Count; i++) 
				{
					_infinite_diff_list.Add(new ActivityDiffAdapter(this, i));
				}
			}	
		}

		/// <summary>
		/// Shared by every adapter and re-initialised on each IsCounterBitFlagMark call, so it
		/// holds only the last counter passed to it.
		/// </summary>
		public static Util.BitFlagSetProxy bit_flag_proxy = new Util.BitFlagSetProxy();

		/// <summary>
		/// Returns null when the id has no ActivityRecord. Checks run in order: id 12 and any
		/// ACT_GIFT config come before the other hard-coded ids, so a gift config with id 34 still
		/// gets ActivityAdapterGift. Ids 25 to 28 all share ActivityAdapterCost. ACT_PAGE ids other
		/// than 8, 9 and 35, and any unlisted display type, fall through to a plain
		/// ActivityAdapter.
		/// </summary>
		public static ActivityAdapter Create(uint activity_id)
		{
			ActivityRecord record = TableManager.Instance.activities_.GetRecord ((int)activity_id);
			if(record == null)
			{
				return null;
			}

			if(record.display_type == (int)ActivityDisplayType.ACT_PVE_SINGLE)
			{
				return new ActivityAdapterSinglePve(activity_id);
			}
			else if(record.display_type == (int)ActivityDisplayType.ACT_PVE_TEAM)
			{
				return new ActivityAdapterTeamPve(activity_id);
			}
			else if(record.display_type == (int)ActivityDisplayType.ACT_NORMAL || record.display_type == (int)ActivityDisplayType.ACT_BANNER || record.display_type == (int)ActivityDisplayType.ACT_NONE)
			{
				if(activity_id == 12)
				{
					return new ActivityAdapterDailyMission(activity_id);
				}
				else if(record.config_type == (int)ActivityConfigType.ACT_GIFT)
				{
					return new ActivityAdapterGift(activity_id);
				}
                else if (activity_id == 34)
                {
                    return new ActivityAdapterRechargeInReturn(activity_id);
                }
                else if (activity_id == 36)
                {
                    return new ActivityAdapterGoldMine(activity_id);
                }
                else if (activity_id == 37)
                {
                    return new ActivityAdapterBarrel(activity_id);
                }
                else if (activity_id == 38)
                {
                    return new ActivityAdapterKingOrder(activity_id);
                }
				else if (activity_id == 43)
				{
					return new ActivityAdapterPowerRank(activity_id);
				}
				else if (activity_id == 44)
				{
					return new ActivityAdapterHeroRank(activity_id);
				}
				else if (activity_id == 42)
				{
					return new ActivityAdapterLevelRank(activity_id);
				}
				else if (activity_id == 45)
				{
					return new ActivityAdapterRoyalStore(activity_id);
				}
				else if (activity_id == 10)
				{
					return new ActivityAdapterDailyCheck(activity_id);
				}
				else if (activity_id == 22)
				{
					return new ActivityAdapterRoyalCheck(activity_id);
				}
                else if (activity_id == 25)
                {
                    return new ActivityAdapterCost(activity_id);
                }
                else if (activity_id == 26)
                {
                    return new ActivityAdapterCost(activity_id);
                }
                else if (activity_id == 27)
                {
                    return new ActivityAdapterCost(activity_id);
                }
                else if (activity_id == 28)
                {
                    return new ActivityAdapterCost(activity_id);
                }
                else if (activity_id == 3)
                {
                    return new ActivityAdapterTrainningMannal(activity_id);
                }
                else 
				{
					return new ActivityAdapterNormal(activity_id);
				}
			}
			else if(record.display_type == (int)ActivityDisplayType.ACT_DRAW)
			{
				return new ActivityAdapterDrawCall(activity_id);
			}
			else if(record.display_type == (int)ActivityDisplayType.ACT_PAGE)
			{
				//首充成就也有单独的面板显示
				switch(activity_id)
				{
				    case 8:
				    {
				        return new ActivityAdapterPit(activity_id);
				    }
				    case 9:
				    {
				        return new ActivityAdapterExpedition(activity_id);
				    }
                    case 35:
                    {
                        return new AcitivtyAdapterFirstCharge(activity_id);
                    }
                    // Unlisted page ids leave the switch and reach the base-adapter return below.
                    default:
                        break;
				}
			}

			return new ActivityAdapter(activity_id);
		}

        /// <summary>
        /// True only when both the server info and the table record were found in the constructor.
        /// </summary>
        public bool Valid
        {
            get
            {
                return this._info != null && this._record != null;
            }
        }

        public ActivityRecord Record
        {
            get
            {
                return _record;
            }
        }

        public ActivityBattleConfigRecord BattleConfigRecord
        {
            get
            {
                return this._battle_config_record;
            }
        }

		public ActivityNormalConfigRecord NormalConfigRecord
		{
			get
			{
				return this._normal_config_record;
			}
		}

        public ActivityInfiniteConfigRecord InfiniteConfigRecord
        {
            get
            {
                return this._infinite_config_record;
            }
        }

		public ActivityStoreConfigRecord StoreConfigRecord
		{
			get
			{
				return this._store_config_record;
			}
		}

		public ActivityDrawConfigRecord DrawConfigRecord
		{
			get
			{
				return this._draw_config_record;
			}
		}

		public List<ActivityRankConfigRecord> RankConfigRecordList
		{
			get
			{
				return this._rank_config_temp_list;
			}
		}

		public ActivityInfo Info
        {
            get
            {
                return this._info;
            }
        }

		/// <summary>
		/// Compares the player's current level with Record.open_min_level; a minimum of 5 opens at
		/// level 5 and above.
		/// </summary>
		public bool LevelOpened
		{
			get
			{
				return UserManager.Instance.DynamicInfo.level >= this.Record.open_min_level;
			}
		}

        /// <summary>
        /// A negative open_section means there is no section requirement. Otherwise,
        /// open_section_mode must be a map type from 0 up to but not including ELITE, and that map
        /// must exist and be finished. Negative modes or modes of ELITE and above always give
        /// false.
        /// </summary>
        public bool SectionOpened
        {
            get
            {
                if(this.Record.open_section >= 0)
                {
                    int level_type = this.Record.open_section_mode;
                    if(level_type >= 0 && level_type < (int)ExploreMapType.ELITE)
                    {
                        ExploreMap map = ExploreManager.Instance.GetMap((ExploreMapType)level_type, this.Record.open_section);
                        if (null != map && map.IsFinish())
                        {
                            return true;
                        }
                    }

                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

		/// <summary>
		/// Indexes Info.counters directly, so counter_index must be within the list.
		/// </summary>
		public int GetCount(int counter_index)
		{
			return Info.counters[counter_index];
		}

        /// <summary>
        /// Returns false when counter_index is past the end of Info.counters or when the proxy
        /// rejects the bytes. The counter int is turned into its four bytes by BitConverter in
        /// machine byte order, and the bit is read by index from those bytes.
        /// </summary>
        public bool IsCounterBitFlagMark(uint counter_index, uint bit_index_in_counter)
        {
            if (counter_index >= 0 && counter_index < Info.counters.Count)
            {
                int counter = this.Info.counters[(int)counter_index];
                if(bit_flag_proxy.Init(BitConverter.GetBytes(counter)))
                {
                    return bit_flag_proxy.GetFlagByIndex(bit_index_in_counter);
                }
            }

            return false;
        }

        /// <summary>
        /// Returns -1 before the window, 1 after it and 0 inside it, with both ends included. The
        /// window is built on today's date from the chosen clock, so 10:00:00 to 12:00:00 gives 0
        /// at 11:30 and 1 at 12:00:01. Because both ends share one date, a window that ends before
        /// it starts never returns 0. Each time part must lie in DateTime's valid range, or
        /// construction throws.
        /// </summary>
        public int CompareNow2TimeSpan(int start_hour, int start_min, int start_sec, int end_hour, int end_min, int end_sec)
        {
            DateTime now = DateTime.Now;
            if (MiscConst.use_server_time)
            {
                now = Network.NetworkManager.Instance.ServerTime;
            }
            long now_tick = now.Ticks;

            long start_tick = new DateTime(now.Year, now.Month, now.Day, start_hour, start_min, start_sec).Ticks;
            long end_tick = new DateTime(now.Year, now.Month, now.Day, end_hour, end_min, end_sec).Ticks;

            if (now_tick < start_tick)
            {
                return -1;
            }
            else if (now_tick > end_tick)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

		/// <summary>
		/// Called first in the constructor; only the rank list is allocated here, while the diff
		/// lists are allocated after the lookups succeed.
		/// </summary>
		void InitAdapter()
		{
			this._info = null;
			this._record = null;

			_diff_list = null;
			_battle_config_record = null;
			_normal_config_record = null;
			_infinite_config_record = null;
			_store_config_record = null;
			_rank_config_record = null;
			_draw_config_record = null;

			_rank_config_temp_list = new List<ActivityRankConfigRecord> ();
		}

		/// <summary>
		/// The default handler ignores both the result and the command and returns 0; subclasses
		/// override it to react to server replies.
		/// </summary>
		public virtual int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
		{
			return 0;
		}

		public virtual bool IsRedPointOn()
		{
			return false;
		}

		/// <summary>
		/// Returns null for any level outside 0 to Count-1 rather than throwing.
		/// </summary>
		public ActivityDiffAdapter GetDiffAdapter(int diff_level)
		{
			if(diff_level >= 0 && diff_level < this._diff_list.Count)
			{
				return this._diff_list[diff_level];
			}

			return null;
		}

		/// <summary>
		/// Same bounds rule, applied to the infinite diff list.
		/// </summary>
		public ActivityDiffAdapter GetInfiniteDiffAdapter(int diff_level)
		{
			if(diff_level >= 0 && diff_level < this._infinite_diff_list.Count)
			{
				return this._infinite_diff_list[diff_level];
			}
			
			return null;
		}

		/// <summary>
		/// Reads the server-supplied state; subclasses may derive a different one.
		/// </summary>
		public virtual ActivityStateFlag ActivityState()
		{
			return this.Info.state;
		}

		/// <summary>
		/// Returns null, meaning there is nothing to wait on; subclasses that navigate may return a
		/// coroutine.
		/// </summary>
		virtual public UnityEngine.Coroutine GotoPanel()
		{
			return null;
		}

        /// <summary>
        /// Base activities always show a tab; subclasses add their own conditions.
        /// </summary>
        virtual public bool DisplayInTab()
        {
            return true;
        }

        /// <summary>
        /// Null means there is no join-count text; subclasses return a string.
        /// </summary>
        public virtual string DisPlayJoinTimes()
        {
            return null;
        }
    }
}
