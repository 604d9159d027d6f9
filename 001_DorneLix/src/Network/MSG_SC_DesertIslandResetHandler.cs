/*
 * On a successful reset reply, refreshes the desert island panel with FreshData(true). A failed
 * reply is ignored.
 */
using UnityEngine;
using proto;
using DorneLix.Table;
using DorneLix.UI;

namespace DorneLix.Network
{
	[MessageHandlerAttribute (typeof(proto.MSG_SC_DesertIslandReset))]
	public sealed class MSG_SC_DesertIslandResetHandler
	{
		public static int Execute (proto.MSG_SC_DesertIslandReset message)
		{
			if (message.ret != proto.ErrorCode.SUCCESS) {
				return 0;
			}
			
			//是否要重新生成数据.
			if (message.is_reset) {
				if (UIManager.Instance.IsPanelVisible<DesertIslandPanel> ()) {
					UIManager.Instance.GetPanel<DesertIslandPanel> ().FreshData (true);
				}
			} else {
				if (UIManager.Instance.IsPanelVisible<DesertIslandPanel> ()) {
					UIManager.Instance.GetPanel<DesertIslandPanel> ().FreshData (true);
				} else {
					// The panel is hidden and this is not a reset, so it is loaded asynchronously.
					// It is shown and refreshed inside the callback, which means FreshData runs
					// only after the panel exists.
					UIManager.Instance.StartCoroutine (
						UIManager.Instance.AsyncGetPanel<DesertIslandPanel> (
							delegate(Panel p) {
								DesertIslandPanel panel = p as DesertIslandPanel;
								panel.Show = true;
								panel.FreshData (true);
							}
							    )
						);
				}
				
			}
			
			return 0;
		}
	}
}
