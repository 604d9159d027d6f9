/*
 * Shows a guild mission's special condition. It has up to three required groups, each an
 * occupation or race with a minimum combat power. It also has up to five tiers, each listing the
 * heroes needed per group and a success rate. Open stores the condition id and the sent hero
 * counts and shows the panel, and OnVisible fills everything from the condition table record.
 * Counts that meet the need are drawn with an outline in one color; short counts get no outline
 * and another color.
 */
using UnityEngine;
using proto;
using table;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    internal sealed class GuildMissionSpecialConditionPanel : Panel
    {
        public GameObject obj_close_btn;
        public UIGrid grid;
        public GuildMissionExtraCondition condition;
        public UILabel[] lb_success;

        private List<GuildMissionExtraCondition> conditionList;

        private int _special_condition_id;
        private MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo info_;
        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close_btn).onClick = delegate(GameObject go)
            {
                this.Show = false;
            };
            // The template stays hidden; three copies made from it, named "0" to "2", are the
            // group columns used by OnVisible.
            condition.gameObject.SetActive(false);
            conditionList = new List<GuildMissionExtraCondition>();
            for(int i = 0;i<3;i++)
            {
                GameObject obj_condition = UICommon.InstantiatePrefabToHolder(condition.gameObject, grid.transform);
                obj_condition.name = i.ToString();
                GuildMissionExtraCondition extraCondition = obj_condition.GetComponent<GuildMissionExtraCondition>();
                conditionList.Add(extraCondition);
            }
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // If the record is missing, the columns and tier labels keep their earlier content.
            GuildMissionSpecialConditionRecord record = TableManager.Instance.guild_mission_special_condition_.GetRecord(_special_condition_id);
            if (record == null)
            {
                return;
            }
           
            for(int i=0;i<3;i++)
            {
                // Columns past the number of condition ids are hidden.
                if(i < record.condition_id.Count)
                {
                    // Type 0 labels the column with an occupation, type 1 with a race; any other
                    // type changes no text but still shows the column.
                    if(record.condition_type == 0)
                    {
                        conditionList[i].lb_occuption_or_race.text = DorneLix.Locale.Text.occupation_string[record.condition_id[i]];
                        conditionList[i].lb_combat_power.text = string.Format(DorneLix.Locale.Text.require_combat_power, record.condition_power[i].ToString());
                        conditionList[i].sp_occuption.spriteName = Atlas.Sprite.hero_occupation_icon[record.condition_id[i]];
                        conditionList[i].sp_occuption.gameObject.SetActive(true);
                        conditionList[i].sp_race.gameObject.SetActive(false);
                    }
                    else if(record.condition_type == 1)
                    {
                        conditionList[i].lb_occuption_or_race.text = DorneLix.Locale.Text.prestige_force[record.condition_id[i]];
                        conditionList[i].lb_combat_power.text = string.Format(DorneLix.Locale.Text.require_combat_power, record.condition_power[i].ToString());
                        conditionList[i].sp_race.spriteName = Atlas.Sprite.race_icon[record.condition_id[i]];
                        conditionList[i].sp_occuption.gameObject.SetActive(false);
                        conditionList[i].sp_race.gameObject.SetActive(true);
                        // Race sprites are resized to their native pixel size after the sprite
                        // changes.
                        conditionList[i].sp_race.MakePixelPerfect();
                    }
                    conditionList[i].gameObject.SetActive(true);
                }
                else
                {
                    conditionList[i].gameObject.SetActive(false);
                }
            }
            // The grid is repositioned because some columns may have been hidden.
            grid.Reposition();


            // lb_success and each column's lb_content must have at least five entries, one per
            // tier.
            for (int i = 0; i < 5; i++)
            {
                if(i < record.conditions.Count)
                {
                    bool flag = false;
                    lb_success[i].gameObject.SetActive(true);
                    for(int j = 0;j<3;j++)
                    {
                        conditionList[j].lb_content[i].gameObject.SetActive(true);
                        if(record.conditions[i].need.Count > j)
                        {
                            // The current count for group j comes from send_hero_num and is 0 when
                            // the list is shorter. For example, counts [2,1] against needs [2,2]
                            // show "2/2" as met and "1/2" as short.
                            int cur_num = info_.send_hero_num.Count <= j ? 0 : info_.send_hero_num[j];
                            conditionList[j].lb_content[i].text = cur_num + "/" + record.conditions[i].need[j];
                            if(cur_num < record.conditions[i].need[j])
                            {
                                // flag records that at least one group in this tier falls short of
                                // its need.
                                flag = true;
                            }

                            bool complete = cur_num >= record.conditions[i].need[j];
                            conditionList[j].lb_content[i].effectStyle = complete ? UILabel.Effect.Outline8 : UILabel.Effect.None;
                            Color color = !complete ? new Color(0.568888891f, 0.211764708f, 0.08235294f) : new Color(0.1155556f, 0.905882359f, 1f);
                            conditionList[j].lb_content[i].color = color;
                        }
                        else
                        {
                            conditionList[j].lb_content[i].gameObject.SetActive(false);
                        }
                    }
                    // The rate is shown as a percentage; for example, 0.35 is shown as 35%.
                    lb_success[i].text = (record.conditions[i].rate *100) +"%";
                    // The tier's success label is highlighted only when every group in the tier is
                    // met.
                    lb_success[i].effectStyle = flag ? UILabel.Effect.None : UILabel.Effect.Outline8;
                    Color colorr = !flag ? new Color(0.1155556f, 0.905882359f, 1f) : new Color(0.568888891f, 0.211764708f, 0.08235294f);
                    lb_success[i].color = colorr;
                }
                else
                {
                    lb_success[i].gameObject.SetActive(false);
                    for (int j = 0; j < 3; j++)
                    {
                        conditionList[j].lb_content[i].gameObject.SetActive(false);
                    }
                }
            }
        }
        /// <summary>
        /// Both fields are set before Show, so they are in place when OnVisible reads them.
        /// </summary>
        public void Open(int condition_id, MSG_SC_GuildMissionInfo.MissionSpecialConditionInfo info)
        {
            _special_condition_id = condition_id;
            info_ = info;
            this.Show = true;
        }

    }
}
