/*
 * Shows one barrel award with its name coloured for that award. InstanciatePrefab must create the
 * award icon before BindData, which draws only valid data and returns whether it was valid.
 */
using UnityEngine;
using proto;
using table = global::DorneLix.TableMetaInfo;
namespace DorneLix.UI
{
	public class BarrelGetAwardItem : SlotTypeBase
	{
		public UnityEngine.Transform tf_pos;
		public UILabel lb_name;
		GridAward award_;

		public GridAward.AwardInfo AwardData
		{
			get
			{
				return GridData as GridAward.AwardInfo;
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

		public void InstanciatePrefab(GameObject gridAwardTemplate,float scale)
		{
			award_ = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, tf_pos, scale).GetComponent<GridAward>();
			award_.SetDetailClick();
		}

		void FreshData()
		{
			award_.BindData(AwardData);
			lb_name.text = award_.GetGridAwardName();
			UICommon.SetAwardColor(AwardData, lb_name);
		}
	}
}
