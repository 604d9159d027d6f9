/*
 * Implements a leaf-covered pit. When triggered, it disables input and hides both the cover and
 * the hero. It fires OnVictimDisappear after disappearTime and OnLeavesCoveredHoleFinish after
 * lingerTime, then re-enables input. OnSpawned shows the cover again, ready for reuse.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW LeavesCoveredHole")]
    public class LeavesCoveredHole : Widget
    {
        public GameObject leavesCover;

        public float disappearTime = 1.0f;
        public float lingerTime = 2.0f;

        private static Rig.Event[] s_emitEvent = new Rig.Event[]{
            Rig.Event.OnVictimDisappear,
            Rig.Event.OnLeavesCoveredHoleFinish,
        };

        public override Rig.Event[] emitEvents
        {
            get
            {
                return s_emitEvent;
            }
        }

        void OnSpawned()
        {
            leavesCover.SetActive(true);
        }

        [EventMethod]
        public void OnTrigger(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // p[0] must be the hero's GameObject, and it must carry a Character component.
            GameObject hero = (GameObject)p[0];
            Character cHero = hero.GetComponent<Character>();
            // The coroutine is started through BattleUpdater against this rig.
            BattleUpdater.StartRoutine(rig, OnTrigger(cHero));
        }

        IEnumerator OnTrigger(Character hero)
        {
            // Input stays disabled across both waits and is turned back on just before the finish
            // event.
            DorneLix.Evteno.XInput.InputSystem.enabled = false;

            leavesCover.SetActive(false);
            hero.SetActive(false);
            yield return disappearTime; 	
            rig.Fire(Rig.Event.OnVictimDisappear, hero.gameObject);

            yield return lingerTime;

            DorneLix.Evteno.XInput.InputSystem.enabled = true;
            rig.Fire(Rig.Event.OnLeavesCoveredHoleFinish, hero.gameObject);
        }
    }
}
