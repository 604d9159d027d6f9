/*
 * Shows the heroes the player has already sent to a guild mission. Open takes the mission info
 * message, writes the number of sent heroes to a label and looks up the mission record. It then
 * fills the fixed array of hero items, one item per sent hero. Slots past the end of the list, or
 * whose hero is missing or inactive, are hidden. Finally it lays out the grid and shows the panel.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Util;
using DorneLix;
using proto;
using table;

namespace DorneLix.UI
{
    internal sealed class GuildMissionHerosPanel : Panel
    {
        public GuildSelectSendHeroItem[] heros;
        public UIGrid hero_grid;
        public UILabel lb_hero_num;

        #region 外部生命周期
        protected override void OnEventSetup()
        {

        }
        #endregion
        #region 对外接口
        public void Open(MSG_SC_GuildMissionInfo message)
        {
            // The count is written before the record lookup, so it changes even when the lookup
            // fails and the method returns without showing the panel.
            lb_hero_num.text = message.self_send_hero_list.Count.ToString();
            GuildMissionRecord guild_mission_record = TableManager.Instance.guild_mission_.GetRecord(message.mission_id);
            if (guild_mission_record == null)
            {
                return;
            }

            List<MSG_SC_GuildMissionInfo.SelfSendHeroInfo> self_send_hero_list = message.self_send_hero_list;
            UserHero itemData = null;
            for (int i = 0; i < heros.Length; i++)
            {
                // Only the first heros.Length sent heroes can be shown; any extra entries in the
                // list are ignored.
                heros[i].gameObject.SetActive(self_send_hero_list.Count > i);
                if (self_send_hero_list.Count > i)
                {
                    GuidSelectSendHeroItemData data = new GuidSelectSendHeroItemData();
                    // With freshToggle false, Refresh does not clear the item's check box first.
                    data.freshToggle = false;
                    itemData = HeroManager.Instance.GetUserHero((uint)self_send_hero_list[i].hero_index);
                    if (itemData == null || !itemData.IsActive)
                    {
                        heros[i].gameObject.SetActive(false);
                    }
                    else
                    {
                        data.userHero = itemData;
                        // The mission's special condition id lets the item decide whether to show
                        // its recommend tip.
                        data.conditionId = guild_mission_record.special_condition_id;
                        heros[i].BindData(data);
                    }
                }
            }
            // The grid is repositioned because slots may have been hidden above.
            hero_grid.repositionNow = true;
            hero_grid.Reposition();
            this.Show = true;
        }
        #endregion
    }
}
