/*
 * Completes a diamond purchase reply. On failure it reloads the saved receipts from disk and
 * stops. On success it reports revenue to Adjust using the table price and hides the purchase mask
 * except on China Mobile pay. It then refreshes the visible recharge or activity panels, and last
 * it resets the order's receipt and saves the receipt store.
 */
using UnityEngine;
using proto;
using DorneLix.Table;
using DorneLix.UI;
using com.adjust.sdk;

namespace DorneLix.Network {
	[MessageHandlerAttribute (typeof(proto.MSG_SC_DiamondStoreBuy))]
	public sealed class MSG_SC_DiamondStoreBuyHandler {
		public static int retry = 0;

		/// <summary>
		/// Execute the specified message.
		/// </summary>
		/// <param name="message">Message.</param>
		public static int Execute (MSG_SC_DiamondStoreBuy message) {
			//消息回应失败
			if (message.ret != proto.ErrorCode.SUCCESS) {
				DiskDataManager.Instance.Read (DiskDataManager.DiskDataType.Receipt);
				return 0;
			} else {
				// Revenue tracking is skipped for a negative diamond id and for an id with no
				// table record.
				if (message.diamond_id >= 0) {
					table.StoreDiamondRecord rec = TableManager.Instance.store_diamond_.GetRecord (message.diamond_id);
					if (rec != null) {
						Adjust.trackEventSetRevenue (AdjustToken.GetToken ("adevent_TotalCharge"), (double)rec.price, string.Empty, "charge success");
					}
				}
				if (SDKManager.Instance.GetPayType () != proto.PayType.PAY_TYPE_CHINA_MOBILE) {
					UIManager.Instance.HideCircleLoading (CirclePanel.MaskType.kBuyDiamond);
				}

				//更新充值返利
				if (UIManager.Instance.IsPanelVisible<RechargePanel> ()) {
					UIManager.Instance.GetPanel<RechargePanel> ().RefreshVipAddDiamond ();
					UIManager.Instance.GetPanel<RechargePanel> ().RefreshBuyHoder ();
				}
				// The activity panel is refreshed only when the recharge panel is not visible.
				// Pages 22 and 24 get tab and page refreshes. Page 24 also sets the month-card
				// fields to 0 and -1.
				if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel> () && !UIManager.Instance.IsPanelVisible<RechargePanel> ()) {
					ActivityNormalPanel panel = UIManager.Instance.GetPanel<ActivityNormalPanel> ();
					int currentID = panel.GetCurrentPageID ();
					if (currentID == 22 || currentID == 24) {
						panel.RefreshTab(false, false);
						panel.FreshCurrentPage ();				
					}
					if( currentID == 24)
					{
						panel.RefreshTab(false, false);
						ActivityManager.Instance.buy_month_card_old_last_day = 0;
						ActivityManager.Instance.buy_month_card_id = -1;
					}
				}
				//充值以后需要清除验证
				SDKManager.Instance.ResetReceipt (message.cp_order_id);
				DiskDataManager.Instance.Save (DiskDataManager.DiskDataType.Receipt);
			}
			
			return 0;
		}
	}
}
