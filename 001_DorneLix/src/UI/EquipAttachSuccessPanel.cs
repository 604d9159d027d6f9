/*
 * Shows the result panel after an attachment. Open binds the equipment, names it and starts
 * ShowSuitDetails as a coroutine on the panel. The coroutine finds the occupation of the hero
 * wearing the equip in the default lineup and fills one EquipAttachSuccessItem row per bonus entry
 * with its skill text and its lit or dim state. It then lays out the grid again, plays the
 * highlight on the row reached by total_num, and plays the queued award animations.
 */
using System.Collections;
using System.Collections.Generic;
using DorneLix.Table;

namespace DorneLix.UI
{
    using UnityEngine;
    using proto;

    sealed class EquipAttachSuccessPanel : Panel
    {
        public GridItemEquip equipItem;
        public UILabel lb_equip_name;
        public UILabel lb_magic_name;
        public UISprite sp_magic_bg;
        public UIGrid suit_grid;
        public EquipAttachSuccessItem[] suit_items;
        public GameObject success_root;
        public Animation success_tips;
        public UILabel active_tips;
        EquipItemAdapter equip_item_adapter;

        /// <summary>
        /// 构造 EquipAttachSuccessPanel
        /// </summary>
        public EquipAttachSuccessPanel()
        {
        }

        protected override void OnEventSetup()
        {
            // The success block starts hidden, and the equipment icon never shows its level on
            // this panel.
            success_root.gameObject.SetActive(false);
            equipItem.DisplayLevel = false;
        }

        public void Open(EquipItemAdapter adapter)
        {
            Show = true;
            equip_item_adapter = adapter;
            equipItem.BindData(adapter);
            lb_equip_name.text = adapter.Name;
            StartCoroutine(ShowSuitDetails());

            if (GuildManager.Instance.IsHaveGuild())
            {
                GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, new List<int>(), true, false, true);
            }
        }

        IEnumerator ShowSuitDetails()
        {
            table.EquipAttachRecord record = null;

            // -1 stands for no hero. heroIndex is the default-lineup hero wearing the equip, or a
            // negative value when none does, and that hero's table record supplies the occupation.
            int heroOccupation = -1;
            int heroIndex = LineUpManager.Instance.getHeroIndexByEquipIndex(LineUpType.DEFAULT, equip_item_adapter.Info.grid_index);
            if (heroIndex >= 0)
            {
                heroOccupation = TableManager.Instance.hero_.GetRecord(HeroManager.Instance.GetUserHero((uint)heroIndex).RawInfo.id).occupation;
            }

            int total_num = 0;
            for (int i = 0; i < suit_items.Length; i++)
            {
                // A row is shown only for bonus entries the record defines with a positive piece
                // count. Extra rows are hidden, and so is every row while there is no record.
                if (record != null && i < record.active_skills.Count && record.active_skills[i].num > 0)
                {
                    string skill_desc = string.Empty;
                    // Type 1 entries read their text from the battle passive skill table, and any
                    // other type reads from the static passive table, both with level key 1. A
                    // missing record leaves the text empty.
                    if (record.active_skills[i].type == 1)
                    {
                        table.BattlePassiveSkillRecord pbsr = TableManager.Instance.battle_passive_skill_.GetRecord(TableMetaInfo.BattlePassiveSkillMeta.get_map_key(record.active_skills[i].id, 1));
                        if (pbsr != null)
                        {
                            skill_desc = StringTable.getValue(pbsr.desc);
                        }
                    }
                    else
                    {
                        table.BattleStaticPassiveSkillRecord psr = TableManager.Instance.battle_static_passive_skill_.GetRecord(TableMetaInfo.BattleStaticPassiveSkillMeta.get_map_key(record.active_skills[i].id, 1));
                        if (psr != null)
                        {
                            skill_desc = StringTable.getValue(psr.desc);
                        }
                    }

                    // A bonus is lit when total_num reaches its piece count and the record either
                    // applies to any occupation (-1) or matches the wearer's. With num 2,
                    // total_num 3 and occupation -1, the row is lit.
                    bool get_attach = (total_num >= record.active_skills[i].num &&
                        (record.occupation == -1 || record.occupation == heroOccupation));

                    suit_items[i].gameObject.SetActive(true);
                    string detail = string.Format(Locale.Text.equip_suit_active_desc2, record.active_skills[i].num, skill_desc);
                    suit_items[i].ShowData(get_attach, detail);
                }
                else
                {
                    suit_items[i].gameObject.SetActive(false);
                }
            }
            suit_grid.repositionNow = true;
            suit_grid.Reposition();

            // Highlights the row at index total_num - 1, so a count of 2 animates the second row;
            // the length check keeps the index inside suit_items.
            if (total_num > 0 && suit_items.Length > total_num - 1)
            {
                suit_items[total_num - 1].PlayAnimation();
            }

            SystemAwardManager.Instance.PlayAnimations();
            
            yield return null;
        }
    }
}
