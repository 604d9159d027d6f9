/*
 * Lays out one section of a hero detail view as a table of skill rows. SetComponent pre-creates
 * the rows under the table. BindData takes a HeroDetailPartData and binds the first count_ rows as
 * skills of the section's kind, hiding the rest. The table is then repositioned and the background
 * re-anchored.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using DorneLix;
using DorneLix.Locale;


namespace DorneLix.UI
{
    /// <summary>
    /// Describes one section: its kind, how many skills to show, the hero they belong to, and
    /// whether the view is in other mode.
    /// </summary>
    public class HeroDetailPartData
    {
        public DetailType type_;
        public int count_;
        public UserHero current_hero;
        public bool is_other_mode;
    }


    public class HeroDetailitem : SlotTypeBase
    {
        public UILabel lb_part_name;
        public UISprite sp_bg;
        public UITable ui_table;

        public Transform tf_pos;

        private List<SkillItem> pos_list = new List<SkillItem>();

        public HeroDetailPartData DetailData
        {
            // A plain cast view of GridData; it is null when the bound data is of another type.
            get { return GridData as HeroDetailPartData; }
        }

        public List<SkillItem> SkillItemList
        {
            get { return pos_list; }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            // The item is hidden first, so null data leaves it hidden; FreshData shows it again
            // for real data.
            gameObject.SetActive(false);

            if (data != null)
            {
                FreshData();
                return true;
            }

            return false;
        }

        void FreshData()
        {
            gameObject.SetActive(true);

            // The section title comes from a text array indexed by the numeric value of type_.
            lb_part_name.text = Text.s_HeroDetailSkillName[(int)DetailData.type_];
            int last_index = -1;
            SkillItem last_item = null;
            if (ui_table != null)
            {
                // Only rows already created by SetComponent are bound. If count_ exceeds
                // pos_list.Count, the extra skills are not shown.
                if (pos_list != null && pos_list.Count > 0)
                {
                    for (int i = 0; i < pos_list.Count; ++i)
                    {
                        if (i < DetailData.count_)
                        {
                            SkillItemData data = new SkillItemData();
                            data.hero = DetailData.current_hero;
                            // If type_ is none of the four kinds checked here, data.type keeps its
                            // default value.
                            if (DetailData.type_ == DetailType.HEROSKILL)
                            {
                                data.type = SkillItemData.SkillType.kActive;
                            }
                            else if (DetailData.type_ == DetailType.TALENTSKILL)
                            {
                                data.type = SkillItemData.SkillType.kTalent;
                            }
                            else if (DetailData.type_ == DetailType.WAKESKILL)
                            {
                                data.type = SkillItemData.SkillType.kWake;
                            }
                            else if (DetailData.type_ == DetailType.SPECIALSKILL)
                            {
                                data.type = SkillItemData.SkillType.kSpecial;
                            }
							data.skill_index = i;
							// Only the last visible row is told to hide its line; for example,
							// with count_ 3, row index 2.
							data.need_hide_line = (i == DetailData.count_ - 1);
							data.is_other_mode = DetailData.is_other_mode;
							pos_list[i].BindData(data);
		                    // Zero-padding keeps name order the same as Flag order; for example,
		                    // Flag 7 gives "slot0007", which sorts before "slot0012".
		                    pos_list[i].name = string.Format("slot{0:D4}", pos_list[i].Flag);

                            // This tracks the row with the highest Flag, which is treated as the
                            // visually last row.
                            if (last_index < pos_list[i].Flag)
                            {
                                last_index = pos_list[i].Flag;
                                last_item = pos_list[i];
                            }
                        }
                        else
                        {
                            pos_list[i].gameObject.SetActive(false);
                        }
                    }
                }
                // Talent sections also hide that last row's connecting line.
                if (DetailData.type_ == DetailType.TALENTSKILL && last_item != null)
                {
                    last_item.other_skill.last_line.gameObject.SetActive(false);
                }
                // The table is repositioned after rows are shown or hidden, and the background
                // anchors are then updated to fit the new layout.
                ui_table.Reposition();
                sp_bg.UpdateAnchors();
            }
        }

        public void SetComponent(GameObject obj_slot, int count)
        {
            // Each call appends count new rows to pos_list, so calling it twice doubles the rows.
            // It must run before BindData for any rows to appear.
            for (int i = 0; i < count; ++i)
            {
                SkillItem item = UICommon.InstantiatePrefabComponent<SkillItem>(obj_slot, ui_table.transform, 1f, 0f, 0f);
                pos_list.Add(item);
            }
        }
    }
}
