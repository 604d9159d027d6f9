/*
 * Keeps the client's colosseum (pit) state as a singleton built from the server's MSG_SC_PitInfo
 * message. UpdateInfo stores the message and rebuilds two derived views: a Door progress summary
 * per gate, and LevelGates that group gates by their required level. It then refreshes the shop
 * red-dot flags and any visible colosseum panel. The query methods (IsGateFinish, CheckGateState,
 * HaveAwardValid, IsAllAwardGot, StageHasBattle) read the stored message alongside the pit_phases_
 * and pit_award_ tables, looking up phases by gate id and phase index. Shop tab opening depends on
 * door completion, so the shop check must run after door_list is rebuilt. The BackToColosseum
 * coroutines reopen panels for the cached gate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Util;
using DorneLix.TableMetaInfo;
using DorneLix.Scene;
using ProtoBuf;
using DorneLix.UI;
using table;
using System.Collections.Generic;
using DorneLix;
using proto;


namespace DorneLix
{
    class ColosseumManager
    {
        /// <summary>
        /// Created eagerly by the static initializer; every caller shares this one instance through
        /// Instance.
        /// </summary>
        private static ColosseumManager s_instance = new ColosseumManager();
        public static ColosseumManager Instance { get { return s_instance; } }

        /// <summary>
        /// Starts as an empty message, so PitInfo is never null before the first UpdateInfo.
        /// </summary>
        private proto.MSG_SC_PitInfo _pit_info = new proto.MSG_SC_PitInfo();
		/// <summary>
		/// One Door per entry of _pit_info.infos, in the same order; IsGateFinish indexes it by
		/// gate index, not gate id.
		/// </summary>
		private List<Door> door_list = new List<Door>();
        private List<LevelGates> level_gate_list = new List<LevelGates>();

        /// <summary>
        /// Set in UpdateInfo when any gate has a passed stage whose reward has not been claimed.
        /// </summary>
        private bool award_to_get = false;
        /// <summary>
        /// Scratch flag for UpdateInfo's phase loop; reset per gate, it freezes battle_phase once a
        /// phase with unfought stages is reached.
        /// </summary>
        private bool is_more_stage = false;
        private const int MAX_PHASE_COUNT = 5;

        /// <summary>
        /// 商店,key为tab,value为是否是今天首次
        /// </summary>
        private Dictionary<int, bool> pit_shop_tab_flags = new Dictionary<int, bool>();

        /// <summary>
        /// 商店,物品,value为是否是今天首次解锁的
        /// </summary>
        private Dictionary<StorePitRecord, bool> pit_shop_goods_flags = new Dictionary<StorePitRecord, bool>();

        private ColosseumCacheParam cache_param_ = new ColosseumCacheParam();

        /// <summary>
        /// Read from the table once, when the singleton is constructed; CleanUp does not reload it.
        /// </summary>
        private List<StorePitRecord> store_pit_records = TableManager.Instance.store_pit_.RecordList;

        /// <summary>
        /// Shop tabs currently showing a red dot; ColosseumShopHasGoodsNewActive adds each tab at
        /// most once.
        /// </summary>
        public List<int> has_red_tab_indexs = new List<int>();
        public bool has_look_colosseum_shop = false;

		/// <summary>
		/// Progress summary for one gate. finish_door starts true and UpdateInfo clears it if any
		/// phase has fewer passed stages than its table record. battle_phase is the first phase
		/// that still needs attention.
		/// </summary>
		public class Door
		{
			public PitGateInfo DoorInfo;
			public bool finish_door = true;
            public bool can_get_award = false;
            public int battle_phase = 0;
            public int finish_door_num = 0;
            public int total_stage_num = 0;
		}

        /// <summary>
        /// Display data for one gate: gate_index is its position in PitInfo.infos, gate_id its
        /// table id.
        /// </summary>
        public class ShowDoorInfo
        {
            public ShowDoorInfo(int gateIndex, int gateId, int requireLevel, int gateType, int requireVip)
            {
                gate_id = gateId;
                gate_index        = gateIndex;
                require_level     = requireLevel;
                gate_type         = gateType;
                require_vip       = requireVip;
            }
            public int gate_id;
            public int gate_index;
            public int require_level;
            public int gate_type;
            public int require_vip;
        }
        /// <summary>
        /// Gates sharing one open_min_level, kept in slots indexed by GateType; level -1 means no
        /// door has been added yet.
        /// </summary>
        public class LevelGates
        {
            public int level = -1;
            public ShowDoorInfo[] gateArray = new ShowDoorInfo[(int)GateType.GateTypeMax];

            public ShowDoorInfo mainGate { get { return gateArray[(int)GateType.Main];} set{ gateArray[(int)GateType.Main] = value;}}
            public ShowDoorInfo vipGate { get { return gateArray[(int)GateType.Vip];} set{ gateArray[(int)GateType.Vip] = value;}}
            public ShowDoorInfo hideGate { get { return gateArray[(int)GateType.Hide];} set{ gateArray[(int)GateType.Hide] = value;}}

            /// <summary>
            /// A door with require_vip &gt;= 0 always takes the vip slot, whatever its type. Other
            /// doors go to the main or hide slot by gate_type, and any other type is dropped. A
            /// later door for the same slot replaces the earlier one.
            /// </summary>
            public void AddDoor(ShowDoorInfo doorInfo)
            {
                if (level == -1)
                {
                    level = doorInfo.require_level;
                }

                if (doorInfo.require_vip >= 0)
                {
                    vipGate = doorInfo;
                }
                else
                {
                    if ((int)GateType.Main == doorInfo.gate_type)
                    {
                        mainGate = doorInfo;
                    }
                    else if (1 == doorInfo.gate_type) // 表中隐藏门的类型为1
                    {
                        hideGate = doorInfo;
                    }
                }
            }
        }

        /// <summary>
        /// Comparison for List.Sort, ordering groups by ascending level.
        /// </summary>
        public static int SortDoorListByLevel(LevelGates x, LevelGates y)
        {
            return x.level.CompareTo(y.level);
        }

        /// <summary>
        /// Type-1 phases use the fixed name at index 4. Other phases pick a format string by
        /// phase_index and insert stageIndex, e.g. phase_index 2 with stageIndex 3 formats entry 2
        /// with 3.
        /// </summary>
        public static string GetStageName(PitPhasesRecord phaseRecord, int stageIndex)
        {
            if (phaseRecord == null) { return string.Empty; }

            if (phaseRecord.type == 1)
            {
                return DorneLix.Locale.Text.pit_stage_name_[4];
            }

            return string.Format(DorneLix.Locale.Text.pit_stage_name_[phaseRecord.phase_index], stageIndex);
        }

		public bool AwardToGet { get { return award_to_get; } }
    	public proto.MSG_SC_PitInfo PitInfo { get { return _pit_info; } }
		public List<Door> DoorList { get { return door_list; } }
        public List<LevelGates> LevelGateList { get { return level_gate_list; } }
        public ColosseumCacheParam CacheParam { get { return cache_param_; } }

        /// <summary>
        /// Assigns new collections rather than clearing the old ones, so lists handed out earlier
        /// through DoorList or LevelGateList keep their old contents.
        /// </summary>
        public void CleanUp()
    	{
            PitStoreItems = null;
            PitStoreRefreshTimes = 0;
    		_pit_info = new proto.MSG_SC_PitInfo();
    		door_list = new List<Door>();
            level_gate_list = new List<LevelGates>();
    	    cache_param_ = new ColosseumCacheParam();
            pit_shop_tab_flags = new Dictionary<int, bool>();
            pit_shop_goods_flags = new Dictionary<StorePitRecord, bool>();
            has_red_tab_indexs = new List<int>();
            has_look_colosseum_shop = false;
    	}

        /// <summary>
        /// 斗兽场商店是否有红点
        /// </summary>
        /// <returns></returns>
        public bool ColosseunShopHasReds()
        {
            if (has_red_tab_indexs.Count > 0) { return true; }
            if (!has_look_colosseum_shop) { return true; }

            return false;
        }

        /// <summary>
        /// 斗兽场商店是否有新的物品可以购买
        /// </summary>
        public void ColosseumShopHasGoodsNewActive()
        {
            // Baseline pass: tabs and goods are stored with their present state, so things already
            // open never raise a dot.
            if (pit_shop_tab_flags.Count == 0)
            {
                for (int i = 0; i < store_pit_records.Count; i++)
                {
                    if (!pit_shop_tab_flags.ContainsKey(store_pit_records[i].tab))
                    {
                        pit_shop_tab_flags.Add(store_pit_records[i].tab, RefreshColosseumTabOpen(store_pit_records[i].tab));
                    }
                }

                for (int i=0;i<store_pit_records.Count;i++)
                {
                    if (!pit_shop_goods_flags.ContainsKey(store_pit_records[i]))
                    {
                        pit_shop_goods_flags.Add(store_pit_records[i], StageHasBattle(store_pit_records[i].buy_condition));
                    }
                }
            }
            else
            {
                // Tabs only change from false to true here, so each tab can raise its dot once per
                // baseline.
                for (int i = 0; i < store_pit_records.Count; i++)
                {
                    if (pit_shop_tab_flags.ContainsKey(store_pit_records[i].tab) && RefreshColosseumTabOpen(store_pit_records[i].tab) && !pit_shop_tab_flags[store_pit_records[i].tab])
                    {
                        pit_shop_tab_flags[store_pit_records[i].tab] = true;

                        if (!has_red_tab_indexs.Contains(store_pit_records[i].tab))
                        {
                            has_red_tab_indexs.Add(store_pit_records[i].tab);
                        }
                    }
                }

                // A good counts only once its tab is open and flagged, and its buy_condition stage
                // has been passed.
                for (int i = 0; i < store_pit_records.Count; i++)
                {
                    if (RefreshColosseumTabOpen(store_pit_records[i].tab) && pit_shop_goods_flags.ContainsKey(store_pit_records[i]) && pit_shop_tab_flags[store_pit_records[i].tab] &&
                    !pit_shop_goods_flags[store_pit_records[i]] && StageHasBattle(store_pit_records[i].buy_condition))
                    {
                        pit_shop_goods_flags[store_pit_records[i]] = true;

                        if (!has_red_tab_indexs.Contains(store_pit_records[i].tab))
                        {
                            has_red_tab_indexs.Add(store_pit_records[i].tab);
                        }
                    }
                }
            }

            // Pushes the result to the colosseum exchange button and the main panel if they are
            // showing.
            if (UIManager.Instance.IsPanelVisible<ColosseumPanel>())
            {
                UIManager.Instance.GetPanel<ColosseumPanel>(null).obj_exchange_red.gameObject.SetActive(Instance.has_red_tab_indexs.Count > 0);
            }

            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>(null).FreshPitRedDot();
            }
        }

        /// <summary>
        /// 用于刷新商店开启
        /// </summary>
        /// <param name="tab"></param>
        /// <returns></returns>
        private bool RefreshColosseumTabOpen(int tab)
        {
            for (int i = 0; i < store_pit_records.Count; i++)
            {
                if (store_pit_records[i].tab == tab)
                {
                    if (store_pit_records[i].tab_open_gate == -1)
                    {
                        return true;
                    }

                    if (ColosseumManager.Instance.IsGateFinish(store_pit_records[i].tab_open_gate))
                    {
                        return true;
                    }

                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// 根据StagePitId判定是否开启
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool StageHasBattle(int id)
        {
            for (int i=0;i<PitInfo.infos.Count;i++)
            {
                for (int j=0;j<PitInfo.infos[i].phases.Count;j++)
                {
                    PitPhasesRecord record = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(PitInfo.infos[i].gate_id, j));

                    if (record != null)
                    {
                        for (int k=0;k<record.stages.Count;k++)
                        {
                            if (record.stages[k].id == id && PitInfo.infos[i].phases[j].stage_index > k)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Stage i's reward is claimed when bit i of award_flag is set, and the stage is passed
        /// when stage_index &gt; i. Returns true at the first passed, unclaimed stage that has an
        /// award record. E.g. stage_index 3 with award_flag 0b011 gives stage 2 passed but
        /// unclaimed, so true. gateIndex and phaseIndex are not range-checked.
        /// </summary>
        public bool HaveAwardValid(int gateIndex, int phaseIndex)
        {
            PitPhasesRecord phase_record = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(_pit_info.infos[gateIndex].gate_id, phaseIndex));
            if (phase_record == null) { return false; }

            for (int i = 0; i < phase_record.stages.Count; i++)
            {
                PitAwardRecord award_record = TableManager.Instance.pit_award_.GetRecord(phase_record.stages[i].award_id);
                if (award_record != null)
                {
                    bool award_get  = ((Instance.PitInfo.infos[gateIndex].phases[phaseIndex].award_flag & (1 << i)) != 0);//有没有领取奖励过
                    bool pass_stage = Instance.PitInfo.infos[gateIndex].phases[phaseIndex].stage_index > i;//是不是打过这个樊笼

                    if (!award_get)
                    {
                        if (pass_stage)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 去判断门开没开
        /// </summary>
        /// <param name="gate_id"></param>
        /// <param name="prev_gate_id"></param>
        /// <param name="if_level"></param>
        /// <param name="if_vip"></param>
        /// <param name="if_explore_map"></param>
        /// <param name="gate_record"></param>
        /// <returns></returns>
        public bool CheckGateOpen(int gate_id, out int prev_gate_id, out bool if_level, out bool if_vip, out bool if_explore_map, PitGatesRecord gate_record = null)
        {
            prev_gate_id = -1;
            if_level = false;
            if_vip = false;
            if_explore_map = false;

            // Callers that already hold the record can pass it and skip this lookup.
            if (gate_record == null)
            {
                gate_record = TableManager.Instance.pit_gates_.GetRecord(gate_id);
            }

			if (gate_record == null) { return false; }

            //判断有没有占领过左繁笼
            if (gate_record.prev_id >= 0)
            {
                ActivityAdapter pit_activity = ActivityManager.Instance.GetActivity((UInt32)ActivityType.PIT);
                if (pit_activity != null && (!pit_activity.IsCounterBitFlagMark((UInt32)PitCounterIndex.OccupyGate, (UInt32)gate_record.prev_id)))
                {
                    prev_gate_id = gate_record.prev_id;
                    return false; 
                }
            }

            if_level = gate_record.open_min_level <= UserManager.Instance.DynamicInfo.level;
            if_vip = gate_record.vip <= UserManager.Instance.DynamicInfo.vip_level;

            ExploreMap dng_map = ExploreManager.Instance.GetMap(0, gate_record.open_section);
            // A section with no map counts as completed.
            if_explore_map = (dng_map == null || dng_map.IsFinish());

            return (if_level & if_vip & if_explore_map);
        }

        /// <summary>
        /// 判断是否通关
        /// </summary>
        /// <param name="gate_index"></param>
        /// <returns></returns>
        public bool IsGateFinish(int gate_index)
        {
            if (gate_index < 0 || gate_index >= DoorList.Count) { return false; }

            return DoorList[gate_index].finish_door;
        }
        /// <summary>
        /// 判断该门当前通关状态
        /// </summary>
        /// <param name="gate_index"></param>
        /// <returns></returns>
        public bool CheckGateState(int gate_index, out int finish_stage_count, out int total_stage_count)
        {
            finish_stage_count = 0;
            total_stage_count = 0;

            if (gate_index < 0 || gate_index >= _pit_info.infos.Count) { return false; }
            
            //已经通关的场次,总的场次
            PitGateInfo info = _pit_info.infos[gate_index];
            for(int i=0;;++i)
            {
                var phase = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(info.gate_id,i));
                if(phase == null) { break; }

                int phase_index = phase.phase_index;
                if(phase_index >= 0 && phase_index < info.phases.Count)
                {
                    finish_stage_count += info.phases[phase_index].stage_index;
                }

                total_stage_count += phase.stages.Count;
            }

            return finish_stage_count >= total_stage_count;
        }

        /// <summary>
        /// 判断该场次的奖励是否全部领取
        /// </summary>
        /// <param name="gateIndex"></param>
        /// <param name="phaseIndex"></param>
        /// <param name="have_award_can_get"></param>
        /// <returns></returns>
        public bool IsAllAwardGot(int gateIndex, int phaseIndex,out bool have_award_can_get)
        {
            have_award_can_get = false;
            PitPhasesRecord phase_record = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(_pit_info.infos[gateIndex].gate_id, phaseIndex));
            if (phase_record == null) { return true; }

            bool all_award_got = true;

            for (int i = 0; i < phase_record.stages.Count; i++)
            {
                PitAwardRecord award_record = TableManager.Instance.pit_award_.GetRecord(phase_record.stages[i].award_id);
                if (award_record != null)
                {
                    bool award_get = ((Instance.PitInfo.infos[gateIndex].phases[phaseIndex].award_flag & (1 << i)) != 0);//有没有领取奖励过
                    bool pass_stage = Instance.PitInfo.infos[gateIndex].phases[phaseIndex].stage_index > i;//是不是打过这个樊笼
                    
                    if (!award_get)
                    {
                        all_award_got = false;
                        if (pass_stage)
                        {
                            //当前场次有奖励可以领取
                            have_award_can_get = true;
                        }
                    }
                }
            }

            return all_award_got;
        }

        /// <summary>
        /// 刷新斗兽场信息
        /// </summary>
        public void UpdateInfo(proto.MSG_SC_PitInfo message)
        {
            _pit_info = message;

            door_list = new List<Door>();
            level_gate_list = new List<LevelGates>();
            award_to_get = false;

            for (int i = 0; i < _pit_info.infos.Count; i++)
            {
                Door door = new Door();
                door.DoorInfo = _pit_info.infos[i];

                is_more_stage = false;
                for (int j = 0; j < PitInfo.infos[i].phases.Count; j++)
                {
                    PitPhasesRecord phase_record = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(_pit_info.infos[i].gate_id, j));
                    // Phases without a table record add nothing to the counts and never become
                    // battle_phase.
                    if (phase_record == null) { continue; }

                    // 有一个未通关就判定为未通关
                    if (door.finish_door && phase_record.stages.Count > _pit_info.infos[i].phases[j].stage_index)
                    {
                        door.finish_door = false;
                    }

                    door.finish_door_num += _pit_info.infos[i].phases[j].stage_index;
                    door.total_stage_num += phase_record.stages.Count;

                    if ((!door.can_get_award) && (!is_more_stage))
                    {
                        door.battle_phase = j;
                        if (HaveAwardValid(i, j))
                        {
                            door.can_get_award = true;
                            award_to_get = true;
                        }
                        else if (phase_record.stages.Count > _pit_info.infos[i].phases[j].stage_index)
                        {
                            is_more_stage = true;
                        }
                    }
                }
                door_list.Add(door);


                // Groups gates by required level with a linear search; a level not yet seen starts
                // a new group, and the groups are sorted afterwards.
                PitGatesRecord gate_record = TableManager.Instance.pit_gates_.GetRecord(_pit_info.infos[i].gate_id);
                if (gate_record != null)
                {
                    bool alreadyFind                 = false;
                    ShowDoorInfo show_gate_info = new ShowDoorInfo(i, gate_record.id, gate_record.open_min_level, gate_record.type, gate_record.vip);
                    for (int j = 0; j < level_gate_list.Count; j++)
                    {
                        LevelGates level_gates = level_gate_list[j];
                        if (level_gates.level == show_gate_info.require_level)
                        {
                            level_gates.AddDoor(show_gate_info);
                            alreadyFind = true;
                            break;
                        }
                    }

                    if (!alreadyFind)
                    {
                        LevelGates newLevelGate = new LevelGates();
                        newLevelGate.level = show_gate_info.require_level;
                        newLevelGate.AddDoor(show_gate_info);
                        level_gate_list.Add(newLevelGate);
                    }
                }
            }

            level_gate_list.Sort(SortDoorListByLevel);
            // Must follow the door_list rebuild, because tab opening reads IsGateFinish.
            ColosseumShopHasGoodsNewActive();

            if (UIManager.Instance.IsPanelVisible<ColosseumPanel>())
            {
                UIManager.Instance.GetPanel<ColosseumPanel>(null).FreshData();
            }
        }

        /// <summary>
        /// Opens ColosseumPanel on the cached gate, then registers BackToColosseum_Finished as the
        /// scene-finished callback.
        /// </summary>
        public IEnumerator BackToColosseum(object param = null)
        {
            yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ColosseumPanel>((p) =>
            {
                ((ColosseumPanel)p).Open(cache_param_.gate_id, true);
            }, false, false));
            SceneBase.OnFinishedScene = BackToColosseum_Finished;
            yield return null;
        }

        public IEnumerator BackToColosseum_Finished(object param = null)
        {
            // If the cached gate has no door, phase 0 is assumed.
            int door_index = ColosseumManager.Instance.DoorList.FindIndex(d => d.DoorInfo != null && d.DoorInfo.gate_id == cache_param_.gate_id);
            int phase_now = door_index >= 0 ? ColosseumManager.Instance.DoorList[door_index].battle_phase : 0;
            PitPhasesRecord phase_record = TableManager.Instance.pit_phases_.GetRecord(PitPhasesMeta.get_map_key(cache_param_.gate_id, phase_now));

            // Only phases of type 0 reopen the checkpoint panel, which gets the gate's index in
            // PitInfo.infos.
            if (phase_record != null && phase_record.type == 0)
            {
                for (int i = 0; i < ColosseumManager.Instance.PitInfo.infos.Count; i++)
                {
                    if (ColosseumManager.Instance.PitInfo.infos[i].gate_id == cache_param_.gate_id)
                    {
                        // The callback captures i; the loop breaks right after this yield, so i
                        // still holds the matched index.
                        yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ColosseumCheckPointPanel>((p) =>
                        {
                            ((ColosseumCheckPointPanel)p).Open(i, true);
                        }, false, false));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Set outside this class; CleanUp resets both.
        /// </summary>
        public List<PitStoreItemInfo> PitStoreItems { get; set; }
        public int PitStoreRefreshTimes { get; set; }
    }
}
