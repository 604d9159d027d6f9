/*
 * Holds the scene for the length of a killed monster's death animation, either as a slow-motion
 * show or as a plain wait.
 */
using UnityEngine;
using System.Collections;
using DorneLix.Evteno.Motion;

namespace DorneLix {
namespace Evteno {
namespace SceneDirectors {
public class LastHit : SceneDirector.Director {
    private Character mDeadMonster = null;
    private bool mPlaySlowMotion = false;
    public LastHit() { }

    public override bool enableCameraSystem {
        get { return true; }
    }

    /// <summary>
    /// Expects the dead monster first and the slow-motion switch second.
    /// </summary>
    public override void Setup(params object[] p) {
        mDeadMonster = (Character)p[0];
        mPlaySlowMotion = (bool)p[1];
    }

    public override IEnumerator Play() {
        // A missing or inactive monster ends the director at once.
        if (null != mDeadMonster && mDeadMonster.activeInHierarchy) {
            float length = mDeadMonster.motion.GetMotionNode(MotionType.Die).length;
            if (mPlaySlowMotion) {
                yield return StartCoroutine(ShowMotion.Play(ShowMotion.Cat.LastMonsterKilled, mDeadMonster.cachedTransform, length));
            } else {
                // Uses unscaled time by default, so the wait still ends while time is frozen.
                yield return WaitForSeconds(length);
            }
        }
    }
}

} // namespace SceneDirectors
} // namespace Evteno
} // namespace DorneLix
