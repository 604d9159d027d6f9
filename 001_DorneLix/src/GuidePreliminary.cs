/*
 * Applies a bit mask of battle restrictions before a guide, then finishes without playing
 * anything. Setup reads the mask from its first argument and runs the action whose index matches
 * each set bit. It then closes the notice frame, the dialogue and the tiny description guide
 * widgets.
 */
using System;
using System.Collections;
using UnityEngine;
using DorneLix.Evteno;
using DorneLix.Evteno.Motion;
using DorneLix.UI;
using DorneLix.UI.Battle;

namespace DorneLix {
namespace Evteno {
namespace SceneDirectors {

public class GuidePreliminary : SceneGuide {

    /// <summary>
    /// Each value is 1 &lt;&lt; i, where i is the index of its action in mActions, so the two must
    /// stay in the same order.
    /// </summary>
    public enum Flag {
        DisableQTE = 1,
        DisableChargeMotion = 2,
        HeroNeverDie = 4,
        DisableHeroSwitch = 8,
        DisableCallAsst = 16,
        _PlaceHolder = 32,
        HideSkillBtns = 64,
        HideElementVSChart = 128,
    }

    private const int flagsCount = 8;

    /// <summary>
    /// Built in the same order as Flag. The null entry for the placeholder bit is skipped in Setup.
    /// </summary>
    private Action[] mActions;

    public GuidePreliminary() {
        mActions = new Action[] {
            DisableQTE,
            DisableChargeMotion,
            HeroNeverDie,
            DisableHeroSwitch,
            DisableCallAsst,
            null,
            HideSkillBtns,
            HideElementVSChart,
        };
    }

    public override bool skipPlaying {
        get { return true; }
    }

    Config config {
        get { return sceneDirector.guidePreliminaryConfig; }
    }

    public override void Setup(params object[] p) {
        int flags = (int)p[0];

        for (int i = 0; i < flagsCount; ++i) {
            // For example, flags 5 (binary 101) runs DisableQTE and HeroNeverDie. Bits at or above
            // flagsCount are ignored.
            if (0 != (flags & (1 << i)) && null != mActions[i]) {
                mActions[i]();
            }
        }

        GuideNoticeFrame.Close();
        GuideNoticeDialogue.Close(false);
        GuideTinyDescription.Close();
    }

    public override IEnumerator Play() {
        yield break;
    }

    private void DisableQTE() {
        disableQTE = true;
    }

    private void DisableChargeMotion() {
        disableChargeMotion = true;
    }

    /// <summary>
    /// On a critical hit, or when hp is at or below 5 percent of Health, the first event value is
    /// added back to hp. With Health 1000 the cutoff is (int)(1000 * 0.05) = 50.
    /// </summary>
    private void HeroNeverDie() {
        Character hero = battlePlayer.hero;
        hero.events.Subscribe(
                CharacterEvents.Event.OnBeHit,
                (TargetObject t, int[] p) => {
                    int hp = p[0];
                    bool isCritical = (0 != p[2]);
                    if (isCritical || hero.status.hp <= (int)((float)hero.attr.GetAttr(Attr.Health) * 0.05f)) {
                        hero.status.IncHp(hp, null);
                    }
                },
                -1);
    }

    private void DisableHeroSwitch() {
        enableHeroSwitch = false;
    }

    private void DisableCallAsst() {
        enablePartners = false;
    }

    private void HideSkillBtns() {
        battlePanel.skillBtn.anchor.gameObject.SetActive(false);
    }

    private void HideElementVSChart() {
        enableElementVsChart = false;
    }

    [Serializable]
    public class Config {
        public string switchNotify = null;
    }
}

} // namespace SceneDirectors
} // namespace Evteno
} // namespace DorneLix
