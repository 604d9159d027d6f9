/*
 * Scripted demo scene in which the boss takes a hit and is stunned. Setup receives the boss and
 * the story-UI dictionary; Play hides the battle UI, places the boss and the heroes at configured
 * spawnpoints under a temporary fog setting, and swaps to a dedicated stunning camera.
 * CameraAnimations and BossReacts run side by side, but only the camera routine is awaited; then
 * the screen fades to black, the heroes move to a second stand, controls and the main camera
 * return, and DemoBattleShowSkills is pushed with the same boss.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.UI;
using DorneLix.Evteno;
using DorneLix.Evteno.Motion;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.Evteno.SkillEffect;

namespace DorneLix.Evteno.SceneDirectors
{
    public class DemoBossStunning : DemoBattleCommon
    {
        private Character mBoss;
        private UnityEngine.GameObject mCamera;

        public DemoBossStunning()
        {

        }

        [System.Serializable]
        public class Config
        {
            public UnityEngine.Vector2 fog;
            public string camLookAtHerosClip;
            public List<string> camLookAtBossClips = new List<string>();
            public int mspBoss;
            public int mspPlayerStand1;
            public int mspPlayerStand2;
            public float comicTime;
            public float cameraAnimatingTimeScale;
            public float delayBeforeComic;
            public int stunningEffect;

            /// <summary>
            /// Fraction of the boss's Health attribute left after the staged hit; the range keeps
            /// it between 0.1 and 1.
            /// </summary>
            [UnityEngine.RangeAttribute(0.1f, 1.0f)]
            public float hpPctAfterTakeHit = 0.5f;
        }
        
		private Config config
        {
            get { return sceneDirector.demoBossStunningConfig; }
        }

        public override void Setup(params object[] p)
        {
            // p[0] must be the boss Character and p[1] the story-UI map keyed by name; the casts
            // fail if the order differs.
            mBoss = (Character)p[0];
            mCamera = DemoBattleCameras.Instance.stunning;
            // The stunning camera clears to the current fog colour, so empty background matches
            // the fog.
            mCamera.camera.backgroundColor = UnityEngine.RenderSettings.fogColor;
            mStoryUIs = (Dictionary<string, UnityEngine.GameObject>)p[1];
        }

        public override IEnumerator Play()
        {
            FadeUI(SceneGuide.battlePanel.PanelObj, false, false);
            FadeBossBloodUI(false, false);
            SceneGuide.battlePanel.skillBtn.activeFx = null;
            SDKManager.Instance.StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(106));

            using (new FogSetting(config.fog.x, config.fog.y))
            {
                // Controllers are off and heroes hidden before repositioning, so nothing moves
                // them while the scene plays.
                EnableControllers(false);
                Position(mBoss, config.mspBoss);
                EnableHeros(false);
                Position(SceneGuide.battlePlayer.heros, config.mspPlayerStand1);
                mBoss.indicator.HideStatusBar();
                SwitchCameras(true);
                
                var cameraAnimatingRoutine = StartCoroutine(CameraAnimations());
                StartCoroutine(BossReacts());

				yield return cameraAnimatingRoutine;
				
                // The fade to black is issued with speed 0 while time is frozen, and time resumes
                // before the heroes are moved to the second stand.
                SceneDirector.Director.FreezeTime();
                yield return screenFader.Fade(ScreenFader.Flag.Clear_Black, 0f);
                SceneDirector.Director.UnfreezeTime();

                EnableHeros(true);
                Position(SceneGuide.battlePlayer.heros, config.mspPlayerStand2);
                EnableControllers(true);
                SwitchCameras(false);

                mBoss.indicator.ShowStatusBar();
            }

            DestroyAllStoryUI();
            mCamera.SetActive(false);
            SceneGuide.touchGuide.showFreeGuide = false;
            FadeBossBloodUI(true, false);
            // Hands over to the next demo step, passing the same boss as its Setup argument.
            sceneDirector.Push<DemoBattleShowSkills>(mBoss);
        }

        private void EnableControllers(bool value)
        {
            mBoss.controller.enabled = value;

            for (int i = 0; i < SceneGuide.battlePlayer.heros.Count; ++i)
            {
                SceneGuide.battlePlayer.heros[i].controller.enabled = value;
            }
        }

        private void EnableHeros(bool value)
        {
            for (int i = 0; i < SceneGuide.battlePlayer.heros.Count; ++i)
            {
                // Motion is cancelled before the active state changes, whether hiding or showing.
                SceneGuide.battlePlayer.heros[i].motion.CancelMotion(true);
                SceneGuide.battlePlayer.heros[i].SetActive(value);
            }
        }

        private void SwitchCameras(bool value)
        {
            // Exactly one of the main camera and the stunning camera is active; true selects the
            // stunning camera.
            CameraManager.Instance.current.SetActive(!value);
            mCamera.SetActive(value);
        }

        private void Position(Character c, int mspId)
        {
            MonsterSpawnpoint msp = FindMonsterSpawnpoint(mspId);
            // The spawnpoint's first point is local to it: TransformPoint gives the world
            // position, and the yaw adds the point's facing to the spawnpoint's own yaw, so facing
            // 30 on a spawnpoint turned 90 gives 120 degrees.
            c.cachedTransform.position = msp.transform.TransformPoint(msp.points[0].position);
            c.cachedTransform.rotation = UnityEngine.Quaternion.Euler(0.0f, msp.points[0].facing + msp.transform.rotation.eulerAngles.y, 0.0f);
        }

        private void Position(List<Character> c, int mspId)
        {
            MonsterSpawnpoint msp = FindMonsterSpawnpoint(mspId);
            for (int i = 0; i < c.Count; ++i)
            {
				// Hero i takes point i, so the spawnpoint needs at least as many points as there
				// are heroes.
				c[i].cachedTransform.position = msp.transform.TransformPoint(msp.points[i].position);
				c[i].cachedTransform.rotation = UnityEngine.Quaternion.Euler(0.0f, msp.points[i].facing + msp.transform.rotation.eulerAngles.y, 0.0f);
            }
        }

        private IEnumerator CameraAnimations()
        {
            // Parenting to the boss and resetting the local transform places the camera at the
            // boss, and the clips then move it relative to the boss.
            mCamera.transform.parent = mBoss.cachedTransform;
            mCamera.transform.Reset();
            // The slowed time scale covers every look-at clip and the delay after them, and is set
            // back to 1 at the end.
            UnityEngine.Time.timeScale = config.cameraAnimatingTimeScale;
            var camAnim = mCamera.animation;
            
            for (int i = 0; i < config.camLookAtBossClips.Count; ++i)
            {
                string clip = config.camLookAtBossClips[i];
                camAnim.Play(clip);
                yield return this.WaitForSeconds(camAnim[clip].length);
            }

			yield return this.WaitForSeconds(config.delayBeforeComic);
            
            UnityEngine.Time.timeScale = 1.0f;
        }

        private IEnumerator BossReacts()
        {
            // The product is truncated to int: a boss with 1000 Health and 0.5 is left at 500 HP.
            mBoss.status.SetHp((int)(mBoss.attr.GetAttr(Attr.Health) * config.hpPctAfterTakeHit), null);
			mBoss.movement.enabled = false;
			mBoss.motion.CancelMotion(false);
			// Movement is disabled and the current motion cancelled so the take-hit reaction can
			// be entered directly; the stun effect waits for that motion's full time.
			int index = mBoss.action.ReactionRTIndex(MotionType.TakeHit, 1);
			mBoss.motion.DirectTransit(index);
			AddSfx(10036);
			yield return this.WaitForSeconds(mBoss.motion.MotionTime(index));
            // The effect id is queried before creation; if CreateEffect returns null, no stun is
            // applied.
            EffectCustomDataQueryer.Instance.Query(config.stunningEffect);
			EffectBase e = EffectBase.CreateEffect(config.stunningEffect);
			if (null != e)
			{
				e.ctx.Capture(mBoss.targetObject);
				mBoss.targetObject.Accept(e);
			}
        }

        private IEnumerator ScanHeros()
        {
            mCamera.transform.parent = DemoBattleCameras.Instance.transform;
            mCamera.transform.Reset();
            var camAnim = mCamera.animation;
            camAnim.Play(config.camLookAtHerosClip, UnityEngine.PlayMode.StopAll);
            yield return this.WaitForSeconds(camAnim[config.camLookAtHerosClip].length);
        }

        private IEnumerator PlayComic()
		{
			yield return this.WaitForSeconds(config.comicTime);
            var comic = mStoryUIs["animation_xinshouyindao_sigemanhua"];
            comic.SetActive(true);
            yield return this.WaitForSeconds(comic.animation.clip.length);
        }
    }
}
