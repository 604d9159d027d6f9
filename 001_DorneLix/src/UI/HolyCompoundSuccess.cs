/*
 * Plays the result screen after a holy equipment compound succeeds. PlayCompoundSuccessEffect
 * resets every view, swaps the rank sprites so the achieved rank sits in slot 4, binds the award
 * and starts the playLevel coroutine. playLevel waits for the rank animation, shows the big or
 * small banner by rank, fills the attribute block through ShowAttributes, and only after half a
 * second sets has_show_level. Until that flag is set, clicks on box_stop are ignored; after it, a
 * click runs CloseTips, which plays a closing animation and hides the object.
 */
using UnityEngine;
using System.Collections;
using DorneLix.Locale;
using proto;
using table;
namespace DorneLix.UI
{
    public class HolyCompoundSuccess : MonoBehaviour
    {
        public UIPanel item_hoder;
        public GridAward grid_award;
        public EffectPoint award_small_effect;

        public GameObject big_root;
        public Animation big_animation;
        public EffectPoint big_effect;

        public GameObject small_root;
        public Animation small_animation;
        public EffectPoint small_effect;

        public GameObject success_title;
        public Animation holy_level;
        public UISprite[] sprite_holy_levels;
        public UILabel holy_name;

        public GameObject box_stop;

        /// <summary>
        /// Filled in order from index 0; entries past the number of shown value slots stay hidden.
        /// </summary>
        public Attribute[] holy_attributes;
        public UILabel skill_detail;
        public UIGrid holy_grid;
        public UITable holy_table;
        public UISprite holy_attribute_bg;
        public GameObject attribute_root;

        /// <summary>
        /// Set by playLevel half a second after the banner appears and cleared by CloseTips;
        /// OnStopClick does nothing while it is false.
        /// </summary>
        bool has_show_level;
        /// <summary>
        /// Rank index (4 minus HolyLevel) kept for CloseTips, which plays the big closing animation
        /// only when it is 0.
        /// </summary>
        int holy_level_ ;
        float last_time = 2.0f;

        void Awake()
        {
            // Registered once per component, so repeated plays do not add more handlers.
            UIEventListener.Get(box_stop).onClick += OnStopClick;
        }

        public void PlayCompoundSuccessEffect(proto.EquipItemInfo info, table.EquipItemRecord record)
        {
            // Restores the default order first, because a previous play swapped two entries; needs
            // at least five sprites and five names.
            for (int i = 0; i < sprite_holy_levels.Length; i++)
            {
                sprite_holy_levels[i].spriteName = Atlas.Sprite.holy_name[i];
                sprite_holy_levels[i].MakePixelPerfect();
            }

            EquipItemAdapter adapter = new EquipItemAdapter(info,record);
            if(adapter == null || adapter.Info == null || adapter.Info.holy_extra == null)
            {
                gameObject.SetActive(false);
                return;
            }

            // Rank index counts down from the top: HolyLevel 4 gives 0 and HolyLevel 1 gives 3.
            // Indices 0 and 1 later get the big banner.
            int level = 4 - adapter.HolyLevel;

            // Swaps two sprites: slot 4 shows the achieved rank's name and slot level takes the
            // name that slot 4 had. For level 3, slot 4 shows name 3 and slot 3 shows name 4.
            sprite_holy_levels[4].spriteName = Atlas.Sprite.holy_name[level];
            sprite_holy_levels[4].MakePixelPerfect();

            sprite_holy_levels[level].spriteName = Atlas.Sprite.holy_name[4];
            sprite_holy_levels[level].MakePixelPerfect();

            award_small_effect.gameObject.SetActive(true);
            award_small_effect.Play();

            holy_level.gameObject.SetActive(false);
            holy_level_ = level;

            big_root.gameObject.SetActive(false);
            small_root.gameObject.SetActive(false);

            has_show_level = false;

            success_title.gameObject.SetActive(false);

            holy_name.text = Text.level +  Table.StringTable.getValue(record.name);
            UICommon.NewSetLabelColorHasEffect(record.quality, holy_name);

            big_animation.gameObject.SetActive(false);
            small_animation.gameObject.SetActive(false);

            grid_award.BindData(new GridAward.AwardInfo(5, record.id, 1));

            StartCoroutine(playLevel(adapter, record, level));
        }

