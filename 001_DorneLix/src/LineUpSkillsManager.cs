/*
 * Keeps the lineup skill state sent by the server in a single shared instance and answers
 * questions about it by probing the lineup skill and skill level tables. parse stores a new
 * message and then makes the first lineup proxy recalculate. CleanUp resets the state to an empty
 * message. The query methods read LineUpSkillInfo.skills, so parse or CleanUp must run first, or
 * they hit a null reference. Skill counts and level caps are not cached: each call walks table
 * keys from zero until a record is missing, so levels must be numbered consecutively from 0.
 */
using UnityEngine;
using DorneLix.UI;
using DorneLix.Network;
using proto;
using table;
using DorneLix.Table;

namespace DorneLix
{
	public class LineUpSkillsManager
	{
        /// <summary>
        /// Number of skill types checked by SkillShowRedPoints, covering types 0 to 4.
        /// </summary>
        private int skill_type_num = 5;
		public LineUpSkillsManager()
		{
		}

        /// <summary>
        /// Created when the class is first used; Instance always returns this one object.
        /// </summary>
        private static LineUpSkillsManager s_instance = new LineUpSkillsManager();
        public static LineUpSkillsManager Instance
        {
            get 
			{ 
				return LineUpSkillsManager.s_instance; 
			
			}
        }

		public MSG_SC_LineUpSkillInfo LineUpSkillInfo { get; set; }
		public void CleanUp()
		{
		    LineUpSkillInfo = new MSG_SC_LineUpSkillInfo();
		}
		public void parse(MSG_SC_LineUpSkillInfo message)
		{
			LineUpSkillInfo= message;
		    // Stats that depend on skills are recomputed right after the new data is stored, so
		    // these two lines must stay in this order.
		    LineUpManager.Instance.GetLineUpProxyByIndex(0).RecalcAll();
		}

        /// <summary>
        /// Returns true as soon as any of the five types has a skill ready to upgrade.
        /// </summary>
        public bool SkillShowRedPoints()
        {
            for (int i = 0; i < skill_type_num; ++i)
            {
                if (SkillOneTypeCanLearnHasRed(i))
                {
                    return true;
                }
            }
            return false;
        }

