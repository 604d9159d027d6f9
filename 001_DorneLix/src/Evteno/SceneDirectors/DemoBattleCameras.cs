/*
 * Scene singleton that exposes two camera GameObjects through Instance; it is set in Awake and
 * reset to null in OnDestroy.
 */
using UnityEngine;

namespace DorneLix.Evteno.SceneDirectors {
	public class DemoBattleCameras : MonoBehaviour {

		public static DemoBattleCameras Instance { get; private set; }

		public GameObject stunning;
		public GameObject dragonFlying;

		void Awake() {
			Instance = this;
		}

		void OnDestroy() {
			Instance = null;
		}
	}

}
