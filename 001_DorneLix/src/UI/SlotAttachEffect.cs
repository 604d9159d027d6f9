/*
 * Fills an equipment-attachment effect slot from an EquipAttachRecord. It shows a two-character
 * name badge tinted by quality, and one row per active skill whose text comes from one of two
 * passive-skill tables chosen by the skill's type. BindData shows or hides each row, then asks the
 * grid to re-lay the rows out and activates the slot.
 */
using UnityEngine;
using table;

namespace DorneLix.UI
{
    public class SlotAttachEffect : SlotTypeBase
    {
	    public UILabel		lb_magic_name;
	    public UISprite		sp_magic_bg;
        public UIGrid grid;
        public UILabel[] lb_active_attr;
        public UILabel[] lb_active_num;

        public override bool BindData(object data)
        {
            EquipAttachRecord record = data as EquipAttachRecord;
            // Only the first two characters of the localized name are shown. Quality indexes both
            // the badge sprite array and the outline colour array, so it must be a valid index
            // into each.
            lb_magic_name.text = Table.StringTable.getValue(record.name).Substring(0, 2);
            sp_magic_bg.spriteName = Atlas.Sprite.magic_mark[record.quality];
            lb_magic_name.effectColor = ColorConst.font_outline_color[record.quality];

            // The rows follow the length of the label array, not the number of skills. With 3
            // labels and 2 skills, rows 0 and 1 are filled and row 2 is hidden.
            for (int i = 0; i < lb_active_num.Length; ++i)
            {
                if (i < record.active_skills.Count)
                {
                    EquipAttachStruct.Active_skills skill = record.active_skills[i];
                    lb_active_num[i].transform.gameObject.SetActive(true);
                    // Type 1 reads the battle passive table and type 2 reads the static passive
                    // table, both keyed by skill id at level 1. Any other type, or a missing
                    // record, falls through to the hide step.
                    if (skill.type == 1)
                    {
                        BattlePassiveSkillRecord skillrecord = TableManager.Instance.battle_passive_skill_.GetRecord(TableMetaInfo.BattlePassiveSkillMeta.get_map_key(skill.id, 1));
                        if (skillrecord != null)
                        {
                            lb_active_num[i].text = string.Format(Locale.Text.attach_skill_active, skill.num, Table.StringTable.getValue(skillrecord.desc));
                            lb_active_attr[i].text = string.Format(Table.StringTable.getValue(skillrecord.desc));
                            // continue skips the hide below, so reaching that line means this row
                            // could not be filled.
                            continue;
                        }
                    }
                    else if (skill.type == 2)
                    {
                        BattleStaticPassiveSkillRecord skillrecord = TableManager.Instance.battle_static_passive_skill_.GetRecord(TableMetaInfo.BattleStaticPassiveSkillMeta.get_map_key(skill.id, 1));
                        if (skillrecord != null)
                        {
                            lb_active_num[i].text = string.Format(Locale.Text.attach_skill_active, skill.num, Table.StringTable.getValue(skillrecord.desc));
                            lb_active_attr[i].text = string.Format(Table.StringTable.getValue(skillrecord.desc));
                            continue;
                        }
                    }
                }
                // Only the count label's object is hidden; the matching attribute label keeps
                // whatever text it had.
                lb_active_num[i].transform.gameObject.SetActive(false);
            }
            // Reposition runs after the rows are toggled, so the grid lays out only the rows left
            // active.
            grid.Reposition();
            transform.gameObject.SetActive(true);
            return true;
        }
    }
}
