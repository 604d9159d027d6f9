/*
 * Converts in-memory game state to and from protobuf messages, one class per saved record, each
 * with a static parse that reads a loaded message and a generate that builds the message to save.
 * Each parse casts the incoming IExtensible to its own message type, and each class handles null
 * or wrong-typed input its own way. ShareGlobal and TransportFriend keep the message object itself
 * in a static field, so generate hands back whatever parse last stored. FunctionRedPoint and
 * StoreReceipt instead move entries between the message and collections on UserManager and
 * SDKManager.
 */
using disk_data;
using UnityEngine;

namespace DorneLix
{
	public class FunctionRedPoint {
		/// <summary>
		/// Null or wrong-typed input falls back to an empty message, so the list ends up empty
		/// rather than untouched.
		/// </summary>
		public static void parse(ProtoBuf.IExtensible data)
		{
			disk_data.FunctionRedPoint storeReceiptData = data as disk_data.FunctionRedPoint;
			if (storeReceiptData == null) {
				storeReceiptData = new disk_data.FunctionRedPoint ();
			}
			// Cleared first so ids from an earlier load do not survive alongside the new ones.
			UserManager.Instance.NewFunctionOpens.Clear ();
			for (int storeReceiptIndex = 0; storeReceiptIndex < storeReceiptData.function_id.Count; ++storeReceiptIndex) {
				UserManager.Instance.NewFunctionOpens.Add (storeReceiptData.function_id[storeReceiptIndex]);
			}
		}

		public static ProtoBuf.IExtensible generate()
		{
			disk_data.FunctionRedPoint functionRedPoint = new disk_data.FunctionRedPoint ();
			for (int storeReceiptIndex = 0; storeReceiptIndex < UserManager.Instance.NewFunctionOpens.Count; ++storeReceiptIndex) {
				functionRedPoint.function_id.Add (UserManager.Instance.NewFunctionOpens[storeReceiptIndex]);
			}
			return functionRedPoint;
		}
	}

	public class ShareGlobal
	{
		/// <summary>
		/// Starts as an empty message so HaveRecord and the generate method work before any parse.
		/// </summary>
		public static disk_data.ShareGlobal disk_share_global_ = new disk_data.ShareGlobal();

		public static void DiskDataParseGlobalShare(ProtoBuf.IExtensible data)
		{
			disk_data.ShareGlobal globalData = data as disk_data.ShareGlobal;
			if (globalData != null) {
				// A null or wrong-typed message keeps the previous instance instead of resetting
				// it.
				ShareGlobal.disk_share_global_ = globalData;
			}
		}

		public static ProtoBuf.IExtensible DiskDataGenerateGlobalShare()
		{
			// Returns the live static instance, so changes made after this call still reach the
			// same object.
			return ShareGlobal.disk_share_global_;
		}

		public static bool HaveRecord{ get { return ShareGlobal.disk_share_global_.account_history_list.Count > 0;} }

	}

	public class StoreReceipt
	{
		public static StoreReceiptList store_receipt_list = new StoreReceiptList();

		public static void parse(ProtoBuf.IExtensible data)
		{
			// Cleared before the cast, so even a missing or wrong-typed receipt file leaves the
			// map empty.
			SDKManager.Instance.ordercpid_receipt_map.Clear();
			StoreReceiptList storeReceiptData = data as StoreReceiptList;
			if (storeReceiptData != null && storeReceiptData.storereceipt_list!=null) {
				for(int storeReceiptIndex=0; storeReceiptIndex< storeReceiptData.storereceipt_list.Count; ++storeReceiptIndex)
				{
					BaseSDKManager.BuyStoreReceipt receipt=new BaseSDKManager.BuyStoreReceipt();
					receipt.receipt=storeReceiptData.storereceipt_list[storeReceiptIndex].receipt;
					receipt.receiptID=storeReceiptData.storereceipt_list[storeReceiptIndex].receipt_id;
					receipt.isCancel=storeReceiptData.storereceipt_list[storeReceiptIndex].is_cancel;
					receipt.resultUnknown=storeReceiptData.storereceipt_list[storeReceiptIndex].is_unknown;
					// On a duplicate order_cp_id the first record wins; for example, two records
					// keyed "A" leave only the first in the map and log a warning.
					if(!SDKManager.Instance.ordercpid_receipt_map.ContainsKey(storeReceiptData.storereceipt_list[storeReceiptIndex].order_cp_id))
					{
					SDKManager.Instance.ordercpid_receipt_map.Add(storeReceiptData.storereceipt_list[storeReceiptIndex].order_cp_id,receipt);
					}
					else
					{
						Debug.LogWarning("ordercpid_receipt_map already have "+ storeReceiptData.storereceipt_list[storeReceiptIndex].order_cp_id);
					}
				}
			}
			else
			{
				Debug.Log("No Receipt file");
			}
			
		}
		
		public static ProtoBuf.IExtensible generate()
		{
			StoreReceiptList storeReceipt = new StoreReceiptList();
			// Writes one disk record per map key, in the dictionary's enumeration order.
			foreach(string key in SDKManager.Instance.ordercpid_receipt_map.Keys)
			{
				disk_data.StoreReceipt receipt=new disk_data.StoreReceipt();
				receipt.receipt=SDKManager.Instance.ordercpid_receipt_map[key].receipt;
				receipt.receipt_id=SDKManager.Instance.ordercpid_receipt_map[key].receiptID;
				receipt.order_cp_id=key;
				receipt.is_cancel=SDKManager.Instance.ordercpid_receipt_map[key].isCancel;
				receipt.is_unknown=SDKManager.Instance.ordercpid_receipt_map[key].resultUnknown;
				storeReceipt.storereceipt_list.Add(receipt);
			}
			
			return storeReceipt;
		}
	}
		
	public class TransportFriend
	{
		public static TransportFriendData disk_transport_friend = new TransportFriendData();
		
		public static void parse(ProtoBuf.IExtensible data)
		{
			TransportFriendData transportFriendData = data as TransportFriendData;
			if ( transportFriendData != null)
			{
				// Follows the same keep-previous rule as ShareGlobal on null or wrong-typed input.
				disk_transport_friend = transportFriendData;
			}
		}
		
		public static ProtoBuf.IExtensible generate()
		{
			return disk_transport_friend;
		}
	}
}
