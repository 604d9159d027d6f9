/*
 * Refreshes the panels affected by a quick-buy reply, but only those currently visible, then fires
 * game event 2004 with the whole message so that other listeners can react.
 */
using UnityEngine;
using proto;
using DorneLix.UI;
using DorneLix.Evteno;

namespace DorneLix.Network
{
	[MessageHandlerAttribute (typeof(proto.MSG_SC_ClientQuickBuy))]
	public sealed class MSG_SC_ClientQuickBuyHandler
	{
		public static int Execute (proto.MSG_SC_ClientQuickBuy message)
		{
			// The numeric key is cast to the enum, and only the skill-point key refreshes a panel
			// here. Other keys fall through the switch.
			SystemDlgRecycleKey key = (SystemDlgRecycleKey)message.data.key;
			switch (key) {
			case SystemDlgRecycleKey.SYSTEM_DLG_RECYCLE_KEY_SKILL_POINT:
				if (UIManager.Instance.IsPanelVisible<LineUpSkillLearnPanel> ()) {
					UIManager.Instance.GetPanel<LineUpSkillLearnPanel> ().ShowData ();
				}
				break;
			}

			//改名卡
			if (UIManager.Instance.IsPanelVisible<UserInfoPanel> ()) {
				int renameItemId = TableManager.Instance.GetGlobalInt ("G_ITEM_ID_RENAME_CHAR", 0);
				// The first buy parameter that equals the rename item id opens the rename panel
				// and stops the scan. The id comes from the global table, with 0 as the default.
				for (int i = 0; i < message.data.buy_params.Count; i++) {
					if (message.data.buy_params [i] == renameItemId) {
						UIManager.Instance.StartCoroutine (UIManager.Instance.AsyncGetPanel<ChangePlayerName> (
							delegate(Panel p) {
								(p as ChangePlayerName).Show = true;
							}
						));
						break;
					}
				}
			}

			if (UIManager.Instance.IsPanelVisible<NeedNotEnoughPanel> ()) {
				UIManager.Instance.GetPanel<NeedNotEnoughPanel> ().RefreshData ();
			}

			//英雄升级经验道具
			if (UIManager.Instance.IsPanelVisible<LineUpHeroUpgradePanel> () && message.data.buy_params.Count >= 3) {
				int itemId = (int)message.data.buy_params [1];
				int itemCount = (int)message.data.buy_params [2];
				table.PropItemRecord rec = TableManager.Instance.prop_item_.GetRecord (itemId);
				if (rec != null && itemCount > 0) {
					UIManager.Instance.GetPanel<LineUpHeroUpgradePanel> ().OnAddAllExpButtonClick (null);
				}
			}

			GameEvent.Fire (2004, message);
			return 0;
		}
	}
}
