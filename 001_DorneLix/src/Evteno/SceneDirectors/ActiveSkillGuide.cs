/*
 * Walks the player through a first active-skill cast, then holds the guide open until a configured
 * monster group is dead. Setup subscribes SecondWaveKilled to the rig found by secondWaveMsp. Play
 * pauses battle timers, puts the battlefield at peace and turns the cast-skill camera setting off,
 * then runs CastingSkill, which routes the skill button's clicks to OnCast until the player casts.
 * Each flag is written only by its callback and polled once per frame by the coroutines, so Setup
 * must run before Play or the final wait never ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DorneLix;
using DorneLix.UI;
using DorneLix.Evteno;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.Evteno.XInput;

namespace DorneLix.Evteno.SceneDirectors
{
    public class ActiveSkillGuide : SceneGuide
    {
        [System.Serializable]
        public class Config
        {
            public GuideNoticeDialogue.Args guideNoticeDialogue;
            public float unlockWait;
            public int secondWaveMsp;
            public float freezeDelay;
            public float freezeSpeed;
            public float invinsibleNotifyStay;
            public string invinsibleNotifyDict;
        }
        
		private Config config
        {
            get { return sceneDirector.activeSkillGuideConfig; }
        }
        
		private bool mHasCasted;
        private bool mSecondWaveKilled;
        
        public override bool enableTouchInput
        {
            get { return false; }
        }
        
	    public override bool enableCameraSystem 
	    { 
		    get { return true; }
	    }

        public override void Setup(params object[] p)
        {
            Rig rig = SceneWidgetManager.Instance.root.FindRig(config.secondWaveMsp);
            rig.InternalSubscribe(Rig.Event.OnGroupMonstersAllDead, SecondWaveKilled);
        }

        public override System.Collections.IEnumerator Play()
        {
			disablePauseBtn = true;
            enableFreeGuide = false;
            BattleTimeManager.Instance.pauseTimers = true;
            BattlefieldManager.Instance.Peace(true);
            
            // The player's cast-skill-camera setting is saved here and written back only after the
            // second wave dies, so the tutorial cast runs without that camera.
            bool castSkillCamera = ShareGlobal.disk_share_global_.cast_skill_camera;
            ShareGlobal.disk_share_global_.cast_skill_camera = false;
                
            yield return StartCoroutine(CastingSkill(config.unlockWait));

            // Peace is lifted right after the cast, so the second wave can fight while
            // InvincibleIllustrate runs on its own coroutine.
            BattlefieldManager.Instance.Peace(false);
            enableFreeGuide = true;

            while (!mSecondWaveKilled)
            {
                yield return null;
            }

            // This also closes the frame that InvincibleIllustrate opened, which that coroutine
            // leaves open when freezeSpeed is not positive.
            GuideNoticeFrame.Close();
            disablePauseBtn = false;
            BattleTimeManager.Instance.pauseTimers = false;
            ShareGlobal.disk_share_global_.cast_skill_camera = castSkillCamera;
        }

        protected IEnumerator CastingSkill(float unlockWait)
        {
            UnityEngine.GameObject go = SceneGuide.battlePanel.skillBtn.anchor.gameObject;
            UIEventListener listener = UIEventListener.Get(go);
            // The button's existing handler is kept and put back once OnCast has fired; until then
            // taps reach only OnCast.
            UIEventListener.VoidDelegate onClick = listener.onClick;
            listener.onClick = OnCast;

            yield return StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<GuideAnimePanel>((DorneLix.UI.Panel panel) => ((GuideAnimePanel)panel).UnlockSkill()));

            yield return WaitForSeconds(unlockWait);
            InputSystem.enabled = true;
            yield return StartCoroutine(GuideNoticeDialogue.Play(config.guideNoticeDialogue));

            while (!mHasCasted)
            {
                yield return null;
            }

            GuideNoticeDialogue.Close();
            listener.onClick = onClick;
            StartCoroutine(InvincibleIllustrate());
        }

        private void OnCast(UnityEngine.GameObject go)
        {
            // The flag is set before the cast, and the skill is cast here directly with null
            // rather than through the button's own handler.
            mHasCasted = true;
            SceneGuide.player.skill.GetSkill(Skill.Type.ActiveSkill).Cast(null);
        }

        private IEnumerator InvincibleIllustrate()
        {
            GuideNoticeFrame.Open(config.invinsibleNotifyDict);
            yield return WaitForSeconds(config.freezeDelay);
            // With freezeSpeed zero or negative, time is not frozen and the notice frame stays up
            // until Play closes it.
            if (config.freezeSpeed > 0.0f)
            {
                yield return SceneDirector.Director.FreezeTime(config.freezeSpeed, 0.0f);
                yield return WaitForSeconds(config.invinsibleNotifyStay);
                GuideNoticeFrame.Close();
                SceneDirector.Director.UnfreezeTime();
            }
        }

        private void SecondWaveKilled(Rig sourceRig, Rig.Event e, params object[] p)
        {
            mSecondWaveKilled = true;
        }
    }
}
