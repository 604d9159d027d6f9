/*
 * Handles the order reply that comes before a diamond payment. The loading mask is hidden, then on
 * success shown again while payment runs, except on China Mobile pay. Examine pay stores an empty
 * receipt for the order and asks the server to check it at once. Other pay types copy role details
 * into the SDK login data and launch the platform payment. In its callback they record a receipt
 * under the order id, save receipts to disk and request a receipt check. Any failure except
 * recharge stop shows an order-failed notice.
 */
using UnityEngine;
using DorneLix.UI;
using proto;
using DorneLix.Locale;
using DorneLix.Util;
using com.adjust.sdk;

namespace DorneLix.Network {
	/// <summary>
	/// Message handler.
	/// </summary>
	[MessageHandlerAttribute (typeof(proto.MSG_SC_DiamondStoreBuyOrder))]
	public sealed class MSG_SC_DiamondStoreBuyOrderHandler {
		/// <summary>
		/// Execute the specified message.
		/// </summary>
		/// <param name="message">Message.</param>
		public static int Execute (MSG_SC_DiamondStoreBuyOrder message) {
		
			if (SDKManager.Instance.GetPayType () != proto.PayType.PAY_TYPE_CHINA_MOBILE) {
				UIManager.Instance.HideCircleLoading (CirclePanel.MaskType.kBuyDiamond);
			}

			if (message.ret == proto.ErrorCode.SUCCESS) {
				//提示购买中，不要操作其他事情
				if (SDKManager.Instance.GetPayType () != proto.PayType.PAY_TYPE_CHINA_MOBILE) {
					UIManager.Instance.ShowCircleLoading (CirclePanel.MaskType.kBuyDiamond);
				}
				//增加审核平台流程
				if (SDKManager.Instance.GetPayType () == proto.PayType.PAY_TYPE_EXAMINE)
				{
					// Here the receipt text is empty and the message id is kept as receiptID. The
					// entry is saved to disk before CheckReceipt runs.
					BaseSDKManager.BuyStoreReceipt tempReceipt = new BaseSDKManager.BuyStoreReceipt ();
					tempReceipt.receipt = string.Empty;
					tempReceipt.receiptID = message.id;
					tempReceipt.isCancel = false;
					SDKManager.Instance.ordercpid_receipt_map.Add (message.cp_order_id, tempReceipt);

					DiskDataManager.Instance.Save (DiskDataManager.DiskDataType.Receipt);
					//发起查询请求
					NetworkManager.Instance.CheckReceipt ();

				}else{
					// These loginRes fields describe the current role and the order. They are
					// filled before LaunchPay reads them. Level, diamond and VIP level are passed
					// as strings, and the party name is empty.
					SDKManager.Instance.loginRes.role_Name = UserManager.Instance.DynamicInfo.name;
					SDKManager.Instance.loginRes.role_Level = UserManager.Instance.DynamicInfo.level.ToString ();
					SDKManager.Instance.loginRes.role_Diamond = UserManager.Instance.DynamicInfo.diamond.ToString ();
					SDKManager.Instance.loginRes.role_VipLevel = UserManager.Instance.DynamicInfo.vip_level.ToString ();
					SDKManager.Instance.loginRes.role_PartyName = string.Empty;
					SDKManager.Instance.loginRes.order_cp_id = message.cp_order_id;
					SDKManager.Instance.loginRes.sdk_params = message.sdk_params;
					if( message.sdk_params != null )
					{
						foreach( string param in message.sdk_params)
						{
							Debug.Log("sdk param: " + param);
						}
					}
					
					SDKManager.Instance.loginRes.order_url = LoginManager.Instance.ChargeCbUrl;
					
					SDKManager.Instance.loginRes.sdk_user_id = LoginManager.Instance.GSNewAccount;
					SDKManager.Instance.loginRes.sdk_app_user_id = NetworkManager.Instance.Guid.ToString ();
					// The flag is cleared before each launch, so a failed callback copies into
					// resultUnknown only a value set during this attempt.
					SDKManager.Instance.payResUnknown = false;
					Debug.Log ("Begin LaunchPay");
					
					Adjust.trackEvent (AdjustToken.GetToken ("adevent_OpenCharge"), "open charge and send msg to google or app store");
					// LaunchPay receives the order count and product id already held in loginRes.
					// Its callback receives the success flag and the receipt string.
					SDKManager.Instance.LaunchPay (delegate(bool success, string receipt)
					                               {
						if (success) {
							if (SDKManager.Instance.GetPayType () == proto.PayType.PAY_TYPE_CHINA_MOBILE){
								// For China Mobile the SDK receipt is replaced by the zone id, the
								// device IMEI and the converted current time, joined by
								// underscores. For example, zone 3, IMEI X and time T give
								// "3_X_T".
								receipt = SDKManager.Instance.loginRes.zone_id + "_"+ DeviceInfoManager.Instance.GetIMEI()+ "_" + TimeHelper.ConvertDateTimeInt(System.DateTime.Now);
							}
							// On success, an existing entry for the same order id is only logged
							// and left as is. Receipts are still saved and the success notice is
							// still shown.
							if (SDKManager.Instance.ordercpid_receipt_map.ContainsKey (message.cp_order_id)){
								Debug.LogError("Error!Please check server,Client already have receipt order_cp_id ="+message.cp_order_id);
							} else {
								BaseSDKManager.BuyStoreReceipt tempReceipt = new BaseSDKManager.BuyStoreReceipt ();
								tempReceipt.receipt = receipt;
								tempReceipt.receiptID = message.id;
								tempReceipt.isCancel = false;
								SDKManager.Instance.ordercpid_receipt_map.Add (message.cp_order_id, tempReceipt);
							}
							DiskDataManager.Instance.Save (DiskDataManager.DiskDataType.Receipt);
							
							UIManager.Instance.Notice (Text.pay_success);
						} else {
							UIManager.Instance.Notice (Text.pay_fail);
							
							// A failed payment is stored as a cancelled receipt that carries the
							// unknown-result flag. It is added only when the order has no entry
							// yet, so an earlier record is not replaced.
							BaseSDKManager.BuyStoreReceipt tempReceipt = new BaseSDKManager.BuyStoreReceipt ();
							tempReceipt.receipt = receipt;
							tempReceipt.receiptID = message.id;
							tempReceipt.isCancel = true;
							tempReceipt.resultUnknown = SDKManager.Instance.payResUnknown;
							if (!SDKManager.Instance.ordercpid_receipt_map.ContainsKey (message.cp_order_id)){
								SDKManager.Instance.ordercpid_receipt_map.Add (message.cp_order_id, tempReceipt);
								DiskDataManager.Instance.Save (DiskDataManager.DiskDataType.Receipt);
							}
						}
						//发起查询请求
						NetworkManager.Instance.CheckReceipt ();
					}
					                             , SDKManager.Instance.loginRes.order_cnt, SDKManager.Instance.loginRes.order_productid, false);
				}
			} else if (message.ret != proto.ErrorCode.ERROR_BUY_DIAMOND_RECHARGE_STOP ) {
				// ERROR_BUY_DIAMOND_RECHARGE_STOP shows no notice here. Every other failure code
				// shows the order-failed notice.
				UIManager.Instance.Notice (Text.pay_order_fail);
			}
			return 0;
		}
	}
}
