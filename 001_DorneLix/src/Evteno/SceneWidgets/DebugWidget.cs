/*
 * Logs its configured text with the rig and event that triggered it, for tracing event wiring.
 */
using UnityEngine;
using DorneLix;
using DorneLix.UI;
using DorneLix.Evteno;

namespace DorneLix.Evteno.SceneWidgets {
	[AddComponentMenu("Scene Widgets/SW DebugWidget")]
	public class DebugWidget : Widget {
		public string log;

		[EventMethod]
		public void Log(Rig sourceRig, Rig.Event e, params object[] p) {
			Debug.Log(string.Format("{0} -> {1}", new RigEvent(sourceRig, e), log));
		}
	}
}
