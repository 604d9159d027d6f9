/*
 * Shows up to four barrel preview awards from a list of show-award records, each icon paired with
 * a name label.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using proto;
namespace DorneLix.UI
{
	public class BarrelPreviewItem : SlotTypeBase
	{
		public UIGrid tf_grid;
		public UILabel[] lb_award_names;
		public UIWidget bg;
		GridAward[] awards;

		public override UIWidget ElementBG
		{
			get
			{
				return bg;
			}
		}

		List<table.BarrelShowAwardRecord> Record
		{
			get
			{
				return GridData as List<table.BarrelShowAwardRecord>;
			}
		}

		public override bool BindData(object data)
		{
			this.GridData = data;
			gameObject.SetActive(false);
			if (Valid)
			{
				gameObject.SetActive(true);
				FreshData();

				return true;
			}
			return false;
		}

		public void InstanciatePrefab(GameObject gridAwardTemplate, float scale)
		{
			// Always builds four award slots, so lb_award_names needs at least four labels; this
			// must run once before BindData.
			awards = new GridAward[4];
			for (int i = 0; i < 4; i++)
			{
				awards[i] = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, tf_grid.transform, scale).GetComponent<GridAward>();
				awards[i].SetDetailClick();
			}
			tf_grid.Reposition();
		}

		void FreshData()
		{
			// Slots past the record count are hidden with their labels; records past the fourth
			// are not drawn.
			for (int i = 0; i < awards.Length; i++)
			{
				awards[i].gameObject.SetActive(i < Record.Count);
				lb_award_names[i].gameObject.SetActive(i < Record.Count);
			}

			for (int i = 0; i < Record.Count; i++)
			{
				if (i < awards.Length)
				{
					GridAward.AwardInfo data = new GridAward.AwardInfo(Record[i].type, Record[i].item_id, Record[i].count);
					awards[i].BindData(data);
					awards[i].SetAwardName(lb_award_names[i], true);
				}
			}
		}
	}
}
