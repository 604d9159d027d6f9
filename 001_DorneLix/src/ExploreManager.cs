/*
 * Keeps the client-side state of the two explore map types (index 0 and 1, MAIN and HARD):
 * per-section maps and stages, which section each type is currently being challenged, chest-award
 * and first-entry bit flags, and sweep counters. CleanUp builds the empty arrays,
 * UpdateDynamicInfo then fills them from a full server snapshot, and UpdateSynInfo and
 * UpdateMapAward patch them afterwards; each update ends by recomputing the current challenge
 * sections. Lookups such as GetMap and GetStage return null instead of throwing whenever an index
 * is out of range. The coroutines near the end run after a battle, reading BattleCache to reopen
 * the map panel, advance the step path and show chapter-completion or chest-award panels, either
 * at once or through SceneBase.OnFinishedScene once the scene has loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using proto;
using DorneLix.Locale;
using DorneLix.UI;
using DorneLix.Util;
using DorneLix.Scene;
using DorneLix.Network;


namespace DorneLix
{
    internal sealed class ExploreManager
    {

        /// <summary>
        /// Count of sweeps used, taken from full and partial server messages.
        /// </summary>
        private int used_sweep_times;
        /// <summary>
        /// Only the hour of the next sweep reset time is kept, not the full date.
        /// </summary>
        private int sweep_reset_time;

        /// <summary>
        /// Last full snapshot from the server; UpdateSynInfo and MarkMapEnter write changes back
        /// into it so it stays current.
        /// </summary>
        private MSG_SC_ExploreInfo dynamic_info_;
        /// <summary>
        /// Section count per map type, derived from the length of the stage status bytes in
        /// UpdateDynamicInfo.
        /// </summary>
        private int[] total_section_num_;

        /// <summary>
        /// Per map type, a list indexed by section index; sections whose map is not valid hold a
        /// null entry so the positions stay aligned with section numbers.
        /// </summary>
        private List<ExploreMap>[] maps_;
        /// <summary>
        /// Highest section per map type that UpdateCurrChallengeMap found reachable; -1 until one
        /// qualifies.
        /// </summary>
        private int[] curr_challenge_map_index_;


        private ExploreCacheParam last_open_cache_;
        private ExploreCacheParam battle_cache_;

        /// <summary>
        /// Award flags are rebuilt from each full snapshot, while enter flags are created once and
        /// kept across snapshots.
        /// </summary>
        private BitFlagSetProxy[] map_award_flag;
        private BitFlagSetProxy[] map_enter_flag;


	    /// <summary>
	    /// 申明单例实例（静态）
	    /// </summary>
	    static ExploreManager s_instance = new ExploreManager();

        /// <summary>
        /// Leaves every array null, so CleanUp must run before UpdateDynamicInfo or any lookup that
        /// indexes these arrays.
        /// </summary>
        public ExploreManager()
        {
            
        }

        /// <summary>
        /// Resets all state to empty, two slots per map type. Award flag slots stay null until
        /// UpdateDynamicInfo fills them, but enter flag proxies are created here so later snapshots
        /// only need to size them.
        /// </summary>
        public void CleanUp()
        {
            dynamic_info_ = null;
            total_section_num_ = new int[2];
            maps_ = new List<ExploreMap>[2];
            curr_challenge_map_index_ = new int[2];


            last_open_cache_ = new ExploreCacheParam();
            battle_cache_ = new ExploreCacheParam();

            map_award_flag = new BitFlagSetProxy[2];
            map_enter_flag = new BitFlagSetProxy[2];

            // -1 means no section is reachable yet, which makes loops bounded by this index run
            // zero times.
            for (int i = 0; i < curr_challenge_map_index_.Length; i++)
            {
                curr_challenge_map_index_[i] = -1;
            }

            for (int i = 0; i < map_enter_flag.Length; i++)
            {
                map_enter_flag[i] = new BitFlagSetProxy();
            }
        }

        /// <summary>
        /// Sums the non-first-time star count of every section from 0 up to and including the
        /// current challenge section, over both map types; a type still at -1 adds nothing.
        /// </summary>
        public int TotalStarGetNum()
        {
            int star_num = 0;

            for (int map_type = 0; map_type < curr_challenge_map_index_.Length; ++map_type)
            {
                for (int map_index = 0; map_index <= curr_challenge_map_index_[map_type]; ++map_index)
                {
                    if (null != this.maps_[map_type][map_index])
                    {
                        star_num += this.maps_[map_type][map_index].GetStarCount(false);
                    }
                }
            }
            
             return star_num;
        }

        public int UsedSweepTimes
        {
            get { return used_sweep_times; }
        }

        public int SweepResetTime
        {
            get { return sweep_reset_time; }
        }

        public ExploreCacheParam BattleCache
        {
            get { return battle_cache_; }
        }

        public ExploreCacheParam LastOpenCache
        {
            get { return last_open_cache_; }
        }

        public MSG_SC_ExploreInfo DynamicInfo
        {
            get { return dynamic_info_; }
        }

        /// <summary>
        /// Returns null for a map type outside 0..1, and also before the first full snapshot has
        /// filled the slot.
        /// </summary>
        public BitFlagSetProxy MapAwardFlag(ExploreMapType map_type)
        {
            if ((int)map_type < 0 || (int)map_type >= 2)
                return null;

            return map_award_flag[(int)map_type];
        }

        /// <summary>
        /// True only when the type is 0 or 1, its list exists, the index lies inside the list and
        /// that slot is not a null placeholder.
        /// </summary>
        public bool CheckMapValid(ExploreMapType map_type, int section_index)
        {
            if((int)map_type < 0 || (int)map_type >= 2)
                return false;

            if (null == maps_[(int)map_type])
                return false;

            if (section_index < 0 || section_index >= maps_[(int)map_type].Count)
                return false;

            if (maps_[(int)map_type][section_index] == null)
                return false;

            return true;
        }

        /// <summary>
        /// Same checks as CheckMapValid, plus the stage index must lie inside that section's stage
        /// list.
        /// </summary>
        public bool CheckStageValid(ExploreMapType map_type, int section_index, int stage_index)
        {
            if ((int)map_type < 0 || (int)map_type >= 2)
                return false;

            if (null == maps_[(int)map_type])
                return false;

            if (section_index < 0 || section_index >= maps_[(int)map_type].Count)
                return false;

            if (maps_[(int)map_type][section_index] == null)
                return false;

            if (stage_index < 0 || stage_index >= maps_[(int)map_type][section_index].stages.Count)
                return false;

            return true;
        }

        /// <summary>
        /// With tips set, a missing stage and a closed stage each show a different notice; either
        /// way the result is false.
        /// </summary>
        public bool CheckStageOpen(ExploreMapType map_type, int section_index, int stage_index, bool tips = false)
        {
            ExploreStage stage = GetStage(map_type, section_index, stage_index);
            if (stage == null)
            {
                if (tips)
                {
                    //invalid stage => 配置表里没有相对应的ID
                    UIManager.Instance.Notice("no dic(not valid stage)");
                }
                return false;
            }

            if (!stage.IsOpen)
            {
                if (tips)
                {
                    UIManager.Instance.Notice(DorneLix.Locale.Text.stage_not_open);
                }
                return false;
            }

            return true;
        }

        public ExploreMap GetMap(ExploreMapType map_type, int section_index)
        {
            if(CheckMapValid(map_type, section_index))
            {
                return maps_[(int)map_type][section_index];
            }

            return null;
        }

        public ExploreStage GetStage(ExploreMapType map_type, int section_index, int stage_index)
        {
            if(CheckStageValid(map_type, section_index, stage_index))
            {
                return maps_[(int)map_type][section_index].stages[stage_index];
            }

            return null;
        }

        /// <summary>
        /// Looks up the stage recorded in BattleCache, so it returns null if the cached position no
        /// longer resolves.
        /// </summary>
        public ExploreStage GetCachedStage()
        {
            return GetStage(BattleCache.map_type, BattleCache.section_index, BattleCache.stage_index);
        }

        /// <summary>
        /// An out-of-range type gives 0 rather than -1, so callers cannot tell it apart from
        /// section 0.
        /// </summary>
        public int CurrChallengeMapIndex( ExploreMapType map_type)
        {
            if ((int)map_type < 0 || (int)map_type >= 2)
                return 0;

            return curr_challenge_map_index_[(int)map_type];
        }

        /// <summary>
        /// If the current index is still -1, GetMap fails its range check and this returns null.
        /// </summary>
        public ExploreMap GetCurrChallengeMap(ExploreMapType map_type)
        {
            if ((int)map_type < 0 || (int)map_type >= 2)
                return null;

            return GetMap(map_type, curr_challenge_map_index_[(int)map_type]);
        }

        /// <summary>
        /// Checks in order: the section exists, it is open, and it can be challenged. Only the
        /// first failing check reports anything. For the last check the notice is the
        /// ChapterChallengePanel opened on that map, shown only when both tips and
        /// show_level_limit_tips are true.
        /// </summary>
        public bool CheckMapOpen(ExploreMapType map_type, int section_index, bool tips = false, bool show_level_limit_tips = true)
        {
            ExploreMap map = GetMap(map_type, section_index);
            if(map == null)
            {
                if(tips)
                {
                    UIManager.Instance.Notice(DorneLix.Locale.Text.DC_EXPLORE_NOT_EXIST);
                }
                return false;
            }

            if(!map.IsOpen())
            {
                if(tips)
                {
                    UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("D_MAP_UNLOCK_01"));
                }
                return false;
            }

            if(!map.CanChallenge())
            {
                if(tips)
                {
                    if(show_level_limit_tips)
                    {
                        UIManager.Instance.StartCoroutine(
                            UIManager.Instance.AsyncGetPanel<ChapterChallengePanel>((p) =>
                                {
                                    ChapterChallengePanel panel = p as ChapterChallengePanel;
                                    if (panel)
                                    {
                                        panel.Open(map);
                                    }
                                }));
                    }
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Scans from the first award-bearing section (0 for MAIN, 1 for HARD) up to the current
        /// challenge section and returns the first index whose award can be taken, or -1. For
        /// example, with HARD, current section 4 and an award ready only in section 3, the scan
        /// checks 1, 2, 3 and returns 3.
        /// </summary>
        public int FiistCanGetAwardIndex(ExploreMapType map_type)
        {
            int first_index = 0;
            if (map_type == ExploreMapType.MAIN)
                first_index = 0;
            else if (map_type == ExploreMapType.HARD)
                first_index = 1;

            // With no current challenge map, last_index becomes -1 and the loop does not run.
            ExploreMap map = Instance.GetCurrChallengeMap(map_type);
            int last_index = 0;
            if (map == null)
                last_index = -1;
            else
                last_index = map.SectionIndex;

            for (int i = first_index; i <= last_index; i++)
            {
                ExploreMap ma = Instance.GetMap(map_type, i);
                if (ma != null && ma.CanAwardGet())
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Tells whether a takeable award exists to the left (first award-bearing section up to
        /// section_index - 1) or to the right (section_index + 1 up to the current challenge
        /// section) of the given section. Both sides report false when there is no current
        /// challenge map.
        /// </summary>
        public bool CheckMapHasNotGetAwardLeftOrRight(ExploreMapType map_type,int section_index, bool is_left)
        {
            int first_index = 0;
            if (map_type == ExploreMapType.MAIN)
                first_index = 0;
            else if (map_type == ExploreMapType.HARD)
                first_index = 1;

            
            ExploreMap map = Instance.GetCurrChallengeMap(map_type);

            if(is_left)
            {
                int last_index = 0;
                if (map == null)
                    last_index = -1;
                else
                    last_index = section_index - 1;

                for (int i = first_index; i <= last_index; i++)
                {
                    ExploreMap ma = Instance.GetMap(map_type, i);
                    if (ma != null && ma.CanAwardGet())
                    {
                        return true;
                    }
                }
            }
            else
            {
                int last_index = 0;
                if (map == null)
                    last_index = -1;
                else
                    last_index = map.SectionIndex;
                for (int i = (section_index + 1); i <= last_index; i++)
                {
                    ExploreMap ma = Instance.GetMap(map_type, i);
                    if (ma != null && ma.CanAwardGet())
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A section counts as first-entered while its bit in the enter flags is still clear.
        /// </summary>
        public bool IsMapFirstEnter(ExploreMapType mtype, int section)
        {
            if ((int)mtype < 0 || (int)mtype >= 2)
                return false;

            BitFlagSetProxy bit_flag_set = map_enter_flag[(int)mtype];
            if (bit_flag_set == null)
                return false;

            return !bit_flag_set.GetFlagByIndex((uint)section);
        }

        /// <summary>
        /// Sets the section's enter bit. When the section lies past the current bit size but below
        /// the known section count, the set is grown first and the new flags are copied back into
        /// the snapshot. This keeps the snapshot's flag list in step with the proxy.
        /// </summary>
        public void MarkMapEnter(ExploreMapType mtype, int section)
        {
            if ((int)mtype < 0 || (int)mtype >= 2)
                return;

            BitFlagSetProxy bit_flag_set = map_enter_flag[(int)mtype];
            if (bit_flag_set == null)
                return;
            if (bit_flag_set.GetBitSize() < section && section < total_section_num_[(int)mtype])
            {
                bit_flag_set.Extend(section);
                if ((int)mtype < dynamic_info_.map_enter_flag.Count)
                {
                    dynamic_info_.map_enter_flag[(int)mtype] = bit_flag_set.GetBitFlags();
                }
            }
            bit_flag_set.MarkFlagByIndex((uint)section);
        }

		public bool IsNewChapterOpen { get; set; }

		/// <summary>
		/// Decides whether a chest notice should pop after stars changed in a section. It looks for
		/// an award threshold crossed by the last gain: for example, with a threshold of 6, a star
		/// count of 7 and a gain of 2, the previous count was 5, so 6 &gt; 5 and 6 &lt;= 7. The
		/// gain is then cleared, so a second call returns false. The result is true only if that
		/// award is not yet taken.
		/// </summary>
		public bool ShowAwardNotice(ExploreMapType map_type, int mapIndex) {
			// No notice is shown while a forced guide is running.
			if( GuideManager.Instance.IfForceGuideProcessing )
				return false;

			ExploreMap m = GetMap (map_type, mapIndex);
            if (m == null) return false;


            if( m.MapChangeStarNum > 0 ) {
                for (int i = 0; i < m.TBMap.start_award.Count; ++i)
                {
                    if (m.TBMap.start_award[i].star_num > (m.GetStarCount(false) - m.MapChangeStarNum) &&
                            m.TBMap.start_award[i].star_num <= m.GetStarCount(false))
                        {
                            m.MapChangeStarNum = 0;
                            return !m.IsAwardGet(i);
                        }
				}
			}
			return false;
		}

		#region 服务器消息更新
        /// <summary>
        /// Applies a full server snapshot. This sets up the enter and award flags, builds or
        /// refreshes the section maps, recomputes the current challenge sections, then applies
        /// per-stage limited-times and time-limit data and refreshes visible panels.
        /// </summary>
        public void UpdateDynamicInfo(MSG_SC_ExploreInfo message)
        {
            dynamic_info_ = message;
            // The incoming enter-flag list is replaced by the locally held proxies' flags, so
            // entries marked on the client survive a new snapshot.
            dynamic_info_.map_enter_flag.Clear();
            for (int i = 0; i < 2; i++)
            {
                // For example, a 100-byte status array yields 5 sections.
                total_section_num_[i] = dynamic_info_.stage_status[i].Length / 20;
                // Enter flags are created only on the first snapshot; later ones reuse the
                // existing bits.
                if (map_enter_flag[i].GetBitFlags() == null)
                {
                    map_enter_flag[i].Create(total_section_num_[i]);
                }
                dynamic_info_.map_enter_flag.Add(map_enter_flag[i].GetBitFlags());
            }

            used_sweep_times = message.sweep_times;
            DateTime reset_time = TimeHelper.ConvertIntDateTime((double)message.next_sweep_reset_time);
            sweep_reset_time = reset_time.Hour;

            //奖励领取
            for (int i = 0; i < 2; i++)
            {
                map_award_flag[i] = new BitFlagSetProxy();
                map_award_flag[i].Init(dynamic_info_.map_award_flag[i]);
            }

            //主线和困难都初始化
            for (int map_type = 0; map_type < 2; map_type++)
            {

                if (null == maps_[map_type])
                {
                    maps_[map_type] = new List<ExploreMap>();
                }

                // Bounded by both the server's section count and the size of the section table.
                // New indices are appended, while indices already present only refresh their
                // stages.
                for (int map_index = 0; map_index < total_section_num_[map_type] && map_index < TableManager.Instance.explore_section_.Size(); map_index++)
                {
                    if (map_index >= maps_[map_type].Count)
                    {
                        ExploreMap map = new ExploreMap((ExploreMapType)map_type, map_index);
                        if (!map.IsValid())
                        {
                            // A null is appended rather than skipped so later sections keep their
                            // list index equal to the section index.
                            maps_[map_type].Add(null);
                        }
                        else
                        {
                            maps_[map_type].Add(map);
                        }
                    }
                    else
                    {
                        ExploreMap map_ = maps_[map_type][map_index];
                        if (null != map_)
                        {
                            //服务器通信时，第一个返回 ，设置关卡状态
                            map_.UpdateAllStage();
                        }
                    }
                }
            }


            // Must run after the map lists are filled, because it reads each section's finish
            // state.
            UpdateCurrChallengeMap();//当前章节

            //每日战斗关卡
            for (int i = 0; i < message.day_times_limited_stages.Count; i++)
            {
                ExploreDayTimesLimitedStageInfo info = message.day_times_limited_stages[i];

                // Entries naming a stage that does not exist locally are ignored.
                if (!CheckStageValid((ExploreMapType)info.map_type, info.section_index, info.stage_index))
                    continue;

                ExploreStage stage = maps_[info.map_type][info.section_index].stages[info.stage_index];

                stage.Update(info);


            }


            //队长战关卡
            for (int i = 0; i < message.time_limit_stages.Count; i++)
            {
                ExploreTimeLimitStageInfo info = message.time_limit_stages[i];

                if (!CheckStageValid((ExploreMapType)info.map_type, info.section_index, info.stage_index))
                    continue;

                ExploreStage stage = maps_[info.map_type][info.section_index].stages[info.stage_index];
                stage.Update(info);
            }


            // Panels are touched only in the main scene; outside it only the data is updated.
            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                //为何加这个世界地图判断？因为游戏初始化时startScene为空，会调用该函数，而UIManager会死循环导致游戏挂掉。
                if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
                {
                    //主线，困难的副本面板打开，则设置消息更改时间段刷新宝箱状态
                    UIManager.Instance.StartCoroutine(
                        UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((p) =>
                        {
                            ((ExploreMapPanel)p).OnUpdateDynamicInfo();
                        }, false));
                }

                if (UIManager.Instance.IsPanelVisible<MainPanel>())
                {
                    MainPanel main_panel = UIManager.Instance.GetPanel<MainPanel>();
                    main_panel.UpdateExploreGuide();
                }
            }
        }

        /// <summary>
        /// Applies a partial server update: optional sweep fields, per-stage changes written into
        /// both the snapshot bytes and the stage objects, and an optional reset of fight counts.
        /// Afterwards the current challenge sections are recomputed and the open map and stage
        /// detail panels are told which stages changed.
        /// </summary>
        public void UpdateSynInfo(MSG_SC_ExploreSyn message)
        {
            if(message.sweep_timesSpecified)
            {
                used_sweep_times = message.sweep_times;
            }

            if(message.next_sweep_reset_timeSpecified)
            {
                DateTime reset_time = TimeHelper.ConvertIntDateTime((double)message.next_sweep_reset_time);
                sweep_reset_time = reset_time.Hour;
            }

            // Collects the stages whose Update reported a change so the map panel can redraw only
            // those.
            List<ExploreStage> stage_syn_list = new List<ExploreStage>();

            BitFlagSetProxy syn_flag_proxy = new BitFlagSetProxy();
            syn_flag_proxy.Init(message.syn_flag);

            for (int i = 0; i < message.stages.Count; i++)
            {
                ExploreStageSynInfo info = message.stages[i];

                if (!CheckStageValid((ExploreMapType)info.map_type, info.section_index, info.stage_index))
                    continue;

                // Patches the snapshot's status byte for this stage so it matches the new state. A
                // deletion zeroes the byte, otherwise the finish and star bits are set. The
                // version is stored only when a status array exists for the type.
                byte[] section_status = dynamic_info_.stage_status[info.map_type];
                if (section_status != null)
                {
                    dynamic_info_.version = message.version;
                    int section_stage_index = ExploreHelper.GetStageArrayIndex(info.section_index, info.stage_index);
                    if (section_stage_index >= 0 && section_stage_index < section_status.Length)
                    {
                        if (info.is_delete)
                        {
                            section_status[section_stage_index] = (byte)0;
                        }
                        else
                        {
                            ExploreHelper.SetFinish(ref section_status[section_stage_index], info.is_finish);
                            ExploreHelper.SetStarFlag(ref section_status[section_stage_index], (byte)info.star_flag);
                        }
                    }
                }

                ExploreStage stage = maps_[info.map_type][info.section_index].stages[info.stage_index];

                if (stage.Update(info))
                {
                    stage_syn_list.Add(stage);
                }

                // Records the star gain for this section; ShowAwardNotice later uses it and clears
                // it.
                maps_[info.map_type][info.section_index].MapChangeStarNum = stage.StarNum - stage.PrevStarNum;
            }


            //重置精英关卡战斗次数
            if (syn_flag_proxy.GetFlagByIndex(1))
            {
                for (int map_type = 0; map_type < maps_.Length; map_type++)
                {
                    for (int map_index = 0; map_index < maps_[map_type].Count; map_index++)
                    {
                        ExploreMap map = maps_[map_type][map_index];
                        if (map == null)
                            continue;
                        for (int stage_index = 0; stage_index < map.stages.Count; stage_index++)
                        {
                            ExploreStage stage = map.stages[stage_index];
                            stage.FightTimes = 0;
                            stage_syn_list.Add(stage);
                        }
                    }
                }
            }


            UpdateCurrChallengeMap();//当前章节


			//同步更新在地图面板上更新
            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
                {
                    UIManager.Instance.GetPanel<ExploreMapPanel>((p) =>
                       {
                           p.OnUpdateSynInfo(stage_syn_list);
                       });
                }
                if (UIManager.Instance.IsPanelVisible<StageDetailPanel>())
                {
                    UIManager.Instance.GetPanel<StageDetailPanel>((p) =>
                    {
                        p.FreshDynamticData();
                    });
                }
            }
        }

        public void UpdateMapAward(MSG_SC_ExploreMapAward message)
        {
            if (!CheckMapValid((ExploreMapType)message.map_type, message.section_index))
                return;


            if (message.ret_type == MSG_SC_ExploreMapAward.RetType.OK ||
                message.ret_type == MSG_SC_ExploreMapAward.RetType.ALREADY_GET)
            {
                int flag_index = message.section_index * 3 + message.award_index;
                map_award_flag[message.map_type].MarkFlagByIndex((uint)flag_index);
            }
        }
        #endregion

        /// <summary>
        /// For MAIN, advances through sections until one whose previous valid section is
        /// unfinished. For HARD, a section also needs the MAIN section at the same index finished.
        /// Null sections are skipped, and a null previous section does not block. Each reachable
        /// section with at least one finished main stage is also marked as entered. For example,
        /// with MAIN sections 0 and 1 finished and 2 not, the index stops at 3.
        /// </summary>
        private void UpdateCurrChallengeMap()
        {
            // The index is not reset before the scan; it keeps its old value when no section
            // qualifies.
            for (int map_type = 0; map_type < 2; map_type++)
            {
                for (int map_index = 0; map_index < maps_[map_type].Count; map_index++)
                {
                    if (!this.CheckMapValid((ExploreMapType)map_type, map_index))
                    {
                        continue;
                    }

                    if (map_type == (int)ExploreMapType.MAIN)
                    {
                        if (map_index > 0 && this.CheckMapValid((ExploreMapType)map_type, map_index - 1)
                            && !this.maps_[map_type][map_index - 1].IsFinish())
                        {
                            break;
                        }

                        this.curr_challenge_map_index_[map_type] = map_index;

                        if (this.maps_[map_type][map_index].GetFinishedMainStageNum() > 0)
                        {
                            this.MarkMapEnter((ExploreMapType)map_type, map_index);
                        }

                    }
                    else if (map_type == (int)ExploreMapType.HARD)
                    {
                        if (!this.maps_[0][map_index].IsFinish())
                        {
                            break;
                        }

                        if (map_index > 0 && this.CheckMapValid((ExploreMapType)map_type, map_index - 1)
                            && !this.maps_[map_type][map_index - 1].IsFinish())
                        {

                            break;
                        }

                        this.curr_challenge_map_index_[map_type] = map_index;


                        if (this.maps_[map_type][map_index].GetFinishedMainStageNum() > 0)
                        {
                            this.MarkMapEnter((ExploreMapType)map_type, map_index);
                        }
                    }
                }
            }
        }

		#region  单件
		/// <summary>
		/// 定义一个静态函数用于全局访问静态实例
		/// </summary>
		/// <returns></returns>
		public static ExploreManager Instance
		{
			get
			{
				return s_instance;
			}
		}
		#endregion

        /// <summary>
        /// True while a level-up is pending or the upgrade panel is shown; post-battle panels are
        /// held back then.
        /// </summary>
        private bool IsUserLevelUpOccur {
                get { return UserManager.Instance.IsNeedShowLevelUp || UIManager.Instance.IsPanelVisible<UserUpgradeCommonPanel>();}
        }

        /// <summary>
        /// Runs after a battle to open the detail of the next unfinished stage. A true param means
        /// the main scene is already active, so the work runs now; otherwise it is deferred to
        /// SceneBase.OnFinishedScene until the scene load ends.
        /// </summary>
        public IEnumerator AutoNextStageDetail(object param = null)
        {
            bool is_from_main_scene = (param != null && (bool)param);
            // After a defeat, the new-chapter flag is cleared so no chapter completion panel is
            // shown.
            if (!BattleCache.victory)
            {
                IsNewChapterOpen = false;
            }
            if (is_from_main_scene)
            {
                yield return UIManager.Instance.StartCoroutine(AutoNextStageDetail_Finished());

            }
            else
            {
                SceneBase.OnFinishedScene = AutoNextStageDetail_Finished;
            }
        }

        /// <summary>
        /// Opens the stage detail panel on the first unfinished stage of the current MAIN challenge
        /// section; if every stage is finished, nothing opens.
        /// </summary>
        private IEnumerator AutoNextStageDetail_Finished(object param = null)
        {
            ExploreMap map = ExploreManager.Instance.GetCurrChallengeMap(ExploreMapType.MAIN);
            for (int i = 0; i < map.GetStageNum(); i++)
            {
                ExploreStage stage = map.GetStage(i);
                if (stage.Finish == false)
                {
                    UIManager.Instance.StartCoroutine(
                        UIManager.Instance.AsyncGetPanel<StageDetailPanel>((p) =>
                        {
                            ((StageDetailPanel)p).Open(stage, LineUpType.ChallengeMain);
                        }));
                    break;
                }
            }

            yield break;
        }


        /// <summary>
        /// Reopens the map panel on the section from BattleCache. Only if opening succeeds does it
        /// continue, either at once or after the scene finishes loading, to the step path and award
        /// display.
        /// </summary>
        public IEnumerator NextStageDetail(object param = null)
        {
            bool is_from_main_scene = (param != null && (bool)param);
            if (!BattleCache.victory)
            {
                IsNewChapterOpen = false;
            }

            ExploreMapPanel map_panel = null;

            yield return UIManager.Instance.StartCoroutine(
                UIManager.Instance.AsyncGetPanel<ExploreMapPanel>(
                (p) =>
                {
                    map_panel = (ExploreMapPanel)p;
                }, false));
            if (null == map_panel)
            {
                yield break;
            }

            bool open_map_ret = false;
            UnityEngine.Debug.Log("open explore map[NextStageDetail]");
            yield return UIManager.Instance.StartCoroutine(
                            map_panel.OpenByCoroutine(BattleCache.map_type, BattleCache.section_index, -1,
                            (ret) =>
                            {
                                open_map_ret = ret;
                            })
                            );
            if (open_map_ret)
            {
                if (is_from_main_scene)
                {
                    //战斗结束返回了地图还是立刻打开宝箱奖励
                    yield return UIManager.Instance.StartCoroutine(NextStageDetail_Finished());
                }
                else
                {
                    SceneBase.OnFinishedScene = NextStageDetail_Finished;
                }
            }
        }

        /// <summary>
        /// Shows the section's award progress, then moves the step marker and finally shows at most
        /// one of the chapter completion panel or the chest award panel. A new chapter takes
        /// precedence, and both are suppressed during a normal guide or a level-up.
        /// </summary>
        public IEnumerator NextStageDetail_Finished(object param = null)
        {
            ExploreMapPanel map_panel = null;
            yield return UIManager.Instance.StartCoroutine(
                UIManager.Instance.AsyncGetPanel<ExploreMapPanel>(
                (p) =>
                {
                    map_panel = (ExploreMapPanel)p;
                }, false));
            if (null == map_panel)
            {
                yield break;
            }


            //update progress
            ExploreMap map_ = GetMap(BattleCache.map_type, BattleCache.section_index);
            if (null != map_)
            {
                map_panel.ShowAwardSliderProgress(map_);
            }

            // Evaluated once and reused, because ShowAwardNotice clears the recorded star gain.
            bool showAwardNotice = ShowAwardNotice(BattleCache.map_type, BattleCache.section_index);

            //显示宝箱或者显示角色等级提升了，则将当前节点步骤移动归位，哪怕角色这次战胜的节点在倒数第二个
            yield return UIManager.Instance.StartCoroutine(map_panel.ShowMapStepPath(!showAwardNotice && !IsUserLevelUpOccur ? BattleCache.stage_index + 1 : -1));


            //宝箱奖励显示
            if (!GuideManager.Instance.NormalGuideProcessing && !IsUserLevelUpOccur)
            {
                if (IsNewChapterOpen)
                {
                    UIManager.Instance.StartCoroutine(
                        UIManager.Instance.AsyncGetPanel<ChapterCompletionPanel>((p) =>
                        {
                            ChapterCompletionPanel change_panel = p as ChapterCompletionPanel;
                            if (change_panel)
                            {
                                int map_index = CurrChallengeMapIndex(ExploreMapType.MAIN);
                                change_panel.Open(map_index);
                            }
                        }));
                    IsNewChapterOpen = false;
                }
                else if (showAwardNotice)
                {
                    yield return UIManager.Instance.StartCoroutine(
                        UIManager.Instance.AsyncGetPanel<ChapterAwardPanel>((p) =>
                        {
                            ((ChapterAwardPanel)p).Open(BattleCache.map_type, BattleCache.section_index);
                        }));
                }
            }
        }

        /// <summary>
        /// Same flow as NextStageDetail but continues with BackToMap_Finished, which does not
        /// advance the step marker.
        /// </summary>
        public IEnumerator BackToMap(object param = null)
        {
            bool is_from_main_scene = (param != null && (bool)param);
            if (!BattleCache.victory)
            {
                IsNewChapterOpen = false;
            }

            ExploreMapPanel map_panel = null;
            yield return UIManager.Instance.StartCoroutine(
                UIManager.Instance.AsyncGetPanel<ExploreMapPanel>(
                (p) =>
                {
                    map_panel = (ExploreMapPanel)p;
                }, false));
            if (null == map_panel)
            {
                yield break;
            }

            bool open_map_ret = false;
            UnityEngine.Debug.Log("open explore map[BackToMap]");
            yield return UIManager.Instance.StartCoroutine(
                            map_panel.OpenByCoroutine(BattleCache.map_type, BattleCache.section_index, -1,
                            (ret) =>
                            {
                                open_map_ret = ret;
                            })
                            );
          
            if (open_map_ret)
            {
                if (is_from_main_scene)
                {
                    //战斗结束返回了地图还是立刻打开宝箱奖励
                    yield return UIManager.Instance.StartCoroutine(BackToMap_Finished());
                }
                else
                {
                    SceneBase.OnFinishedScene = BackToMap_Finished;
                }
            }
        }

        /// <summary>
        /// Like NextStageDetail_Finished but with the marker always passed -1 and no progress
        /// slider. Here the chapter completion panel is awaited before the flag is cleared.
        /// </summary>
        public IEnumerator BackToMap_Finished(object param = null)
        {
            
            ExploreMapPanel map_panel = null;
            yield return UIManager.Instance.StartCoroutine(
                UIManager.Instance.AsyncGetPanel<ExploreMapPanel>(
                (p) =>
                {
                    map_panel = (ExploreMapPanel)p;
                }, false));
            if (null == map_panel)
            {
                yield break;
            }

            yield return UIManager.Instance.StartCoroutine(map_panel.ShowMapStepPath(-1));

            //宝箱奖励显示
            bool showAwardNotice = ShowAwardNotice(BattleCache.map_type, BattleCache.section_index);
            if (!GuideManager.Instance.NormalGuideProcessing && !IsUserLevelUpOccur)
            {
                if (IsNewChapterOpen)
                {
                    yield return UIManager.Instance.StartCoroutine(
                        UIManager.Instance.AsyncGetPanel<ChapterCompletionPanel>((p) =>
                        {
                            ChapterCompletionPanel change_panel = p as ChapterCompletionPanel;
                            if (change_panel)
                            {
                                int map_index = CurrChallengeMapIndex(ExploreMapType.MAIN);
                                change_panel.Open(map_index);
                            }
                        }));
                    IsNewChapterOpen = false;
                }
                else if (showAwardNotice)
                {
                    yield return UIManager.Instance.StartCoroutine(
                        UIManager.Instance.AsyncGetPanel<ChapterAwardPanel>((p) =>
                        {
                            ((ChapterAwardPanel)p).Open(BattleCache.map_type, BattleCache.section_index);
                        }));
                }
            }
        }

        /// <summary>
        /// Packs the challenge request fields and sends it through NetworkManager; nothing here
        /// waits for or handles the reply.
        /// </summary>
        public void Send_MSG_CS_ExploreChallenge(int section_index, int map_type, int stage_index, int bat_times)
        {
            MSG_CS_ExploreChallenge message = new MSG_CS_ExploreChallenge();
            message.section_index = section_index;
            message.map_type = map_type;
            message.stage_index = stage_index;
            message.bat_times = bat_times;
            NetworkManager.Instance.SendMessage(message, true);
        }
    }
}
