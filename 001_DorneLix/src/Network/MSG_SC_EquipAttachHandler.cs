/*
 * On a successful equip attach reply, refreshes the set exchange panel's attach page and starts
 * the confirm panel's success coroutine. Each step is skipped when no panel is returned, and
 * failed replies change nothing.
 */
using UnityEngine;
using proto;
using DorneLix.UI;
using DorneLix.Table;

namespace DorneLix.Network
{
	[MessageHandlerAttribute (typeof(proto.MSG_SC_EquipAttach))]
	public sealed class MSG_SC_EquipAttachHandler
	{
		public static int Execute (proto.MSG_SC_EquipAttach message) {
			if (message.ret == proto.ErrorCode.SUCCESS) {
				SetExchangePanel panel = UIManager.Instance.GetPanel<SetExchangePanel>();
				if (panel)
				{
					panel.equip_attach_page.FreshData();
				}
				EquipAttachConfirmPanel confirm_panel = UIManager.Instance.GetPanel<EquipAttachConfirmPanel>();
				if (confirm_panel) {
					confirm_panel.StartCoroutine(confirm_panel.AttachSuccess());
				}
			}
			return 0;
		}
	}
}
