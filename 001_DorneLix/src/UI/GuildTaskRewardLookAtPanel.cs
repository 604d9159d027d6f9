/*
 * Shows the rewards for one guild mission from a server award-list message and lets the player ask
 * to claim them. Open stores the message and mission id, sets the title from the mission table,
 * then RefreshAwards clears earlier award grids and fills two rows of holders, split by each
 * award's source value. The claim button sends the stored mission id to the server, and
 * CancelGetAward swaps in the gray button and hides the panel. The grid prefab must be loaded by
 * OnLoadRes before OnEventSetup fetches it.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using DorneLix.Network;

namespace DorneLix.UI
{
	public class GuildTaskRewardLookAtPanel : Panel 
	{
		public UILabel task_name;
		public List<Transform> award_hoders_things;
		public List<UILabel> award_names_things;
		public List<Transform> award_hoders_added;
		public List<UILabel> award_names_added;
		public GameObject close_btn;
		public GameObject get_award_btn;
		public GameObject get_award_btn_gray;
		
		GameObject award_item;
		
		/// <summary>
		/// Set by Open and read by OnGetAwardBtnClick, so a claim always uses the mission that was
		/// opened last.
		/// </summary>
		int _mission_id;

		MSG_SC_GuildMissionAwardList message_;
		
		protected sealed override void OnEventSetup ()
		{
			award_item = GetLoadRes ("Prefabs_UI/Common/grid_award") as GameObject;
			UIEventListener.Get (close_btn).onClick += OnCloseBtnClick;
			UIEventListener.Get (get_award_btn.gameObject).onClick += OnGetAwardBtnClick;
			// Each setup starts with the active claim button showing; only CancelGetAward swaps in
			// the gray one.
			get_award_btn.gameObject.SetActive(true);
			get_award_btn_gray.gameObject.SetActive(false);
		}
		protected override void OnLoadRes ()
		{
			AddLoadRes ("Prefabs_UI/Common/grid_award",ResourceManager.AssetType.UI);
		}

		public void Open(MSG_SC_GuildMissionAwardList message)
		{
			Show = true;
			message_ = message;
			_mission_id = message.mission_id;
			
			// When the table has no record for the mission, the title label keeps whatever text it
			// had before.
			table.GuildMissionRecord Record = TableManager.Instance.guild_mission_.GetRecord(_mission_id);
			if(Record != null)
			{
				task_name.text = string.Format(Text.guild_award_name, StringTable.getValue(Record.name));
			}
		
			RefreshAwards ();	
		}
		
		void OnCloseBtnClick(GameObject go)
		{
			Close ();
		}

		public void Close ()
		{
			Show = false;
		}
		
		void OnGetAwardBtnClick(GameObject go)
		{
			MSG_CS_GuildMissionAward message = new MSG_CS_GuildMissionAward ();
			message.mission_id = _mission_id;
			NetworkManager.Instance.SendMessage (message, true);
		}

		public void CancelGetAward()
		{
			get_award_btn.gameObject.SetActive(false);
			get_award_btn_gray.gameObject.SetActive(true);
			Close();
		}
		
		void RefreshAwards()
		{
			// index and index2 count separately, so each row fills its holders from slot 0 in the
			// order its awards appear in the message.
			int index = 0;
			int index2 = 0;
			for(int j = 0;j<award_names_things.Count ; j++)
			{
				// All name labels are hidden first and only the ones for slots filled below are
				// shown again, so unused slots stay blank.
				award_names_things[j].gameObject.SetActive(false);
			}
			for(int j = 0;j<award_names_added.Count ; j++)
			{
				award_names_added[j].gameObject.SetActive(false);
			}
			// Award items from the previous list are removed before the new ones are added.
			ClearAwardItems(award_hoders_things);
			ClearAwardItems(award_hoders_added);
			for(int i = 0;i<message_.awards.Count ; i++)
			{
				// Awards with source 7 fill the first row and awards with source 8 fill the
				// second; awards with any other source are not shown. For example, sources [8, 7,
				// 8] put one grid in award_hoders_things[0] and two grids in award_hoders_added[0]
				// and [1].
				if (message_.awards[i].source == 7)
				{
					GridAward grid = UICommon.InstantiatePrefabToHolder(award_item, award_hoders_things[index]).GetComponent<GridAward>();
					grid.BindData(new GridAward.AwardInfo(message_.awards[i].type,message_.awards[i].id,message_.awards[i].num));
					award_names_things[index].gameObject.SetActive(true);
					award_names_things[index].text = UICommon.GetAwardName(message_.awards[i].type,message_.awards[i].id);
					index ++;
				}
				else if(message_.awards[i].source == 8)
				{
					GridAward grid = UICommon.InstantiatePrefabToHolder(award_item, award_hoders_added[index2]).GetComponent<GridAward>();
					grid.BindData(new GridAward.AwardInfo(message_.awards[i].type,message_.awards[i].id,message_.awards[i].num));
					award_names_added[index2].gameObject.SetActive(true);
					award_names_added[index2].text = UICommon.GetAwardName(message_.awards[i].type,message_.awards[i].id);
					index2 ++;
				}
			}
		}

		private void ClearAwardItems(List<Transform> holders)
		{
			for(int j = 0;j<holders.Count ; j++)
			{
				// Passing true also finds inactive grids, so hidden ones are cleared too.
				GridAward[] grids = holders[j].GetComponentsInChildren<GridAward>(true);
				for(int k = 0;k<grids.Length ; k++)
				{
					// Destroy only takes effect at the end of the frame, so detaching first takes
					// the old grid out of the holder at once, before RefreshAwards adds the new
					// grids.
					grids[k].transform.parent = null;
					GameObject.Destroy(grids[k].gameObject);
				}
			}
		}
	}
}