        public bool SkillOneTypeCanLearnHasRed(int type)
        {
            MSG_SC_LineUpSkillInfo line_up_skill_pro = LineUpSkillsManager.Instance.LineUpSkillInfo;
            
            int num = 0;
            // Counts the table skills of this type by probing indexes 0, 1, 2 and so on until a
            // key has no record.
            for (; TableManager.Instance.line_up_skill_.GetRecord(TableMetaInfo.LineupSkillMeta.get_map_key(num, type)) != null; ++num)
            {
                
            }

            for (int i = 0; i < num; ++i)
            {
                LineupSkillRecord skill = TableManager.Instance.line_up_skill_.GetRecord(TableMetaInfo.LineupSkillMeta.get_map_key(i, type));
                int max_level = 0;
                // Stops at the last level whose record exists. With levels 0, 1 and 2 in the
                // table, max_level ends at 2; with no level 0 it stays 0.
                for (; TableManager.Instance.line_up_skill_level_.GetRecord(TableMetaInfo.LineupSkillLevelMeta.get_map_key(skill.curve_id, max_level)) != null && TableManager.Instance.line_up_skill_level_.GetRecord(TableMetaInfo.LineupSkillLevelMeta.get_map_key(skill.curve_id, max_level + 1)) != null; ++max_level)
			    {
			    }
                for (int skill_index = 0; skill_index < line_up_skill_pro.skills.Count; ++skill_index)
                {
                    if (line_up_skill_pro.skills[skill_index].type_index == type && line_up_skill_pro.skills[skill_index].skill_index == i)
                    {
                        LineupSkillLevelRecord level_record = TableManager.Instance.line_up_skill_level_.GetRecord(TableMetaInfo.LineupSkillLevelMeta.get_map_key(skill.curve_id, line_up_skill_pro.skills[skill_index].level));
                        if (null == level_record)
                        {
                            // A server level with no table record ends the check for the whole
                            // type.
                            return false;
                        }

                        // These continue statements move on to the next server entry, not to the
                        // next table skill.
                        if (line_up_skill_pro.skills[skill_index].level >= max_level)
                            continue;
                        if (UserManager.Instance.DynamicInfo.level < level_record.level_require)
                            continue;

                        LineupSkillLevelRecord next_level_record = TableManager.Instance.line_up_skill_level_.GetRecord(TableMetaInfo.LineupSkillLevelMeta.get_map_key(skill.curve_id, line_up_skill_pro.skills[skill_index].level + 1));
                        if (null == next_level_record)
                            continue;

                        // The upgrade cost is read from the current level's record. Any shortfall
                        // returns false at once, so later skills of this type are not tried. An
                        // empty cost list counts as affordable.
                        for (int j = 0; j < level_record.cost_materials.Count; ++j)
                        {
                            int item_id = level_record.cost_materials[j].id;
                            int cnt = level_record.cost_materials[j].cnt;

                            int itemcnt = ItemManager.Instance.GetPropItemCountByID(item_id);
                            if (itemcnt < cnt)
                            {
                                return false;
                            }
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Adds to both ref counters rather than setting them. now_stage_max_level gains one for
        /// every level record that shares the current level's quality, and now_stage_level gains
        /// one for each of those whose level field is at most skill_level. Example: with qualities
        /// A, A, B, B, B for levels 0–4 and skill_level 3, the calls add 2 and 3, if each level
        /// field matches its key. A missing skill or level record leaves both counters unchanged.
        /// </summary>
        public void SkillOneStageLevel(int index, int type, int skill_level, ref int now_stage_level, ref int now_stage_max_level)
        {
            LineupSkillRecord skill = TableManager.Instance.line_up_skill_.GetRecord(TableMetaInfo.LineupSkillMeta.get_map_key(index, type));
            if(null == skill)
            {
                return;
            }
            LineupSkillLevelRecord skillLevel = TableManager.Instance.line_up_skill_level_.GetRecord(TableMetaInfo.LineupSkillLevelMeta.get_map_key(skill.curve_id, skill_level));
            if (null == skillLevel)
            {
                return;
            }
            int max_level = 0;

            for (;;)
            {
                LineupSkillLevelRecord next_level_record = TableManager.Instance.line_up_skill_level_.GetRecord(TableMetaInfo.LineupSkillLevelMeta.get_map_key(skill.curve_id, max_level));
                if (null != next_level_record)
                {
                    max_level++;
                    if (next_level_record.quality == skillLevel.quality)
                    {
                        if (next_level_record.level <= skill_level)
                        {
                            now_stage_level += 1;
                        }
                        now_stage_max_level += 1;
                    }
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Returns true unless some owned skill of this type is below its table cap, so it is true
        /// when no skills of the type are owned. A skill missing from the table stops the scan and
        /// returns the result so far.
        /// </summary>
        public bool StageHasFinished(int skill_type)
        {
            MSG_SC_LineUpSkillInfo line_up_skill_pro = LineUpSkillsManager.Instance.LineUpSkillInfo;
            bool bFinished = true;
            for (int skill_index = 0; skill_index < line_up_skill_pro.skills.Count; ++skill_index)
            {
                if (line_up_skill_pro.skills[skill_index].type_index == skill_type)
                {
                    LineupSkillRecord skill = TableManager.Instance.line_up_skill_.GetRecord(TableMetaInfo.LineupSkillMeta.get_map_key(line_up_skill_pro.skills[skill_index].skill_index, skill_type));
                    if (null == skill)
                    {
                        break;
                    }
                    int max_level = SkillMaxLevel(skill.curve_id);
                    if (line_up_skill_pro.skills[skill_index].level < max_level)
                    {
                        bFinished = false;
                    }
                }
            }
            return bFinished;
        }
        /// <summary>
        /// Returns the highest level key present from 0 upward: records for levels 0–4 give 4, and
        /// no records give 0.
        /// </summary>
        private int SkillMaxLevel(int curve_id)
        {
            int max_level = 0;
            for (;;)
            {
                LineupSkillLevelRecord next_level_record = TableManager.Instance.line_up_skill_level_.GetRecord(TableMetaInfo.LineupSkillLevelMeta.get_map_key(curve_id, max_level));
                if (null != next_level_record)
                {
                    max_level++;
                }
                else
                {
                    break;
                }
            }
            if (max_level > 0)
                max_level--;
            return max_level;
        }
	}
}
