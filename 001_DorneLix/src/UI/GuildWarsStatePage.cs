/*
 * Shows the guild ranking on the guild war state page along with the details of the selected
 * guild. A ranking message is stored and turned into one RankData per entry for an infinite scroll
 * list. That list is set up only once and sorts the player's own guild first, then the rest by
 * rank. Clicking a row, and the first row after each refresh, moves the highlight and fills the
 * detail labels. When the row has guild info, it also asks GuildManager for that guild's best
 * members, and RefreshHeros then fills the member slots from the list it is given.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Table;
using System;

namespace DorneLix.UI
{
    public class GuildWarsStatePage : MonoBehaviour
    {

        public UISprite icon;
        public UILabel guildName;
        public UILabel guildID;
        public UILabel guildIntegral;
        public UILabel guildRank;
        public UILabel guildPlayTimes;
        public UILabel guildWinProbability;
        public GuildWarsStateGuildHeroItem[] playerItems;
        public ContainerScrollView containerScrollView;
        public GameObject guildItem;
        public GameObject selected;
        [HideInInspector]
        public GameObject gridMainHeroTemp;

        private List<RankInfo> rank_info_list = new List<RankInfo>();

        /// <summary>
        /// Set after the scroll view's first setup so later messages reuse it.
        /// </summary>
        private bool have_infinte_rank_guild;
        private MSG_SC_RankList rank_message_;
        /// <summary>
        /// Rank of the highlighted row, copied from its data on each selection.
        /// </summary>
        public int selectedRankNum = 0;

        public void HandlerRankingMessage(proto.MSG_SC_RankList message)
        {
            rank_message_ = message;
            rank_info_list = message.rank_list;
            ShowData();

        }

        /// <summary>
        /// Scroll setup runs even before any message has arrived; data is built only from a stored
        /// message whose rank_id has a rank list record.
        /// </summary>
        void ShowData()
        {

            //2.构造排行数据
            if (!have_infinte_rank_guild)
            {
                containerScrollView.Init(guildItem, 1f, 0, 0);
                containerScrollView.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackGuild;
                containerScrollView.InfiniteElemenetSortFunc = InfiniteElementSort;
                containerScrollView.SetInfiniteMode();
                have_infinte_rank_guild = true;
            }

            if (rank_message_ == null)
            {
                return;
            }

            table.RankListRecord record = TableManager.Instance.rank_list_.GetRecord(rank_message_.rank_id);
            if (record == null)
            {
                return;
            }
            // The table decides per ranking whether rows get an icon name or the localized content
            // text, and all rows share that choice.
            bool hasIcon = record.if_icon > 0;
            string info = hasIcon ? record.icon : StringTable.getValue(record.content);

            List<object> dataList = new List<object>();
            for (int i = 0; i < rank_message_.rank_list.Count; ++i)
            {
                RankData rdata = new RankData(rank_message_.rank_list[i],
                                                     info,
                                                     rank_message_.rank_list[i].rank,
                                                     hasIcon,
                                                     record, i, proto.RankQueryType.RANK_QUERY_GUILD);
                dataList.Add(rdata);
            }

            containerScrollView.SetDataList(dataList);
            OpenGuildClick(containerScrollView.GetFirstItem());
        }
        int InfiniteElementSort(object x, object y)
        {
            RankData dataX = x as RankData;
            RankData dataY = y as RankData;

			// Sort key is 0 for the player's own guild and otherwise the guild's rank, with rank 0
			// treated as 9999. E.g. the own guild at rank 5, a guild at rank 1 and an unranked
			// guild get keys 0, 1 and 9999 and sort in that order.
			int X = (GuildManager.Instance.GuildGuid() != dataX.info.guid) ? ((dataX.info.rank != 0) ? dataX.info.rank : 9999) : 0;
			int Y = (GuildManager.Instance.GuildGuid() != dataY.info.guid) ? ((dataY.info.rank != 0) ? dataY.info.rank : 9999) : 0;

			return X.CompareTo(Y);
        }

        void InfiniteElementNewCallbackGuild(ContainerElementTypeBase element)
        {
            // Each new row gets this page's click handler so that clicking it selects it.
            RankingGuildItem guildItem = (RankingGuildItem)element;
            if (guildItem != null)
            {
                guildItem.BtnClick = OpenGuildClick;
            }
        }

        void OpenGuildClick(GameObject go)
        {

            if (go == null)
            {
                return;
            }
            // The clicked object may be a child of the row, so the row is searched for from there
            // upward.
            RankingGuildItem guildItem = go.GetComponentInParent<RankingGuildItem>();
            if (guildItem != null)
            {
                ResetSelectedLightposition(guildItem.gameObject);
                ShowSelectedGuildDetail(guildItem.Data);
				// Without guild info, no best-member request is sent.
				if(guildItem.Data.info.guid_info == null)
					return;
				
				GuildManager.Instance.SendMSG_CS_GuildWarBestMember(guildItem.Data.info.guid_info.guild_id);
            }
        }

        /// <summary>
        /// 重置高亮位置
        /// </summary>
        /// <param name="go"></param>
        private void ResetSelectedLightposition(GameObject go)
        {
            RankingGuildItem guildItem = go.GetComponentInParent<RankingGuildItem>();
            if (guildItem != null)
            {
                selectedRankNum = guildItem.Data.rank;
                selected.SetActive(true);
                // The single highlight object is reparented under the selected row at its origin,
                // so it moves with that row.
                selected.gameObject.transform.parent = go.transform;
                selected.gameObject.transform.localPosition = Vector3.zero;
            }
            else
            {
                selected.SetActive(false);
            }
        }

        /// <summary>
        /// 展示选中公会的信息
        /// </summary>
        /// <param name="rankData"></param>
        public void ShowSelectedGuildDetail(RankData rankData)
        {
			guildRank.text = rankData.rank.ToString ();

            // Rank is always shown; the other labels are updated only when guild info exists and
            // otherwise keep the previous guild's values.
            if(rankData.info.guid_info == null)
                return;

            icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName ((int)rankData.info.guid_info.sign);
			guildName.text = rankData.info.guid_info.name;
			guildID.text = rankData.info.guid_info.guild_id.ToString ();
			guildIntegral.text = rankData.info.guid_info.war_point.ToString ();
			guildPlayTimes.text = rankData.info.guid_info.war_join_times.ToString ();
			guildWinProbability.text = GuildManager.Instance.GuildWarWinPossoble(rankData.info.guid_info.war_win_times, rankData.info.guid_info.war_join_times);
        }

        /// <summary>
        /// 刷新公会英雄列表
        /// </summary>
        public void RefreshHeros(List<GuildMemberInfo> member_infos)
        {
            // Every slot gets its hero square first. Slots beyond the member count are refreshed
            // with null and show an empty hero square.
            for (int i = 0; i < playerItems.Length; i++)
            {
                playerItems[i].CloneHeroMain(gridMainHeroTemp);
                if (i < member_infos.Count)
                {
                    playerItems[i].RefreshHero(member_infos[i]);
                }
                else
                {
                    playerItems[i].RefreshHero(null);
                }
            }
        }
    }
}
