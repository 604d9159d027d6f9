/*
 * Shows one recharge-return reward row from a ReturnItemAdapter. The award grid is greyed when the
 * award cannot be claimed, and the name label gets the default brown colour with no effect when it
 * can. The row then shows either the claimable background or the already-claimed mark.
 */
using DorneLix.Table;
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.UI
{
	public class SlotRechargeReturnItem : SlotTypeBase
	{
		public GridAward 			grid_award;
		public UILabel				award_name;
		public UISprite				get_yet_sprite;
		public GameObject			can_get_bg;

		public ReturnItemAdapter return_item_adapter
		{
			get
			{
				return GridData as ReturnItemAdapter;
			}
		}

		public override bool BindData(object grid_data)
		{
			GridData = grid_data;

			gameObject.SetActive(false);
			// An invalid binding leaves the row hidden and returns false.
			if (Valid == false) return false;
			gameObject.SetActive(true);

			RefreshData();

			return true;
		}

		void RefreshData()
		{
			grid_award.IfGary = return_item_adapter.get_award_type == eGetAward.can_not_get;
			grid_award.BindData(new GridAward.AwardInfo(2, 1, return_item_adapter.award_num));
			UICommon.SetName(grid_award, award_name);

			if (return_item_adapter.get_award_type == eGetAward.can_get)
			{
				award_name.color = ColorConst.brown_default_color;
				award_name.effectStyle = UILabel.Effect.None;
			}

			can_get_bg.gameObject.SetActive(return_item_adapter.get_award_type == eGetAward.can_get);
			get_yet_sprite.gameObject.SetActive(return_item_adapter.get_award_type == eGetAward.has_get);
		}
	}
}
