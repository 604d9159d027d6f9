/*
 * Ending director with the camera system enabled: it puts the battlefield at peace, then fades the
 * screen from clear to black with 5f.
 */
using System.Collections;

using Evteno = DorneLix.Evteno;

namespace DorneLix.Evteno.SceneDirectors {
	using UnityEngine;
	using UI;

	public class Closing : SceneDirector.Director {

		public override bool enableCameraSystem {
			get { return true; }
		}

		public override IEnumerator Play() {
			BattlefieldManager.Instance.Peace(true);
			yield return screenFader.Fade(ScreenFader.Flag.Clear_Black, 5f);
		}

	}

}
