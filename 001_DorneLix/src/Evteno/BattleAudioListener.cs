/*
 * Moves this audio listener onto the camera system's hero every frame.
 */
namespace DorneLix.Evteno {
    using UnityEngine;

    [RequireComponent(typeof(AudioListener))]
    public class BattleAudioListener : MonoBehaviour {
        private void Update() {
            Transform hero = CameraSystem.Instance.hero;

            // With no hero or an inactive one, the listener stays where it was.
            if (null != hero && hero.gameObject.activeInHierarchy) {
                transform.position = hero.position;
            }
        }
    }
}
