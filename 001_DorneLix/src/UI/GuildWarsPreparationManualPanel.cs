/*
 * Fills the guild war preparation manual with three lists: reward rows for the guild point
 * ranking, reward rows for the war MVP ranking, and one row per military rank band. Reward rows
 * are read from the rank tables and band rows come from GuildManager. Each list is cloned from a
 * template row into its holder, and the list is then sized by setting its widget height. The
 * reward prefab loaded through OnLoadRes is fetched in OnEventSetup and passed to every reward
 * row, so Open relies on both having run first.
 */
using UnityEngine;
using System.Collections.Generic;


namespace DorneLix.UI
{
    public class GuildWarsPreparationManualPanel : Panel
    {
        public GameObject awardLineItem;
        public GameObject militaryLineItem;
        public Transform rankGuildAwardHoder;
        public UIWidget rankGuildAwardWidget;
        public Transform rankGuildWarMemberHoder;
        public UIWidget rankGuildWarMemberWidget;
        public Transform guildWarMilitaryHoder;
        public UIWidget guildWarMilitaryWidget;

        /// <summary>
        /// Reward square prefab shared by all reward rows; null until OnEventSetup has fetched it.
        /// </summary>
        GameObject awardRes = null;
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            awardRes = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
        }

        public void Open()
        {
            Show = true;

            // The two template rows are active only while rows are cloned from them and are hidden
            // again afterwards, so only the copies stay visible.
            awardLineItem.gameObject.SetActive(true);
            militaryLineItem.gameObject.SetActive(true);

            RefreshRankGuild(table.RankIDType.RANK_ID_GUILD_WAR_POINT);
            RefreshRankGuild(table.RankIDType.RANK_ID_GUILD_WAR_MVP);
            RefreshRankGuildMilitary();

            awardLineItem.gameObject.SetActive(false);
            militaryLineItem.gameObject.SetActive(false);
        }

        /// <summary>
        /// 刷新公会战排行
        /// </summary>
        /// <param name="pRankType">排行类型.</param>
        void RefreshRankGuild(table.RankIDType pRankType)
        {
            Transform holder = null;
            UIWidget holdWidget = null;
            // Each supported ranking has its own holder and widget; any other type logs and draws
            // nothing.
            switch (pRankType)
            {
                case table.RankIDType.RANK_ID_GUILD_WAR_POINT:
                    holder = rankGuildAwardHoder;
                    holdWidget = rankGuildAwardWidget;
                    break;
                case table.RankIDType.RANK_ID_GUILD_WAR_MVP:
                    holder = rankGuildWarMemberHoder;
                    holdWidget = rankGuildWarMemberWidget;
                    break;
                default:
                    Debug.Log("Wrong   parameter");
                    return;
            }

            //获得排行奖励；
            table.RankListRecord rankListRecord = TableManager.Instance.rank_list_.GetRecord((int)pRankType);
            List<table.RankAwardRecord> rankListAwardRecord = new List<table.RankAwardRecord>();
            int index = 0;
            // Reward entries are keyed by the list's award_id plus a running index from 0. Reading
            // stops at the first missing index, so entries after a gap are never shown.
            while (true)
            {
                table.RankAwardRecord temp = TableManager.Instance.rank_award_.GetRecord(DorneLix.TableMetaInfo.RankAwardMeta.get_map_key(rankListRecord.award_id, index));
                if (temp != null)
                {
                    rankListAwardRecord.Add(temp);
                    index++;
                }
                else
                {
                    break;
                }
            }

            for (int i = 0; i < rankListAwardRecord.Count; i++)
            {
                GuildWarsPreparationAwardItem awardItem = UICommon.InstantiatePrefabToHolder(
                    awardLineItem, holder).GetComponent<GuildWarsPreparationAwardItem>();
                // The third argument marks the final row.
                awardItem.BindData(awardRes, rankListAwardRecord[i], i == rankListAwardRecord.Count - 1);
            }

            int itemHeight = (int)(holder.GetComponent<UIGrid>().cellHeight);
            // Height is one cell per row plus half a cell; e.g. 3 rows with a cell height of 40
            // give 3*40 + 20 = 140.
            int panelHeight = rankListAwardRecord.Count * itemHeight + itemHeight / 2;
            holdWidget.height = panelHeight;
            Debug.Log("height---: " + panelHeight);
        }

        /// <summary>
        /// 刷新公会战名次奖励
        /// </summary>
        void RefreshRankGuildMilitary()
        {
            // Expects at least one band, since the extra row is built from the last band's
            // rank_max.
            List<table.GuildWarRankRecord> records = GuildManager.Instance.GetGuildWarRankList();
            // Builds an extra band with military rank 0 that starts right after the last listed
            // rank. For example, after a last band ending at 50 it covers rank 51 only, and it is
            // bound as the last row.
            table.GuildWarRankRecord zero = new table.GuildWarRankRecord();
            zero.military_rank = 0;
            zero.rank_min = records[records.Count-1].rank_max+1;
            zero.rank_max = zero.rank_min;
            records.Add(zero);
            for (int i = 0; i < records.Count; i++)
            {
                var item = UICommon.InstantiatePrefabToHolder(
                    militaryLineItem, guildWarMilitaryHoder).GetComponent<GuildWarsPreparationMilitaryItem>();
                item.BindData(records[i], i == records.Count - 1);
            }

            int itemHeight = (int)(guildWarMilitaryHoder.GetComponent<UIGrid>().cellHeight);
            // Same sizing as the reward lists, with the extra row counted.
            int panelHeight = records.Count * itemHeight + itemHeight / 2;
            guildWarMilitaryWidget.height = panelHeight;
        }
    }
}
