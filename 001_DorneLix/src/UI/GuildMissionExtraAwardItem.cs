/*
 * One extra-award row for a mission event. It shows the event name, a not-joined label and the
 * record's add_award items scaled by the reward rate. The owner calls Init with a shared template,
 * then BindData, which creates item slots lazily, reuses them on later calls and hides the spare
 * ones.
 */
using table;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    class GuildMissionExtraAwardItem : MonoBehaviour
    {
        public UILabel lb_name;//额外奖励名称
        public UILabel lb_name_not_take_part;//无法参与奖励
        public UIGrid gr_award_pos;

        private List<GridAward> awardItems = new List<GridAward>();//额外奖励道具
        private GameObject gridAwardTemplate;//奖励道具模板

        public void Init(GameObject objTemplate)
        {
            this.gridAwardTemplate = objTemplate;
        }

        public void BindData(string name , bool ifStart, bool ifTakePart , bool isfinish, int award_rate , GuildMissionAwardRecord record)
        {
            List<GuildMissionAwardStruct.Add_award> add_awards = record.add_award;

            lb_name.text = name;
            // Participation counts only when the event has started and the player joined.
            // Otherwise the not-joined label shows and every item is grayed.
            lb_name_not_take_part.gameObject.SetActive(!(ifStart && ifTakePart));
            for (int i = 0; i < add_awards.Count; i++)
            {
                if (awardItems.Count == i)
                {
                    awardItems.Add(UICommon.InstantiatePrefabToHolder(gridAwardTemplate, gr_award_pos.transform, 1, 0, 0).GetComponent<GridAward>());
                    gr_award_pos.Reposition();
                }

                // Unfinished events preview 1 per item. Finished ones show num times award_rate
                // percent, truncated, with a minimum of 1. Example: num 4 at rate 60 gives 2.4,
                // shown as 2.
                int number = 0;
                if(!isfinish)
                {
                    number = 1;
                }
                else
                {
                    float temp = add_awards[i].num * (award_rate / 100f);
                    number = System.Math.Max((int)temp, 1);
                }
                
                awardItems[i].gameObject.SetActive(true);
                awardItems[i].IfGary = !ifStart || !ifTakePart;
                awardItems[i].BindData(new GridAward.AwardInfo(add_awards[i].type, add_awards[i].id, number));
            }
            for (int i = add_awards.Count; i < awardItems.Count; i++)
            {
                awardItems[i].gameObject.SetActive(false);
            }

            gameObject.SetActive(true);
        }
    }
}
