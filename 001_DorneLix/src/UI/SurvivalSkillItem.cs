/*
 * Shows one survival skill row: its icon, its quality-colored name with stage levels, and its
 * attribute bonus. It then shows one of three states: max level reached, learnable now, or locked
 * until a player level. The SkillAdapter in GridData supplies the table row and the current level.
 * Both are combined into a curve key (curve_id, level) to find the level record.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class SurvivalSkillItem : SlotTypeBase
    {

        public UILabel details_1;
        public UILabel details_2;
        public UISprite skill_icon_bg;
        public TexturePoint skill_icon;
        public GameObject skill_learn_btn;
        public UILabel open_level;
        public UISprite skilll_success;


        [HideInInspector]
        public table.LineupSkillLevelRecord tb_skill_level;
        [HideInInspector]
        public table.LineupSkillLevelRecord tb_skill_level_next;


        /// <summary>
        /// Adds the handler with +=, so each assignment stacks another handler on the learn button.
        /// </summary>
        public UIEventListener.VoidDelegate SkillLearnClick
        {
            set
            {
                UIEventListener.Get(skill_learn_btn.gameObject).onClick += value;
            }
        }

        /// <summary>
        /// Returns null when GridData is not a SkillAdapter.
        /// </summary>
        public SkillAdapter skill_adapter
        {
            get
            {
                return GridData as SkillAdapter;
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(true);
            if (GridData != null)
            {
                RefreshData();
            }
            return true;
        }

        void RefreshData()
        {
            // If no curve record exists for this level, the method returns before touching any
            // widget, so earlier contents stay on screen.
            table.LineupSkillLevelRecord curve_record = TableManager.Instance.line_up_skill_level_.GetRecord(TableMetaInfo.LineupSkillLevelMeta.get_map_key(skill_adapter.skill_record.curve_id, skill_adapter.info.level));
            if (curve_record == null) return;
            // The quality value indexes the ring sprites, the color and the quality-name texts, so
            // it must be in range for each.
            skill_icon_bg.spriteName = Atlas.Sprite.skill_icon_ring[curve_record.quality];
            skill_icon.SetIcon(skill_adapter.skill_record.icon);
            UICommon.NewSetLabelColorHasEffect(curve_record.quality, details_1);

            int skill_one_level = 0;
            int skill_one_strength_level = 0;
            // Fills the two stage levels by ref; the label reads "name(qualityName X level/Y
            // level)".
            LineUpSkillsManager.Instance.SkillOneStageLevel(skill_adapter.skill_record.id, skill_adapter.skill_record.type, skill_adapter.info.level, ref skill_one_level, ref skill_one_strength_level);

            details_1.text = Table.StringTable.getValue(skill_adapter.skill_record.name) +
                "(" + Locale.Text.survival_skill_levels[curve_record.quality] + skill_one_level + Locale.Text.level +
                "/" + skill_one_strength_level + Locale.Text.level + ")";

            details_2.text = string.Format(Locale.Text.survival_attribute_add, Locale.Text.basic_property_up_names[skill_adapter.skill_record.prop_type], curve_record.prop_add_value);


            // All three state widgets are hidden first, so only the one chosen below shows.
            skilll_success.gameObject.SetActive(false);
            skill_learn_btn.gameObject.SetActive(false);
            open_level.gameObject.SetActive(false);

            table.LineupSkillLevelRecord next_curve_record = TableManager.Instance.line_up_skill_level_.GetRecord(TableMetaInfo.LineupSkillLevelMeta.get_map_key(skill_adapter.skill_record.curve_id, skill_adapter.info.level + 1));
            // if next record is null ,it has attains the top~
            if (next_curve_record == null)
            {
                skilll_success.gameObject.SetActive(true);
            }
            else
            {
                //show the next skill
                bool open = UserManager.Instance.DynamicInfo.level >= curve_record.level_require;
                if (open)
                {
                    //can learn~
                    skill_learn_btn.gameObject.SetActive(true);
                }
                else
                {
                    //not open
                    open_level.gameObject.SetActive(true);
                    int level = curve_record.level_require;
                    open_level.text = string.Format(Locale.Text.arena_advanture_level, level);
                }
            }
        }
    }
}
