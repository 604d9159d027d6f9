/*
 * Every time the object is enabled, plays the VfxPlayer on it with ignoreTimeScale set, so its
 * nodes are stepped by unscaled time.
 */
using UnityEngine;

namespace DorneLix.Evteno
{
    [RequireComponent(typeof(VfxPlayer))]
    class VfxIgnoreTimeScalePlayer : MonoBehaviour
    {
        VfxPlayer player;

        private void Awake()
        {
            player = GetComponent<VfxPlayer>();
        }

        private void OnEnable()
        {
            if (null != player)
            {
                player.Play(ignoreTimeScale: true);
            }
        }
    }
}
