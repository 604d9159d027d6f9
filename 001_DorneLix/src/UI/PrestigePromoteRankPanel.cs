/*
 * Shows the step from the previous world prestige rank to the current one: both rank names, both
 * icons and the current rank's attribute bonus. OnVisible caches the player's world prestige and
 * the rank table. Open shows the panel, then FreshData draws from those cached values.
 */
using System.Collections.Generic;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class PrestigePromoteRankPanel : Panel
    {
        public UILabel[] lb_rank_name;

        public UISprite[] sp_rank_;

        public UILabel lb_attr_desc;

        public UILabel lb_attr_num;

        public UnityEngine.GameObject obj_close;

        /// <summary>
        /// Stays -1 until OnVisible reads the real value.
        /// </summary>
        int current_prestige = -1;

        List<PrestigeRankRecord> rank_record = new List<PrestigeRankRecord>();

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close).onClick = (go)=>
            {
                Show = false;
            };
        }

        protected override void OnVisible()
        {
            current_prestige = PrestigeManager.Instance.WorldPrestige;
            rank_record = TableManager.Instance.prestige_rank_.RecordList;
        }

        public void Open()
        {
            Show = true;
            FreshData();
        }

        /// <summary>
        /// Looks for the rank whose [prestige_min, prestige_max) range holds the current prestige.
        /// Nothing changes when that rank is the first one or when no range matches. bgname is
        /// updated after the check, so it holds the last non-empty icon among earlier ranks.
        /// Example: icons a, empty, c with prestige in the third rank give sprite 0 = a and sprite
        /// 1 = c.
        /// </summary>
        public void FreshData()
        {
            var bgname = string.Empty;

            for (int i = 0; i < rank_record.Count; i++)
            {
                if(current_prestige >= rank_record[i].prestige_min
                    && current_prestige <rank_record[i].prestige_max)
                {
                    var pre = i - 1;
                    if(pre >= 0)
                    {
                        lb_rank_name[0].text = StringTable.getValue(rank_record[pre].name);
                        lb_rank_name[1].text = StringTable.getValue(rank_record[i].name);
                        sp_rank_[0].spriteName = bgname; ;
                        // If the current rank has no icon of its own, it falls back to the
                        // inherited one.
                        sp_rank_[1].spriteName = rank_record[i].icon != null && rank_record[i].icon != string.Empty ? rank_record[i].icon : bgname;
                       
                        SetAttr(rank_record[i]);
                    }
                }

                if (rank_record[i].icon != null && rank_record[i].icon != string.Empty)
                {
                    bgname = rank_record[i].icon;
                }
            }
        }

        /// <summary>
        /// Only the first bonus entry is shown. A negative id means all attributes; otherwise the
        /// id indexes the attribute name list. A hero_attr_add_type of 1 adds a percent sign after
        /// the value.
        /// </summary>
        void SetAttr(PrestigeRankRecord Record)
        {
            var attr_type = string.Empty;
            var add = Record.hero_attr_add;
            if (add[0].id < 0)
            {
                attr_type = string.Format(Locale.Text.prestige_upgrade_rank_all);
            }
            else
            {
                attr_type = string.Format(Locale.Text.prestige_upgrade_rank, Locale.Text.basic_property_up_names[add[0].id]);
            }
            lb_attr_desc.text = attr_type;

         

            lb_attr_num.text = string.Format(Locale.Text.prestige_upgrade_value, add[0].value, Record.hero_attr_add_type == 1 ? "%" : string.Empty);
        }
    }
}
