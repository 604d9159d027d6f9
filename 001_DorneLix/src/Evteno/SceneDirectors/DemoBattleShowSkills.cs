/*
 * Runs a scripted boss-finish segment of the demo battle. Setup takes the boss from p[0], gives
 * the player an AI controller, subscribes skill start/end fades on every hero after the first,
 * trims the battle panel and starts preloading the battle-cry UIs. Play waits for that preload,
 * fades in and runs CastSkillGuide: the camera focuses on the player, time is frozen and the
 * player is shown the skill guide until they tap the skill button or a timeout passes, and then
 * the boss is killed. Finish fades to black, tears the UI down and fires BossLevel_Success.
 * mFocused is the state shared with the camera: Focusing sets it, and FocusOn, installed as
 * CameraSystem's updateHero callback, reads it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using DorneLix.Evteno;
using DorneLix.Evteno.Motion;
using DorneLix.Evteno.XInput;
using DorneLix.UI;
using DorneLix.UI.Battle;
using DorneLix.BattleLogic;

namespace DorneLix.Evteno.SceneDirectors
{
    public class DemoBattleShowSkills : DemoBattleCommon
    {
        /// <summary>
        /// Per-hero casting entry: CastSkills pairs hero i with skillConfigs[i - 1], and
        /// CastSkillGuide reads the last entry's cameraStay, so the list must have at least one
        /// entry.
        /// </summary>
        [Serializable]
        public class SkillConfig
        {
            public float delay;
            public int id;
            public float delayWhenFinished;
            public float cameraStay;
            public string battleCryUI;
        }

        [Serializable]
        public class Config
        {
            public float cameraMoveSpeed;
            public float timeFrzSpeed;
            public float skillGuideDelay;
            public List<SkillConfig> skillConfigs;
            public string battleCryBeforeCastGuide;
            public float delayAfterBossKilled;
            public string[] animation3;
            public string soundBg3;
            public float castGuideTimeout;
            public float castGuideDelay;
            public string powerfulNotifyFx;
            public int executeCv;
        }

        /// <summary>
        /// Read through sceneDirector on every access instead of being cached, so each use sees the
        /// director's current config object.
        /// </summary>
        private Config config
        {
            get
            {
                return sceneDirector.demoBattleShowSkillsConfig;
            }
        }

        /// <summary>
        /// Takes over the skill button for the guided cast. The constructor saves the existing
        /// onClick and replaces it with a handler that only sets mCasted, so the usual click
        /// behaviour does not run. Dispose puts the saved handler back, which is why CastSkillGuide
        /// wraps it in a using block.
        /// </summary>
        private class CastInception : IDisposable
        {
            private MotionNode mMotion;
            private UIEventListener.VoidDelegate mSavedCallback;
            private bool mCasted = false;

            public CastInception()
            {
                UIEventListener ui = UIEventListener.Get(SceneGuide.battlePanel.skillBtn.anchor.gameObject);
                mSavedCallback = ui.onClick;
                // The player's active skill motion is captured now, so Waiting transits to that
                // skill's motion even if the skill is looked up differently later.
                Skill skill = SceneGuide.player.skill.GetSkill(Skill.Type.ActiveSkill, -1);
                mMotion = skill.motionNode;
                ui.onClick = e => mCasted = true;
            }

            /// <summary>
            /// Polls once per frame on Time.unscaledTime, so it keeps counting while FreezeTime has
            /// slowed game time. It transits to the skill motion on both exits: with timeout 5 and
            /// no tap, the player still casts after 5 unscaled seconds.
            /// </summary>
            public IEnumerator Waiting(float timeout)
            {
                float time = Time.unscaledTime;
                while (Time.unscaledTime - time < timeout && !mCasted) { yield return null; }
                SceneGuide.player.motion.DirectTransit(mMotion.index);
            }

            public void Dispose()
            {
                UIEventListener.Get(SceneGuide.battlePanel.skillBtn.anchor.gameObject).onClick = mSavedCallback;
            }
        }

        public override bool enableCameraSystem
        {
            get
            {
                return true;
            }
        }
        
        public CameraSystem camera
        {
            get
            {
                return CameraSystem.Instance;
            }
        }
                
        /// <summary>
        /// mBoss comes from Setup's first argument; mFocused is the character the camera follows;
        /// mPreload is awaited at the start of Play.
        /// </summary>
        private Character mBoss;
        private Character mFocused;
        private Coroutine mPreload;
        
        public DemoBattleShowSkills()
        {

        }
        
        /// <summary>
        /// p[0] must be the boss Character. Battle cries that are null or empty are left out of the
        /// preload, but battleCryBeforeCastGuide is always added. The preload is only started here;
        /// Play waits for it.
        /// </summary>
        public override void Setup(params object[] p)
        {
            mBoss = (Character)p[0];
            mFocused = SceneGuide.player;
            CameraSystem.Instance.updateHero = FocusOn;
            SubscribeCharacterEvents();
            AITakeOver();
            ConfigBattlePanel();
            List<string> uis = new List<string>();
            for(int i = 0; i < config.skillConfigs.Count; i++)
            {
                string battleCry = config.skillConfigs[i].battleCryUI;
                if (battleCry != null && battleCry.Length > 0)
                {
                    uis.Add(battleCry);
                }
            }
            uis.Add(config.battleCryBeforeCastGuide);
            mPreload = StartCoroutine(PreloadStoryUIs("GroupDemoBattle", uis.ToArray()));
        }

        public override IEnumerator Play()
        {
            yield return mPreload;
            // A zero-length fade, so the screen goes from black to clear immediately.
            screenFader.Fade(ScreenFader.Flag.Black_Clear, 0f);
            yield return WaitForSeconds(config.castGuideDelay);
            yield return StartCoroutine(CastSkillGuide());
            yield return StartCoroutine(Finish());
        }

        /// <summary>
        /// Drops the boss and focus references after the base interruption.
        /// </summary>
        public override void Interrupt()
        {
            base.Interrupt();
            mBoss = null;
            mFocused = null;
        }
        
        private void AITakeOver()
        {
            SceneGuide.player.controller.controller = new AIController();
        }
        
        /// <summary>
        /// Only heroes after the first get the darken-on-skill-start and restore-on-skill-end
        /// fades. The player's default skill-start camera animation is unsubscribed, so the
        /// player's cast here does not trigger it.
        /// </summary>
        private void SubscribeCharacterEvents()
        {
            for (int i = 1; i < SceneGuide.battlePlayer.heros.Count; i++)
            {
                Character hero = SceneGuide.battlePlayer.heros[i];
                hero.motion.Subscribe(MotionType.Skill, MotionStage.Start, m => {
                    BattleSceneFader.FadeToDark();
                });
                hero.motion.Subscribe(MotionType.Skill, MotionStage.End, m => {
                    BattleSceneFader.FadeToNormal();
                });
            }
            SceneGuide.player.motion.Unsubscribe(MotionType.Skill, MotionStage.Start, BattlePlayer.CameraAnimationWhenCastingSkill);
        }
        
        /// <summary>
        /// Hides the panel's hero, SP and partner widgets and adds a hidden "powerful_notify"
        /// effect object where skill_point sits. CastSkillGuide later passes the same name to
        /// WidgetObject. Panel alpha is forced to 1 after the panel is toggled on.
        /// </summary>
        private void ConfigBattlePanel()
        {
            ToggleBattlePanel(true);
            SceneGuide.battlePanel.WidgetObject("main_hero").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("bottom_bg").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("partners_grid").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("candidate_panel").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("sp").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("sp_bar").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("skill_point/sp").SetActive(false);
            GameObject skillPoint = SceneGuide.battlePanel.WidgetObject("skill_point");
            skillPoint.SetActive(false);

            GameObject powerfulNotifyGo = new GameObject("powerful_notify", typeof(PutParticleAtFront), typeof(EffectPoint));
            powerfulNotifyGo.transform.parent = SceneGuide.battlePanel.transform;
            powerfulNotifyGo.transform.Reset();
            powerfulNotifyGo.transform.position = skillPoint.transform.position;
            powerfulNotifyGo.SetActive(false);
            PutParticleAtFront put = powerfulNotifyGo.GetComponent<PutParticleAtFront>();
            // The particle is drawn against the battle panel at depth 1.
            put.panel = SceneGuide.battlePanel.PanelObj;
            put.depth = 1;
            EffectPoint ep = powerfulNotifyGo.GetComponent<EffectPoint>();
            ep.str_effect = config.powerfulNotifyFx;

            SceneGuide.battlePanel.PanelObj.alpha = 1f;
        }
        
        /// <summary>
        /// Heroes from index 1 cast one by one. Each is frozen and invincible while the camera
        /// moves to it, can move again after sc.delay, and regains control and loses invincibility
        /// only after its skill motion reports Finished. Then sc.delayWhenFinished passes before
        /// the next hero. With four heroes, skillConfigs entries 0 to 2 are used.
        /// </summary>
        private IEnumerator CastSkills()
        {
            for (int i = 1; i < SceneGuide.battlePlayer.heros.Count; i++)
            {
                SkillConfig sc = config.skillConfigs[i - 1];
                Character hero = SceneGuide.battlePlayer.heros[i];
                hero.movement.enabled = false;
                hero.controller.enabled = false;
                hero.status.SetFlag(CharacterStatus.Flag.Invincible, true);

                // Focus on.
                yield return StartCoroutine(Focusing(hero));
                
                if (sc.delay > 0.0f)
                {
                    yield return WaitForSeconds(sc.delay);
                }
                hero.movement.enabled = true;
                
                // Cast skill.
                Skill skill = hero.skill.GetSkill(sc.id, 1);
                yield return StartCoroutine(CastSkill(skill, mBoss.targetObject));
                
                yield return StartCoroutine(ShowMotion.Play(ShowMotion.Cat.CastingSkill, hero.transform, sc.cameraStay));
                // Not awaited, so the battle cry plays while the loop below waits for the skill to
                // finish.
                StartCoroutine(BattleCryUI(sc.battleCryUI));
                
                // Wait finish.
                while (skill.motionNode.watcher.state != MotionWatcher.State.Finished)
                {
                    yield return null;
                }

                hero.controller.enabled = true;
                hero.status.SetFlag(CharacterStatus.Flag.Invincible, false);
                yield return WaitForSeconds(sc.delayWhenFinished);
            }
        }
        
        /// <summary>
        /// Retries Cast every frame until it succeeds, then waits until the skill's motion is
        /// Running, so callers resume only once the cast has visibly started. Neither loop has a
        /// timeout.
        /// </summary>
        private IEnumerator CastSkill(Skill skill, TargetObject target)
        {
            while (!skill.Cast(target, true))
            {
                yield return null;
            }
            while (skill.motionNode.watcher.state != MotionWatcher.State.Running)
            {
                yield return null;
            }
        }
        
        /// <summary>
        /// The UI must already be preloaded into mStoryUIs. The wait lasts the length of its
        /// default animation clip.
        /// </summary>
        private IEnumerator BattleCryUI(string ui)
        {
            GameObject go = mStoryUIs[ui];
            go.SetActive(true);
            yield return WaitForSeconds(go.animation.clip.length);
        }
              
        private IEnumerator CastSkillGuide()
        {
            // Sets the player's base Critical attribute to a large fixed value before the guided
            // cast.
            SceneGuide.player.attr.SetBaseAttr(Attr.Critical, 1073741823);

            ElmeroBiConfig.SendDemoBattleMotion(8);
            yield return StartCoroutine(Focusing(SceneGuide.player));
            yield return StartCoroutine(BattleCryUI(config.battleCryBeforeCastGuide));
            CVSound.Play(config.executeCv);

            // Time slows at timeFrzSpeed. Yielding on the returned coroutine waits until the
            // freeze has been applied. It stays in effect until the StopCoroutine and UnfreezeTime
            // calls below.
            Coroutine frzTime = SceneDirector.Director.FreezeTime(config.timeFrzSpeed, 0f);
            yield return frzTime;

            // Full SP and a reset cooldown keep Cast from being refused when the guide forces the
            // skill.
            SceneGuide.player.status.sp = int.MaxValue;
            SceneGuide.player.skill.GetSkill(Skill.Type.ActiveSkill, -1).ResetCD();
            
            yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideAnimePanel>((panel) =>
            {
                GuideAnimePanel guideAnimePanel = (GuideAnimePanel)panel;
                guideAnimePanel.DemoBattleShowSkill();
            }));

            yield return WaitForSeconds(config.skillGuideDelay);

            // The skill button is taken over only for the length of the wait and is restored when
            // the using block ends.
            using (CastInception ci = new CastInception())
            {
                yield return StartCoroutine(ci.Waiting(config.castGuideTimeout));
            }

            SceneGuide.battlePanel.WidgetObject("skill_point").SetActive(false);
            SceneGuide.battlePanel.WidgetObject("powerful_notify").SetActive(false);
            ((MonoBehaviour)SDKManager.Instance).StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(107));

            // The freeze coroutine is stopped before time is unfrozen, so it cannot reapply the
            // slowdown.
            StopCoroutine(frzTime);
            SceneDirector.Director.UnfreezeTime();
            
            // 添加技能表现
            SkillConfig sc = config.skillConfigs[config.skillConfigs.Count - 1];
            // The player's cast reuses the last SkillConfig's cameraStay.
            yield return StartCoroutine(ShowMotion.Play(ShowMotion.Cat.CastingSkill, SceneGuide.player.cachedTransform, sc.cameraStay));
            // The boss is killed here whether or not the skill dealt enough damage; the alive
            // check avoids a second death.
            if (mBoss.status.alive)
            {
                mBoss.status.Suicide();
            }
        }
        
        /// <summary>
        /// Fades to black after delayAfterBossKilled, records the blackout time, and then resets
        /// the camera parameters, hides the panel, destroys the story UIs and disables input before
        /// firing the success event.
        /// </summary>
        private IEnumerator Finish()
        {
            AddSfx(10032);
            yield return WaitForSeconds(config.delayAfterBossKilled);
            yield return screenFader.Fade(ScreenFader.Flag.Clear_Black);

            // 记录整个Boss结束黑屏的时间
            DemoBattleCommon.bossKilledBlackoutTime = StopWatch.Calculate("bossKilledBlackoutTime");

            sceneDirector.demoBattleDragonPhaseConfig.cameraParams.Revert();
            SceneGuide.battlePanel.Show = false;
            DestroyAllStoryUI();
            UIManager.Instance.ClosePanel<GuideAnimePanel>();
            InputSystem.enabled = false;
            ((MonoBehaviour)SDKManager.Instance).StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(108));
            GameEvent.Fire(GameEvent.ID.BossLevel_Success);
        }
                
        /// <summary>
        /// Output callback for CameraSystem.updateHero: it follows mFocused's focus transform and
        /// aims at its controller's next target, or null when the character has none.
        /// </summary>
        private void FocusOn(ref Transform hero, ref Transform heroTarget)
        {
            hero = mFocused.focus;
            TargetObject target = mFocused.controller.nextTarget;
            heroTarget = target != null ? target.cachedTransform : null;
        }
        
        /// <summary>
        /// Switches the camera target and waits frame by frame until positionDeviation is 0.01 or
        /// less; there is no timeout.
        /// </summary>
        private IEnumerator Focusing(Character target)
        {
            mFocused = target;
            camera.UpdateTarget();
            while (camera.positionDeviation > 0.01f) { yield return null; }
        }
    }
}
