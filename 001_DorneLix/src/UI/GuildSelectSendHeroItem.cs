/*
 * One selectable hero slot. It is used in the send-hero list and also shown by the sent-heroes
 * panel. BindData stores a GuidSelectSendHeroItemData and calls Refresh. Refresh fills the hero's
 * name, wake level, power, race, occupation, quality ring, icon and stars. It syncs the check box
 * with GuildSelectSendHeroPanel's SelectHeroList by hero grid index, and shows a recommend tip
 * when the hero meets a special condition entry. Clicking the toggle adds the hero's grid index to
 * that panel's list or removes it, up to the panel's max_hero_count, and then updates the panel's
 * counter.
 */
using UnityEngine;
using System;
using DorneLix.Locale;
using System.Collections.Generic;
using proto;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    /// <summary>
    /// freshToggle true makes Refresh clear the check box before syncing it; conditionId is a key
    /// into the guild mission special condition table.
    /// </summary>
    public class GuidSelectSendHeroItemData
    {
        public bool freshToggle;
        public UserHero userHero;
        public int conditionId;
    }
    internal class GuildSelectSendHeroItem : SlotTypeBase
    {
        public BtnCheckBox script_btn_check_box;
        public GameObject obj_toggle;
        public GameObject obj_slot;
        public UILabel lb_name;
        public UILabel lb_wake_level;
        public UISprite sp_occupation;
        public UISprite sp_occupation_bg;
        public UILabel lb_combat_power;
        public UISprite sp_quality;
        public TexturePoint tp_hero_icon;
        public List<UIToggle> script_stars;
        public UIGrid grid_stars;
        public UISprite sp_special_icon;
        public UILabel lb_special_name;
        public UIWidget widge_;
        public GameObject obj_recommend_tips;
        /// <summary>
        /// The widget the container uses as this element's background.
        /// </summary>
        public override UIWidget ElementBG { get { return this.widge_; } }
        GuidSelectSendHeroItemData gridData;
        /// <summary>
        /// Each call adds another click handler, so it is called once per element when the element
        /// is created.
        /// </summary>
        public void SetupPrefabGameObject()
        {
            if (obj_toggle != null)
            {
                UIEventListener.Get(obj_toggle).onClick += OnToggleClick;
            }
        }

        public override bool BindData(object grid_data)
        {
            // Data of any other type becomes null here, and Refresh then hides the slot.
            gridData = grid_data as GuidSelectSendHeroItemData;
            this.Refresh();
            // Returns false whatever Refresh returns.
            return false;
        }
        public bool Refresh()
        {
            if (gridData == null)
            {
                gameObject.SetActive(false);
                return false;
            }
            gameObject.SetActive(true);
            // The check box may be cleared here and then set again below from the panel's
            // selection list.
            if (gridData.freshToggle)
            {
                script_btn_check_box.Selected = false;
            }
            UserHero itemData = gridData.userHero;
            if (itemData != null)
            {
                lb_name.text = itemData.Name;
                UICommon.SetHeroNameAddColor(lb_name, itemData.heroRecord, itemData.RawInfo.talent_level);
                UICommon.SetWakeNum(itemData, lb_wake_level);
                lb_combat_power.text = itemData.GetCombatPower().ToString();
                HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(itemData.RawInfo.id);
                // The hero's race indexes both the race icon array and the force name array.
                sp_special_icon.spriteName = Atlas.Sprite.race_icon[hero_record.race];
                lb_special_name.text = DorneLix.Locale.Text.prestige_force[hero_record.race];
                sp_occupation.spriteName = hero_record.occupation_icon;
                sp_quality.spriteName = UICommon.GetAwardRing(6, itemData.RawInfo.id, itemData.RawInfo.star);

                HeroRecord record = TableManager.Instance.hero_.GetRecord(itemData.RawInfo.id);
                if (record != null)
                {
                    tp_hero_icon.SetIcon(record.icon);
                    for (int i = 0; i < script_stars.Count; i++)
                    {
                        // Stars are shown up to the hero's star_max and lit up to its current
                        // star. For example, star_max 5 and Star 3 show five stars with the first
                        // three on.
                        script_stars[i].gameObject.SetActive(i + 1 <= record.star_max);
                        script_stars[i].value = itemData.Star >= i + 1;
                    }
                    grid_stars.repositionNow = true;
                    grid_stars.Reposition();
                }
            }
            GuildSelectSendHeroPanel father_container = UIManager.Instance.GetPanel<GuildSelectSendHeroPanel>();
            if (father_container != null)
            {
                // Selection is keyed by the hero's grid index, the same value OnToggleClick adds
                // and removes.
                if (father_container.SelectHeroList.Contains((int)itemData.RawInfo.grid_index))
                {
                    script_btn_check_box.Selected = true;
                }
                else
                {
                    script_btn_check_box.Selected = false;
                }
            }
            GuildMissionSpecialConditionRecord specialRecord = TableManager.Instance.guild_mission_special_condition_.GetRecord(gridData.conditionId);
            if (specialRecord != null)
            {
                bool recommend = false;
                if(specialRecord != null)
                {
                    int matchId = -1;
                    // Type 0 matches on occupation; any other type matches on race.
                    if (specialRecord.condition_type == 0)
                    {
                        matchId = itemData.heroRecord.occupation;
                    }
                    else
                    {
                        matchId = itemData.heroRecord.race;
                    }

                    for(int i=0;i<specialRecord.condition_id.Count;i++)
                    {
                        // The hero is recommended when one entry matches both its id and its power
                        // threshold at the same index. For example, with ids [2,5], powers
                        // [1000,3000] and a race-5 hero of 3200 power, the tip is shown.
                        if(matchId == specialRecord.condition_id[i] && itemData.GetCombatPower() >= specialRecord.condition_power[i])
                        {
                            recommend = true;
                            break;
                        }
                    }
                    
                }
                // The tip is set only when the record exists; otherwise it keeps its previous
                // state.
                obj_recommend_tips.SetActive(recommend);
            }
            gameObject.SetActive(true);
            return true;
        }

        void OnToggleClick(GameObject go)
        {
            GuildSelectSendHeroPanel father_container = UIManager.Instance.GetPanel<GuildSelectSendHeroPanel>();
            if (father_container == null)
            {
                return;
            }
            //选取或者取消选择
            if (!this.script_btn_check_box.Selected)
            {
                // A hero can be added only while the count is below the cap; at the cap a notice
                // is shown instead.
                if (father_container.SelectHeroList.Count < father_container.max_hero_count)
                {
                    father_container.SelectHeroList.Add((int)gridData.userHero.RawInfo.grid_index);
                    this.script_btn_check_box.Selected = true;
                    // FreshData updates the panel's selected-count label.
                    father_container.FreshData();
                }
                else
                {
                    UIManager.Instance.Notice(Text.send_too_much_hero);
                }
            }
            else
            {
                father_container.SelectHeroList.Remove((int)gridData.userHero.RawInfo.grid_index);
                this.script_btn_check_box.Selected = false;
                father_container.FreshData();
            }
        }
    }
}