        IEnumerator playLevel(EquipItemAdapter adapter, table.EquipItemRecord record, int level)
        {
            last_time = 2.0f;

            holy_level.gameObject.SetActive(true);
            holy_level.Play();

            // Picks one of two sounds: one for rank index 0, the other for every lower rank.
            UISound.Play(level == 0 ? 10045 : 10044);

            // Polls once per frame until the rank animation stops, so the banners appear only
            // after it.
            while(holy_level.isPlaying)
            {
                yield return null;
            }

            award_small_effect.gameObject.SetActive(false);

            if (level == 0 || level == 1)
            {
                big_root.gameObject.SetActive(true);
                big_animation.gameObject.SetActive(true);

                big_animation.GetComponentInChildren<AnimatedAlpha>().alpha = 1f;
                big_effect.Play();
            }
            else
            {
                small_root.gameObject.SetActive(true);
                small_animation.gameObject.SetActive(true);

                small_animation.GetComponentInChildren<AnimatedAlpha>().alpha = 1f;
                small_effect.Play();
            }

            success_title.gameObject.SetActive(true);

            ShowAttributes(adapter,record);

            // The half-second delay keeps an early click from closing the screen during the
            // reveal.
            yield return new WaitForSeconds(0.5f);
            has_show_level = true;
            yield return null;
        }

        /// <summary>
        /// Lays out value slots and at most one skill description. Each ADVANCED_PARAM or
        /// ELEMENT_BONUS slot takes the next free label with a name and its value truncated to int.
        /// A BATTLE_PASSIVE_SKILL slot looks up a skill record keyed by its sid and that value; a
        /// later skill slot overwrites an earlier description. Null slots are skipped, and once
        /// every label is used all remaining slots, skill slots included, are skipped too.
        /// </summary>
        void ShowAttributes(EquipItemAdapter adapter, table.EquipItemRecord _record)
        {
            attribute_root.gameObject.SetActive(true);
            for (int i = 0; i < holy_attributes.Length; i++)
            {
                holy_attributes[i].name.gameObject.SetActive(false);
            }

            skill_detail.gameObject.SetActive(false);

            int show_num = 0;

            for (int i = 0; i < adapter.Info.holy_extra.slots.Count; i++)
            {
                HolySlotRecord holy_slot = adapter.GetHolySlot(i);
                if (holy_slot == null)
                    continue;

                if (show_num >= holy_attributes.Length)
                    continue;

                if (holy_slot.stype == SKILL_MODIFIER.ADVANCED_PARAM || holy_slot.stype == SKILL_MODIFIER.ELEMENT_BONUS)
                {
                    holy_attributes[show_num].name.gameObject.SetActive(true);

                    if (holy_slot.stype == SKILL_MODIFIER.ADVANCED_PARAM)
                    {
                        holy_attributes[show_num].name.text = "  " + Locale.Text.basic_property_up_names[holy_slot.sid] + ":";
                    }
                    else
                    {
                        holy_attributes[show_num].name.text = Locale.Text.element_property_name[holy_slot.sid] + ":";
                    }

                    holy_attributes[show_num].num.text = ((int)adapter.GetHolySlotValue(i, adapter.Info.solid_level, adapter.Info.refine_level)).ToString();
                    show_num++;
                }
                else if (holy_slot.stype == SKILL_MODIFIER.BATTLE_PASSIVE_SKILL)
                {
                    table.BattlePassiveSkillRecord skill_record = TableManager.Instance.battle_passive_skill_.GetRecord(TableMetaInfo.BattlePassiveSkillMeta.get_map_key(holy_slot.sid, (int)adapter.GetHolySlotValue(i,adapter.Info.solid_level,  adapter.Info.refine_level)));
                    if (skill_record != null)
                    {
                        skill_detail.gameObject.SetActive(true);
                        skill_detail.text = Table.StringTable.getValue(skill_record.desc);
                    }
                }
            }

            if (show_num > 0 || skill_detail.gameObject.activeSelf)
            {
                attribute_root.gameObject.SetActive(true);

                // Two attributes share a line, and the skill adds one: 3 attributes plus a skill
                // give (3+1)/2 + 1 = 3 lines, and the background grows by HOLY_ATTRIBUTE_DIS per
                // line.
                int line_num = (show_num + 1) / 2 + (skill_detail.gameObject.activeSelf == true?1:0);
                holy_grid.gameObject.SetActive(show_num > 0);

                holy_attribute_bg.height = UICommon.Common.HOLY_ATTRIBUTE_BG_DIS + UICommon.Common.HOLY_ATTRIBUTE_DIS * line_num;
                holy_grid.repositionNow = true;
                holy_grid.Reposition();

                holy_table.repositionNow = true;
                holy_table.Reposition();
            }else{
                attribute_root.gameObject.SetActive(false);
            }

        }

        private void OnStopClick(GameObject go)
        {
            if (has_show_level)
            {
                StartCoroutine(CloseTips());
            }
        }

        IEnumerator CloseTips()
        {
            if (holy_level_ == 0)
            {
                big_animation.Play();
            }
            else
            {
                small_animation.Play();
            }

            // Waits half a second for the closing animation, then hides the object and clears
            // has_show_level so the next play starts gated.
            yield return new WaitForSeconds(0.5f);
            has_show_level = false;
            gameObject.SetActive(false);
            yield return null;
        }
    }
}
