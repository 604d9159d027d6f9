using System.Collections.Generic;
using proto;

namespace DorneLix
{
    /// <summary>
    /// One explore section of a map type (0 normal, 1 hard, the index into ExploreManager's
    /// arrays): its table rows, its stages and the player's progress.
    /// </summary>
    public class ExploreMap
    {
        private int map_type_;
        private int section_index_;
        private table.ExploreSectionRecord tb_section_;
        private table.ExploreMapRecord tb_map_;
        private List<ExploreStage> stages_ = new List<ExploreStage>();

        public ExploreMap(ExploreMapType map_type, int section_index)
        {
            map_type_ = (int)map_type;
            section_index_ = section_index;

            tb_section_ = TableManager.Instance.explore_section_.GetRecord(section_index);
            if (tb_section_ != null)
            {
                int map_id = map_type == ExploreMapType.EXPLORE_MAP_HARD ? tb_section_.hard_map_conf_id : tb_section_.normal_map_conf_id;
                tb_map_ = TableManager.Instance.explore_map_.GetRecord(map_id);
            }

            if (tb_map_ != null)
            {
                for (int i = 0; i < tb_map_.stage.Count; i++)
                {
                    stages_.Add(new ExploreStage(this, i, tb_map_.stage[i]));
                }
            }

            UpdateAllStage();
        }

        public table.ExploreMapRecord TBMap
        {
            get { return tb_map_; }
        }

        public List<ExploreStage> stages
        {
            get { return stages_; }
        }

        public int MapType
        {
            get { return map_type_; }
        }

        public int SectionIndex
        {
            get { return section_index_; }
        }

        public int NeedLevel
        {
            get { return tb_map_.need_level; }
        }

        /// <summary>
        /// Stars gained by the last syn update, kept until ShowAwardNotice has looked at them.
        /// </summary>
        public int MapChangeStarNum { get; set; }

        public bool IsValid()
        {
            return tb_section_ != null && tb_map_ != null && stages_.Count > 0;
        }

        public ExploreStage GetStage(int stage_index)
        {
            if (stage_index < 0 || stage_index >= stages_.Count)
            {
                return null;
            }
            return stages_[stage_index];
        }

        public int GetStageNum()
        {
            return stages_.Count;
        }

        public int TotalMainStageNum
        {
            get
            {
                int num = 0;
                for (int i = 0; i < stages_.Count; i++)
                {
                    if (stages_[i].IsMainStage)
                    {
                        num++;
                    }
                }
                return num;
            }
        }

        public int GetFinishedMainStageNum()
        {
            int num = 0;
            for (int i = 0; i < stages_.Count; i++)
            {
                if (stages_[i].IsMainStage && stages_[i].Finish)
                {
                    num++;
                }
            }
            return num;
        }

        public int GetStarCount(bool only_main_stage)
        {
            int num = 0;
            for (int i = 0; i < stages_.Count; i++)
            {
                if (!only_main_stage || stages_[i].IsMainStage)
                {
                    num += stages_[i].StarNum;
                }
            }
            return num;
        }

        /// <summary>
        /// Every main stage is finished.
        /// </summary>
        public bool IsFinish()
        {
            int main_num = TotalMainStageNum;
            return main_num > 0 && GetFinishedMainStageNum() >= main_num;
        }

        /// <summary>
        /// The section has been reached: it is not past the current challenge section of its type.
        /// </summary>
        public bool IsOpen()
        {
            return section_index_ <= ExploreManager.Instance.CurrChallengeMapIndex((ExploreMapType)map_type_);
        }

        /// <summary>
        /// The player's level reaches the section's level.
        /// </summary>
        public bool CanChallenge()
        {
            if (UserManager.Instance.DynamicInfo == null)
            {
                return false;
            }
            return UserManager.Instance.DynamicInfo.level >= NeedLevel;
        }

        /// <summary>
        /// Star award award_index is claimed (bit section_index * 3 + award_index).
        /// </summary>
        public bool IsAwardGet(int award_index)
        {
            Util.BitFlagSetProxy flags = ExploreManager.Instance.MapAwardFlag((ExploreMapType)map_type_);
            if (flags == null)
            {
                return false;
            }
            return flags.GetFlagByIndex((uint)(section_index_ * 3 + award_index));
        }

        /// <summary>
        /// A star award is reached and not yet claimed.
        /// </summary>
        public bool CanAwardGet()
        {
            int star_num = GetStarCount(true);
            for (int i = 0; i < tb_map_.start_award.Count; i++)
            {
                if (!IsAwardGet(i) && tb_map_.start_award[i].star_num <= star_num)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsAllAwardGet()
        {
            for (int i = 0; i < tb_map_.start_award.Count; i++)
            {
                if (!IsAwardGet(i))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads every stage's finish and star bits from the full explore info.
        /// </summary>
        public void UpdateAllStage()
        {
            MSG_SC_ExploreInfo info = ExploreManager.Instance.DynamicInfo;
            if (info == null || map_type_ < 0 || map_type_ >= info.stage_status.Count)
            {
                return;
            }
            byte[] status = info.stage_status[map_type_];
            if (status == null)
            {
                return;
            }
            for (int i = 0; i < stages_.Count; i++)
            {
                int index = ExploreHelper.GetStageArrayIndex(section_index_, i);
                if (index < status.Length)
                {
                    stages_[i].UpdateStatus(status[index]);
                }
            }
        }

        /// <summary>
        /// A stage was finished for the first time: the stage it opens (the next one here, or the
        /// first of the next section) is marked IsFirstOpen. Finishing a normal section opens a new
        /// chapter.
        /// </summary>
        public void OnStageFinished(int stage_index)
        {
            ExploreStage next = GetStage(stage_index + 1);
            if (next != null)
            {
                if (!next.Finish)
                {
                    next.IsFirstOpen = true;
                }
                return;
            }

            ExploreMap next_map = ExploreManager.Instance.GetMap((ExploreMapType)map_type_, section_index_ + 1);
            if (next_map != null && IsFinish())
            {
                ExploreStage first = next_map.GetStage(0);
                if (first != null && !first.Finish)
                {
                    first.IsFirstOpen = true;
                }
                if (map_type_ == (int)ExploreMapType.EXPLORE_MAP_NORMAL)
                {
                    ExploreManager.Instance.IsNewChapterOpen = true;
                }
            }
        }
    }
}
