/*
 * Plays the battle opening. It quiets the battlefield and fades the screen in, and for PvE it may
 * show the stage aim panel once. It then returns the field to the battle phase and starts any
 * cached battle start.
 */
using UnityEngine;
using System.Collections;
using DorneLix.Evteno;
using DorneLix.Evteno.XInput;
using DorneLix.UI;

namespace DorneLix {
namespace Evteno {
namespace SceneDirectors {

public class Opening : SceneDirector.Director {
    public Opening() {
    }

    public override bool enableCameraSystem {
        get {
            return true;
        }
    }

    public override IEnumerator Play() {

        // battlefield pre-process
        BattlefieldManager battlefield = BattlefieldManager.Instance;
        battlefield.SaveSkyBox(RenderSettings.skybox);
        battlefield.enableSkyBox = false;
        battlefield.Peace(true);
        InputSystem.enabled = true;

        if (battlefield.battleType == proto.BattleType.ePVE) {
            // show stage aim by battle type
            StageAimPanel aimPanel = null;
            // The panel is loaded only when it has not been shown yet and there is an aim
            // description.
            if (!battlefield.showStageAim && BattleSceneManager.Instance.aimDes != string.Empty) {
                IEnumerator routine = UIManager.Instance.AsyncGetPanel<StageAimPanel>(
                    p => {
                        aimPanel = (StageAimPanel)p;
                        aimPanel.Show = true;
                    }
                );
                yield return StartCoroutine(routine);
            }
            // The fade starts here. Without a panel it is not waited on, so the opening goes on
            // while the fade still runs.
            Coroutine fadeRoutine = screenFader.Fade(ScreenFader.Flag.Black_Clear, 5.0f);

            if (null != aimPanel) {
                yield return fadeRoutine;
                battlefield.showStageAim = true;
                // The null check also ends the wait if the panel object is destroyed.
                while (aimPanel != null && aimPanel.Show) {
                    yield return null;
                }
            }
        } else {
            yield return screenFader.Fade(ScreenFader.Flag.White_Clear);
        }

        battlefield.Peace(false);
        battlefield.battlePhase = BattlefieldManager.BattlePhase.Battle;
        yield return null; // wait until heros have STAND motion
        battlefield.CheckCachedStartBattle();
    }
}

} // namespace SceneDirectors
} // namespace Evteno
} // namespace DorneLix
