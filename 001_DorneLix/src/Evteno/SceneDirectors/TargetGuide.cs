/*
 * Guides target selection: touch input stays enabled so the player can pick a target, and once the
 * controller has a next target, input is turned off and the battlefield held at peace while the
 * guide dialogue plays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using DorneLix.Evteno.XInput;

namespace DorneLix.Evteno.SceneDirectors
{
    public class TargetGuide : SceneGuide
    {
        [System.Serializable]
        public class Config
        {
            public float circleScale;
            public GuideNoticeDialogue.Args guideNoticeDialogue;
        }

        private Config config
        {
            get { return sceneDirector.targetGuideConfig; }
        }

        public override bool enableTouchInput
        {
            get { return true; }
        }

        public override bool enableCameraSystem 
        { 
            get { return true; }
        }

        public override System.Collections.IEnumerator Play()
        {
            enableFreeGuide = false;
            SceneGuide.disablePauseBtn = true;

			// Polled once per frame with no time limit, so the guide waits for as long as no
			// target is chosen.
			while (null == player.controller.nextTarget)
			{
				yield return null;
			}
				
            InputSystem.enabled = false;
            battlefield.Peace(true);
			yield return StartCoroutine(GuideNoticeDialogue.Play(config.guideNoticeDialogue, true));
            battlefield.Peace(false);
            disablePauseBtn = false;
            enableFreeGuide = true;
        }
    }
}
