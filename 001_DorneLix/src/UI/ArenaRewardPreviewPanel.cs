/*
 * Previews the rewards for one rank record. OnEventSetup builds one GridAward per tf_pos_ holder
 * and hides every matching obj_award entry. ShowAward uses the same slot order as the arena
 * screen: arena coins if positive, then diamonds if positive, then record.award items. Each slot
 * it fills is shown and bound, and its name goes into lb_names at the same index. Only item slots
 * get SetDetailClick. obj_award needs at least as many entries as tf_pos_, since setup indexes it
 * per holder. Slots beyond the available rewards stay hidden.
 */
using System.Collections.Generic;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
	sealed internal class ArenaRewardPreviewPanel : Panel
	{
		public GameObject obj_close;
		public UILabel lb_rank_num;
		public UILabel lb_rank_desc;
		public Transform[] tf_pos_;
		public UILabel[] lb_names;
		public GameObject[] obj_award;

		private List<GridAward> awardList;
		private GameObject gridAwardTemplate;

		public ArenaRewardPreviewPanel()
		{
		}

		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			gridAwardTemplate = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;

			awardList = new List<GridAward>();

			for (int i = 0; i < tf_pos_.Length; ++i)
			{
				awardList.Add(UICommon.InstantiatePrefabToHolder(gridAwardTemplate, tf_pos_[i]).GetComponent<GridAward>());
				obj_award[i].SetActive(false);
			}

			UIEventListener.Get(obj_close).onClick = delegate
			{
				Close();
			};
		}

		private void Close()
		{
			Show = false;
		}

		public void Open(int rank)
		{
			Show = true;
		}

		void ShowAward(ArenaRankAwardRecord record)
		{
			int offset = 0;
			if (record.arena_coin_award > 0)
			{
				obj_award[offset].SetActive(true);
				awardList[offset].BindData(new GridAward.AwardInfo((int)BasicProp.TypeEnum.ITEM_ARENACOIN, 0, record.arena_coin_award));
				awardList[offset].SetAwardName(lb_names[offset]);
				offset++;
			}

			if (record.diamond_award > 0)
			{
				obj_award[offset].SetActive(true);
				awardList[offset].BindData(new GridAward.AwardInfo((int)BasicProp.TypeEnum.ITEM_DIAMOND, 0, record.diamond_award));
				awardList[offset].SetAwardName(lb_names[offset]);
				offset++;
			}

			for (int i = offset; i < obj_award.Length; i++)
			{
				if (record.award.Count > i - offset)
				{
					obj_award[i].SetActive(true);
					awardList[i].SetDetailClick();
					awardList[i].BindData(new GridAward.AwardInfo(record.award[i - offset].type, record.award[i - offset].id, record.award[i - offset].num));
					awardList[i].SetAwardName(lb_names[i]);
				}
			}
		}
	}
}//;
