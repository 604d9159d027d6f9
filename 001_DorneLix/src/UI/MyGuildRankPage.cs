/*
 * Shows a guild ranking from a rank-list server message in an infinite container, with the details
 * of the selected entry in a MyGuildSameInformation pane. HandlerRankingMessage stores the message
 * and calls FreshRankList. FreshRankList sets up the container once, wraps each entry in RankData
 * with a header from the rank_list table, and selects the first item. The player's own guild sorts
 * first; clicking an item moves the shared highlight and records its rank in selectedRankNum.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using proto;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class MyGuildRankPage : MonoBehaviour
    {
		#region FIELDS
		public MyGuildSameInformation sameInformation;

		public ContainerScrollView _rank_slot_container;

		public GameObject obj_rank_guild_item;
		
		public GameObject selected;

		private bool have_infinte_rank_guild = false;

		/// <summary>
		/// Latest ranking message; FreshRankList stops after the container setup until one has
		/// arrived.
		/// </summary>
		private MSG_SC_RankList rank_message_;

		private List<RankInfo> rank_info_list= new List<RankInfo>();

		//权宜之计
		public int selectedRankNum = 0;

		#endregion

		#region METHODS
		public void HandlerRankingMessage(MSG_SC_RankList message)
		{
			rank_message_ = message;
			rank_info_list = message.rank_list;

			FreshRankList();
		}

		public void FreshRankList()
		{
			//无限背包
			if (!have_infinte_rank_guild)
			{
				this._rank_slot_container.Init(obj_rank_guild_item, 1f, 0, 0);
				this._rank_slot_container.InfiniteElementNewCallbackEvent = new ContainerScrollView.InfiniteElementNewCallback(this.InfiniteElementNewCallbackGuild);
				this._rank_slot_container.InfiniteElemenetSortFunc = new Comparison<object>(InfiniteElementSort);
				this._rank_slot_container.SetInfiniteMode();
				have_infinte_rank_guild = true;
			}

			if (rank_message_ == null)
			{
				return;
			}
			
			RankListRecord rank_list_record = TableManager.Instance.rank_list_.GetRecord(rank_message_.rank_id);
			// A rank_id with no table record leaves the previous list on screen.
			if (rank_list_record == null) {return;}
			
			// Chooses whether the header is the record's icon name or its localized content
			// string.
			bool if_icon = rank_list_record.if_icon > 0;
			string head_content = if_icon ? rank_list_record.icon : StringTable.getValue(rank_list_record.content);
			
			List<object> t_datalist = new List<object>();
			
			for (int i=0;i<rank_message_.rank_list.Count;i++)
			{
				// Every entry shares the same header and record; i is the entry's position in the
				// message list.
				RankData rank_data = new RankData(rank_message_.rank_list[i], head_content, rank_message_.rank_list[i].rank, if_icon, rank_list_record, i, RankQueryType.HERO_SCORE);						
				t_datalist.Add(rank_data);
			}
			
			this._rank_slot_container.SetDataList(t_datalist);

			OpenGuildClick(this._rank_slot_container.GetFirstItem());
		}

		/// <summary>
		/// Looks for RankingGuildItem on go or its parents; without one the highlight is hidden.
		/// </summary>
		void ResetSelectedLightposition(GameObject go)
		{
			RankingGuildItem rankingGuildItem = go.GetComponentInParent<RankingGuildItem>();
			if (rankingGuildItem != null)
			{
				selectedRankNum = rankingGuildItem.Data.rank;
				selected.SetActive(true);
				selected.gameObject.transform.parent = go.transform;
				selected.gameObject.transform.localPosition = Vector3.zero;
			}
			else
			{ 
				selected.SetActive(false);
			}
		}
		#region 公会列表
		private void InfiniteElementNewCallbackGuild(ContainerElementTypeBase element)
		{
			RankingGuildItem item = element as RankingGuildItem;
			if (item != null)
			{
				item.BtnClick = OpenGuildClick;
			}
		}
		
		void OpenGuildClick(GameObject go)
		{
			RankingGuildItem rankingGuildItem = go.GetComponentInParent<RankingGuildItem>();
			if (rankingGuildItem != null)
			{
				ResetSelectedLightposition(rankingGuildItem.gameObject);
				sameInformation.ShowData(rankingGuildItem.Data);
			}
		}	
		
		/// <summary>
		/// The player's own guild is compared as rank 0, so it sorts ahead of all others; the rest
		/// follow in ascending rank. Example: own guild at rank 7 against rank 1 compares 0 with 1,
		/// so it goes first.
		/// </summary>
		private int InfiniteElementSort(object x, object y)
		{
			RankData xRankData = x as RankData;
			RankData yRankData = y as RankData;

			int xRank = GuildManager.Instance.GuildGuid() != xRankData.info.guid ? xRankData.info.rank : 0;
			int yRank = GuildManager.Instance.GuildGuid() != yRankData.info.guid ? yRankData.info.rank : 0;

			return xRank.CompareTo(yRank);
		}
		#endregion
		#endregion
    }
}
