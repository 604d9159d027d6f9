/*
 * Shows one survival stage in a preview list: a stage title, and the passive skills that the stage
 * grants. They are listed as gained when the stage is finished and as not yet gained when it is
 * not. The skill ids come from the global record G_LINEUP_SKILL_ACTIVE, indexed by stage type.
 * SkillAdapter pairs a server skill entry with its table record for the skill item views.
 */
using System;
using UnityEngine;

namespace DorneLix.UI
{
    public class SlotSurvivalSkillPreviewItem : SlotTypeBase
    {
        public UILabel[] stage_names;
        public GameObject active_root;
        public UILabel[] get_skills_items;
        public UIGrid active_skills_grid;
        public GameObject not_active_root;
        public UILabel[] not_finish_skills_items;
        public UIGrid not_skills_grid;

        /// <summary>
        /// Set by the owning panel before BindData, because BindData reads it instead of its data
        /// argument.
        /// </summary>
        [HideInInspector]
        public int stage_type;

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(true);
            ShowSkillAdd(stage_type);
            return true;
        }

        /// <summary>
        /// Each call appends the type to the object name.
        /// </summary>
        public void ShowSkillAdd(int skill_type)
        {
            gameObject.name += skill_type.ToString();
            for (int i = 0; i < stage_names.Length; i++)
            {
                // Every stage label uses the stage_type field, not the skill_type argument, to
                // pick the certificate name.
                stage_names[i].text = string.Format(Locale.Text.survival_get_awards, Locale.Text.certificates[stage_type]);
            }

            bool stage_active = LineUpSkillsManager.Instance.StageHasFinished(skill_type);
            active_root.gameObject.SetActive(stage_active);
            not_active_root.gameObject.SetActive(!stage_active);

            // Both label arrays are hidden by the same index, so not_finish_skills_items must be
            // at least as long as get_skills_items.
            for (int i = 0; i < get_skills_items.Length; i++)
            {
                get_skills_items[i].gameObject.SetActive(false);
                not_finish_skills_items[i].gameObject.SetActive(false);
            }
            // Without this global record the whole item is hidden.
            table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_LINEUP_SKILL_ACTIVE");
            if (record == null)
            {
                gameObject.SetActive(false);
                return;
            }


            // Slot i shows the i-th skill id of the stage. Slots past the list length stay hidden;
            // e.g. with ids [101,102] and three labels, label 2 stays hidden. Skills are looked up
            // at level 1.
            for (int i = 0; i < get_skills_items.Length; i++)
            {
                table.GlobalStruct.Rst_int rst = record.rst_int[skill_type];
                if (i >= rst.value.Count) continue;
                int skill_id = rst.value[i];
                table.BattlePassiveSkillRecord battle_skill_record = TableManager.Instance.battle_passive_skill_.GetRecord(TableMetaInfo.BattlePassiveSkillMeta.get_map_key(skill_id, 1));
                if (battle_skill_record == null) continue;
                if (stage_active)
                {
                    get_skills_items[i].gameObject.SetActive(true);
                    get_skills_items[i].text = Table.StringTable.getValue(battle_skill_record.desc);
                }
                else
                {
                    not_finish_skills_items[i].gameObject.SetActive(true);
                    not_finish_skills_items[i].text = Table.StringTable.getValue(battle_skill_record.desc);

                }
            }
            // Only the grid under the visible root is laid out again.
            if (stage_active)
            {
                active_skills_grid.repositionNow = true;
                active_skills_grid.Reposition();
            }
            else
            {
                not_skills_grid.repositionNow = true;
                not_skills_grid.Reposition();
            }



        }

    }


    /// <summary>
    /// Holds a server-side skill entry (its level) together with the skill's table row;
    /// SurvivalSkillItem reads both through GridData.
    /// </summary>
    public class SkillAdapter
    {
        public proto.LineUpSkillInfo info = null;
        public table.LineupSkillRecord skill_record = null;
    };


}
