using proto;
using DorneLix.Network;

namespace DorneLix
{
    /// <summary>
    /// One stage of an explore section and the player's progress on it. Finish and stars come from
    /// the section's status bytes (ExploreHelper layout) and are replaced by syn messages.
    /// </summary>
    public class ExploreStage
    {
        private ExploreMap map_;
        private int stage_index_;
        private table.ExploreMapStruct.Stage tb_map_stage_;
        private StageUnit stage_;

        private bool finish_;
        private bool is_delete_;
        private int prev_star_num_;
        // 限时关卡的过期时间(unix), 0: 不限时
        private uint expire_time_;

        public ExploreStage(ExploreMap map, int stage_index, table.ExploreMapStruct.Stage tb_map_stage)
        {
            map_ = map;
            stage_index_ = stage_index;
            tb_map_stage_ = tb_map_stage;
            stage_ = new StageUnit(tb_map_stage.id);
        }

        public ExploreMap Map
        {
            get { return map_; }
        }

        public int MapType
        {
            get { return map_.MapType; }
        }

        public int SectionIndex
        {
            get { return map_.SectionIndex; }
        }

        public int StageIndex
        {
            get { return stage_index_; }
        }

        public StageUnit Stage
        {
            get { return stage_; }
        }

        public ExploreStageForm StageForm
        {
            get { return (ExploreStageForm)tb_map_stage_.form; }
        }

        /// <summary>
        /// Main stages count toward finishing the section and its star total.
        /// </summary>
        public bool IsMainStage
        {
            get { return tb_map_stage_.type == (int)ExploreStageType.EXPLORE_STAGE_MAIN; }
        }

        public bool Finish
        {
            get { return finish_; }
        }

        public byte StarFlag
        {
            get { return stage_.starFlag; }
        }

        public int StarNum
        {
            get
            {
                int num = 0;
                for (int i = 0; i < 3; i++)
                {
                    if (stage_.IsStarGet(i))
                    {
                        num++;
                    }
                }
                return num;
            }
        }

        /// <summary>
        /// The star count before the last syn update.
        /// </summary>
        public int PrevStarNum
        {
            get { return prev_star_num_; }
        }

        public bool IsStarGet(int index)
        {
            return stage_.IsStarGet(index);
        }

        public int FightTimes { get; set; }

        /// <summary>
        /// Set when the stage has just become open; the map's step path shows it once and clears it.
        /// </summary>
        public bool IsFirstOpen { get; set; }

        /// <summary>
        /// Set when a syn update raised the stars; cleared once the map has shown them.
        /// </summary>
        public bool IsStarChanged { get; set; }

        public ExploreStageSynInfo.TopFinishUserInfo FastPlayer { get; private set; }

        /// <summary>
        /// Deleted by the server, or a time-limited stage past its expiry.
        /// </summary>
        public bool IsDelete
        {
            get
            {
                if (is_delete_)
                {
                    return true;
                }
                return expire_time_ != 0 && NetworkManager.Instance.ServerUnixTime >= expire_time_;
            }
        }

        /// <summary>
        /// The section is open and the stage before it is finished (the first stage needs only the
        /// section).
        /// </summary>
        public bool IsOpen
        {
            get
            {
                if (IsDelete || !map_.IsOpen())
                {
                    return false;
                }
                if (stage_index_ == 0)
                {
                    return true;
                }
                ExploreStage prev = map_.GetStage(stage_index_ - 1);
                return prev == null || prev.Finish;
            }
        }

        /// <summary>
        /// From the status byte of a full explore info.
        /// </summary>
        public void UpdateStatus(byte status)
        {
            finish_ = ExploreHelper.GetFinish(status);
            stage_.starFlag = ExploreHelper.GetStarFlag(status);
        }

        public bool Update(ExploreDayTimesLimitedStageInfo info)
        {
            bool changed = FightTimes != info.fight_times;
            FightTimes = info.fight_times;
            return changed;
        }

        public bool Update(ExploreTimeLimitStageInfo info)
        {
            bool changed = expire_time_ != info.expire_time;
            expire_time_ = info.expire_time;
            return changed;
        }

        /// <summary>
        /// Returns true when anything shown for the stage changed. A stage finished for the first
        /// time opens the next one, which is marked IsFirstOpen.
        /// </summary>
        public bool Update(ExploreStageSynInfo info)
        {
            prev_star_num_ = StarNum;
            bool was_finish = finish_;
            bool changed = false;

            if (is_delete_ != info.is_delete)
            {
                is_delete_ = info.is_delete;
                changed = true;
            }
            if (info.is_delete)
            {
                // Deleting clears the whole status byte.
                finish_ = false;
                stage_.starFlag = 0;
            }
            else
            {
                finish_ = info.is_finish;
                stage_.starFlag = (byte)(info.star_flag & 0x7);
            }
            if (finish_ != was_finish || StarNum != prev_star_num_)
            {
                changed = true;
            }

            if (info.fight_timesSpecified && FightTimes != info.fight_times)
            {
                FightTimes = info.fight_times;
                changed = true;
            }
            if (info.expire_timeSpecified && expire_time_ != info.expire_time)
            {
                expire_time_ = info.expire_time;
                changed = true;
            }
            if (info.top_finish_user != null)
            {
                FastPlayer = info.top_finish_user;
            }

            if (StarNum > prev_star_num_)
            {
                IsStarChanged = true;
            }
            if (!was_finish && finish_)
            {
                map_.OnStageFinished(stage_index_);
            }
            return changed;
        }
    }
}
