/*
 * Opens the sweep panel with the sweep result and refreshes dynamic data on the stage detail
 * panel. Each panel is fetched through its own coroutine, and a null panel in either callback is
 * skipped.
 */
using UnityEngine;
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
	[MessageHandlerAttribute (typeof(proto.MSG_SC_EndStageSweep))]
	public sealed class MSG_SC_EndStageSweepHandler
	{
		public static int Execute (MSG_SC_EndStageSweep message)
		{
			DorneLix.UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<SweepPanel > (
				
				delegate(Panel p) {
				SweepPanel _sweep = p as SweepPanel;
				if (_sweep)
					_sweep.Open(message);
			}
		));

		DorneLix.UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<StageDetailPanel > (
			
			delegate(Panel p) {
			StageDetailPanel _stage = p as StageDetailPanel;
			
			if (_stage)
				_stage.FreshDynamticData();
		}
		));
			return 0;
		}
	}
}
