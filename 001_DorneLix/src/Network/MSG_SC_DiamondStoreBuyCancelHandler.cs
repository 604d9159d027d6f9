/*
 * Handles a cancelled diamond purchase reply. The buy-diamond mask is hidden except on China
 * Mobile pay. On success the order's receipt is reset and the receipt store is saved to disk. On
 * failure the receipt store is reloaded from disk.
 */
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.UI;

namespace DorneLix.Network {
	[MessageHandlerAttribute (typeof(proto.MSG_SC_DiamondStoreBuyCancel))]
	public sealed class MSG_SC_DiamondStoreBuyCancelHandler {
		public static int Execute (MSG_SC_DiamondStoreBuyCancel message) {
			if (SDKManager.Instance.GetPayType () != proto.PayType.PAY_TYPE_CHINA_MOBILE) {
				UIManager.Instance.HideCircleLoading (CirclePanel.MaskType.kBuyDiamond);
			}
			
			if (message.ret == proto.ErrorCode.SUCCESS) {
				SDKManager.Instance.ResetReceipt (message.cp_order_id);
				DiskDataManager.Instance.Save (DiskDataManager.DiskDataType.Receipt);
			} else {
				DiskDataManager.Instance.Read (DiskDataManager.DiskDataType.Receipt);
			}
			
			return 0;
		}
	}
}
