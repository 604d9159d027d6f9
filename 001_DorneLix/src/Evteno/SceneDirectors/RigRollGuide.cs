/*
 * Teaches the roll: the battlefield is held at peace with input off while a dialogue and the
 * scroll demo play, then DetectRollInput runs before controls return. The notice is cleared later,
 * when the rig with closeRigID triggers, and free guide stays off until then.
 */
using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.Evteno.XInput;

namespace DorneLix.Evteno.SceneDirectors
{
    public class RigRollGuide : SceneGuide
    {
        [System.Serializable]
        public class Config
        {
            public GuideNoticeDialogue.Args guideNoticeDialogue;
            /// <summary>
            /// Defaults only; serialized values in the scene director's config replace them.
            /// </summary>
            public int closeRigID = 37;
            public float rollOpDelay = 2.0f;
        }
        
		private Config config
        {
            get { return sceneDirector.rigRollConfig; }
        }
        
	    public override bool enableCameraSystem 
	    { 
		    get { return true; }
	    }

        public override System.Collections.IEnumerator Play()
        {
            enableFreeGuide = false;
            SceneGuide.player.motion.CancelMotion(false);
            InputSystem.enabled = false;
            BattlefieldManager.Instance.Peace(true);
			disablePauseBtn = true;

            yield return StartCoroutine(GuideNoticeDialogue.Play(config.guideNoticeDialogue));
            
			yield return StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<GuideAnimePanel>(delegate(Panel panel) { ((GuideAnimePanel) panel).DemoBattleScroll(); })); 
			yield return WaitForSeconds(config.rollOpDelay);
			yield return StartCoroutine(DetectRollInput(15.0f));
			
			UIManager.Instance.ClosePanel<GuideAnimePanel>();
			disablePauseBtn = false;
			BattlefieldManager.Instance.Peace(false);
            InputSystem.enabled = true;
            Rig rig = SceneWidgetManager.Instance.root.FindRig(config.closeRigID);
            // Subscribed at the end of Play, so CloseNotice can run only after the roll step; it
            // closes the dialogue and panel and turns free guide back on.
            rig.InternalSubscribe(Rig.Event.OnTrigger, CloseNotice);
        }

        private void CloseNotice(Rig sourceRig, Rig.Event e, params object[] p)
        {
            GuideNoticeDialogue.Close();
            UIManager.Instance.ClosePanel<GuideAnimePanel>();
            enableFreeGuide = true;
        }
    }
}
