/*
 * Handles a successful equip cast reply while the set exchange panel is visible. The panel is
 * fetched in a coroutine, a notice matching the casting page's status is shown, and the page is
 * refreshed. Failed replies and a hidden panel do nothing.
 */
using UnityEngine;
using proto;
using DorneLix.UI;
using DorneLix.Table;

namespace DorneLix.Network
{
	[MessageHandlerAttribute (typeof(proto.MSG_SC_EquipCast))]
	public sealed class MSG_SC_EquipCastHandler
	{
		public static int Execute (proto.MSG_SC_EquipCast message) {
			if (message.ret != proto.ErrorCode.SUCCESS) {
				return 0;
			}
			if (UIManager.Instance.IsPanelVisible<SetExchangePanel > ()) {
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SetExchangePanel > (
				
				delegate(Panel p) {
					SetExchangePanel  panel = p as SetExchangePanel ;
					if (panel) {
						// The status is read before FreshData, so the notice reflects the page's
						// state before the refresh. The finish notice puts the displayed equip
						// name into its format string.
						if (panel._artifact_casting_page.EquipCastStatus == ArtifactCastingPage.CastStatus.LOCK) {
							UIManager.Instance.Notice(StringTable.getValue("D_EQUIP_CASTTIPS003"));
						} else if (panel._artifact_casting_page.EquipCastStatus == ArtifactCastingPage.CastStatus.UNLOCK) {
							UIManager.Instance.Notice(StringTable.getValue("D_EQUIP_CASTTIPS004"));
						}else if (panel._artifact_casting_page.EquipCastStatus == ArtifactCastingPage.CastStatus.FINISH) {
							UIManager.Instance.Notice(string.Format(StringTable.getValue("D_EQUIP_CASTTIPS008"),panel._artifact_casting_page.lb_equip_name.text));
						}
						panel._artifact_casting_page.FreshData();
					}
				})
				);
			}
				return 0;
		}
	}
}
