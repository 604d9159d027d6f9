/*
 * Fills the guild-war reward panel from tables. Open looks up the rank-list record for guild war
 * points and fetches its award record at map key (award_id, 0). It then binds one reward per grid,
 * and grids past the award count get null.
 */
using UnityEngine;
using DorneLix;
using System.Collections.Generic;
using DorneLix.Evteno;
using DorneLix.Table;
using DorneLix.Network;

namespace DorneLix.UI
{
    public class GuildWarsAwardPanel : Panel
    {
        /// <summary>
        /// 每个grid设置类型和物品，按钮绑定了奖励tip弹框
        /// </summary>
        public List<GridAwardSquare> awardList;

        protected override void OnLoadRes()
        {
        }

        protected override void OnEventSetup()
        {
        }

        public void Open()
        {
            Show = true;

            // The rank-list record only supplies award_id, which get_map_key combines with 0 to
            // find the award record.
            table.RankListRecord rlr = TableManager.Instance.rank_list_.GetRecord((int)table.RankIDType.RANK_ID_GUILD_WAR_POINT);

            var award_record = TableManager.Instance.rank_award_.GetRecord(TableMetaInfo.RankAwardMeta.get_map_key(rlr.award_id, 0));
            var award_count = award_record.award.Count;

            for(int i = 0;i < awardList.Count;i ++)
            {
                var grid = awardList[i];
                GridAward.AwardInfo gai = null;
                // Example: with 5 grids and 3 awards, grids 0-2 get an AwardInfo built from type,
                // id and num, and grids 3-4 receive null.
                if(i < award_count)
                {
                    var awardInfo = award_record.award[i];
                    gai = new GridAward.AwardInfo(awardInfo.type, awardInfo.id, awardInfo.num);
                }
                else
                {
                    gai = null;
                }
                
                grid.BindData(gai);
            }
            
            Debug.Log("Award----" + award_record.award[0].num);
        }
    }
}
