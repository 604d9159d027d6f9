/*
 * Directs the opening of the demo battle. Setup finds the DemoOpening object and hooks
 * StartBossPhase onto TransportInScene.fadeInception. Play trims the battle panel, sets up the
 * heroes and rig triggers, and preloads sounds, story UIs and panels. It then plays the skippable
 * intro animations and opening, switches the battlefield to Battle and shows the walking guide.
 * After that, rig callbacks drive the tutorial: intermediate route points flash a move-on notice,
 * the last one runs a story and the attack guide, and the last monster group's death runs the
 * closing story. When the scene transport fires, StartBossPhase places the heroes and fire rings
 * and pushes DemoBattleCaptainSkeletonPhaseV2.
 */
using System;
using System.Collections;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.UI;
using System.Collections.Generic;
using PathologicalGames;
using UnityEngine;
using DorneLix.Evteno.XInput;
using DorneLix.Evteno;
using DorneLix.Evteno.Motion;

namespace DorneLix.Evteno.SceneDirectors
{
    public class DemoBattleStart : DemoBattleCommon
    {
        /// <summary>
        /// delay and cv travel through config.cvs into DemoOpening.Play. group is NonSerialized, so
        /// it is not saved and starts at -1 on each new instance.
        /// </summary>
        [Serializable]
        public class CV
        {
            public float delay;
            public int cv;
            [NonSerialized]
            public int group = -1;
        }

        [Serializable]
        public class Config
        {
            /// <summary>
            /// Every entry except the last gets MoveOnNotice and the last gets AttackGuide, so the
            /// list needs at least one entry.
            /// </summary>
            public List<int> routePoints = new List<int>();
            public int lastMonsterPointId;
            /// <summary>
            /// Bubble shown over the player when the last monster group dies.
            /// </summary>
            public int bubbleID = 190;
            public int comboSkill;
            /// <summary>
            /// stories[0] is played before the first fight and stories[1] after the last monster
            /// group dies.
            /// </summary>
            public int[] stories;
            public string[] animation1;
            public string animation2;
            public int bgm1;
            public int bgm2;
            public CV[] cvs;
        }

        private Config config
        {
            get
            {
                return sceneDirector.demoBattleStartConfig;
            }
        }

        /// <summary>
        /// mOpening is found in Setup and destroyed after Opening. mStoryPanel is set in Play and
        /// reused by BeforeBattle and FinishStory.
        /// </summary>
        private DemoOpening mOpening;
        private NewStoryPanel mStoryPanel;
        
        public DemoBattleStart()
        {

        }
        
        /// <summary>
        /// StartBossPhase removes itself from fadeInception when it runs, so the boss phase starts
        /// once per subscription.
        /// </summary>
        public override void Setup(params object[] p)
        {
            mOpening = UnityEngine.Object.FindObjectOfType<DemoOpening>();
            TransportInScene.fadeInception += StartBossPhase;
        }
        
        /// <summary>
        /// Steps run strictly in order: sounds, then animation1 UIs, then the touch guide and story
        /// panels. The skip arrow is shown before the intro, and the battle phase starts only after
        /// the intro and opening are done or skipped.
        /// </summary>
        public override IEnumerator Play()
        {
            ((MonoBehaviour)SDKManager.Instance).StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(100));

            ToggleBattlePanel(false);
            ModifyBattlePanelComponents();
            InitializePlayer();            
            SubcribeRigEvents();

            yield return StartCoroutine(LoadSfx());
            yield return StartCoroutine(PreloadStoryUIs(null, config.animation1));
            yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<TouchGuidePanel>((p) =>
            {
                SceneGuide.touchGuide = (TouchGuidePanel)p;
            }));
            yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>((p)=>{
                mStoryPanel = (NewStoryPanel)p;
            }));
            
            // HOTFIX: 必须要关闭向上向下的引导
            SceneGuide.touchGuide.showFreeGuide = false;
            // The story panel is kept when closed, so the same instance can open both stories
            // later.
            mStoryPanel.DestrotyOnClose = false;
            
            yield return DemoSkipArrow.Show();
            BGM.Play(config.bgm1);
            yield return StartCoroutine(Animation1());
            yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black);
            DestroyAllStoryUI();
            
            BGM.Play(config.bgm2);
            // The skip flag is read after Animation1, so one skip also skips Opening; the arrow is
            // destroyed in either case.
            if (!DemoSkipArrow.skip)
            {
                yield return StartCoroutine(Opening());                
            }
            DemoSkipArrow.Destroy();
            
            ((MonoBehaviour)SDKManager.Instance).StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(101));

            SceneGuide.battlefield.battlePhase = BattlefieldManager.BattlePhase.Battle;
            // Not awaited: Play ends while the guide panel loads, and the fade in from black
            // happens only in the callback once the panel is ready.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideOperationPanel>(panel =>
            {
                UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 2.0f);
                var guideOperationPanel = (GuideOperationPanel)panel;
                guideOperationPanel.GuideWalkInDemoBattle();
                SceneGuide.touchGuide.showFreeGuide = true;
                SceneGuide.touchGuide.showTwoFingerGuide = true;
            }));
        }
        
        /// <summary>
        /// Plays each animation1 UI in turn: activate it, wait a frame, fade in, wait for its clip
        /// length with a condition tied to the skip flag, fade out, then deactivate. The skip flag
        /// is checked before each entry, so once skip is set no further entry starts. The loop
        /// index is also sent to SendDemoBattleMotion.
        /// </summary>
        private IEnumerator Animation1()
        {
            int i = 0;
            while (i < config.animation1.Length && !DemoSkipArrow.skip)
            {
                ElmeroBiConfig.SendDemoBattleMotion(i);
                GameObject go = mStoryUIs[config.animation1[i]];
                float length = go.animation.clip.length;
                go.SetActive(true);
                yield return null;
                UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear);
                yield return WaitForSeconds(length, () => !DemoSkipArrow.skip, false);
                yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black);
                go.SetActive(false);
                ++i;
            }

            DestroyAllStoryUI();
        }
        
        /// <summary>
        /// Hides the upper corner widgets and the switch, and disables the switch's click collider.
        /// It then hides every existing partner frame and adds three empty frames from
        /// nullFramePrefab. The grid is repositioned at once, so the new frames are laid out in
        /// this frame.
        /// </summary>
        private void ModifyBattlePanelComponents()
        {
            SceneGuide.battlePanel.upperLeft.ForEach(t => t.gameObject.SetActive(false));
            SceneGuide.battlePanel.upperRight.ForEach(t => t.gameObject.SetActive(false));
            SceneGuide.battlePanel.transform.Find("switch").gameObject.SetActive(false);
            SceneGuide.battlePanel.transform.Find("switch_click_area").collider.enabled = false;
            
            var panel = SceneGuide.battlePanel.partnerPane;
            for (int i = 0; i < panel.partnerGrid.transform.childCount; i++)
            {
                panel.partnerGrid.transform.GetChild(i).gameObject.SetActive(false);
            }
            for (int i = 0; i < 3; i++)
            {
                var go = (GameObject)UnityEngine.Object.Instantiate(panel.nullFramePrefab);
                go.transform.parent = panel.partnerGrid.transform;
                go.transform.Reset();
                go.SetActive(true);
            }
            panel.partnerGrid.repositionNow = true;
            panel.partnerGrid.Reposition();
        }
        
        /// <summary>
        /// Sets aiIndex 0 on every hero after the first and makes player deaths trigger an
        /// automatic revive.
        /// </summary>
        private void InitializePlayer()
        {
            SceneGuide.player.indicator.DestroyStatusBar();

            for (int i = 1; i < SceneGuide.battlePlayer.heros.Count; i++)
            {
                SceneGuide.battlePlayer.heros[i].controller.controller.aiIndex = 0;
            }
            SceneGuide.player.events.Subscribe(CharacterEvents.Event.OnDead, AutoReviveHero);
        }
        
        /// <summary>
        /// Ignores its arguments and revives BattlefieldManager's current hero. The coroutine runs
        /// on BattlefieldManager because this static method has no director instance to start it
        /// on.
        /// </summary>
        private static void AutoReviveHero(TargetObject targetObject, int[] p)
        {
            Character hero = BattlefieldManager.Instance.player.mine.hero;
            BattlefieldManager.Instance.StartCoroutine(AutoReviving(hero));
        }
        
        /// <summary>
        /// The hero blinks invincible for 1 and is fully restored after 0.5 seconds of scaled time.
        /// </summary>
        private static IEnumerator AutoReviving(Character hero)
        {
            hero.effects.Add(CharacterEffects.WinkInvincible, 1f);
            yield return new WaitForSeconds(0.5f);
            FullyRecover(hero);
        }
        
        /// <summary>
        /// The rig ids come from config. Each FindRig result is used directly, so every configured
        /// id must resolve to a rig.
        /// </summary>
        private void SubcribeRigEvents()
        {
            Rig rig;
            for (int i = 0; i < config.routePoints.Count - 1; i++)
            {
                rig = SceneWidgetManager.Instance.root.FindRig(config.routePoints[i]);
                rig.InternalSubscribe(Rig.Event.OnTrigger, MoveOnNotice);
            }

            int index = config.routePoints.Count - 1;
            rig = SceneWidgetManager.Instance.root.FindRig(config.routePoints[index]);
            rig.InternalSubscribe(Rig.Event.OnTrigger, AttackGuide);
            rig = SceneWidgetManager.Instance.root.FindRig(config.lastMonsterPointId);
            rig.InternalSubscribe(Rig.Event.OnGroupMonstersAllDead, FinishStory);
        }

        /// <summary>
        /// Queues every DemoBattle sound prefab on the sfx pool, then polls once per frame until
        /// the pool manager stops loading.
        /// </summary>
        private IEnumerator LoadSfx()
        {
            SpawnPool sfxPool = SpawnPoolManager.Instance.sfxPool;
            foreach (int id in Prefabs.BattleSfx.DemoBattle.Each())
            {
                table.SoundResRecord r = TableManager.Instance.sound_res_.GetRecord(id);
                sfxPool.Preload(r.prefab, ResourceManager.AssetType.Sound);
            }
            while (SpawnPoolManager.Instance.loading)
            {
                yield return null;
            }
        }
        
        /// <summary>
        /// The main camera and scene widgets are off while the opening plays. The extra frame after
        /// Destroy lets Unity's end-of-frame destruction finish before they come back on.
        /// </summary>
        private IEnumerator Opening()
        {
            CameraManager.Instance.current.SetActive(false);
            SceneWidgetManager.Instance.gameObject.SetActive(false);
            ElmeroBiConfig.SendDemoBattleMotion(2);
            yield return StartCoroutine(PreloadStoryUIs(null, new string[] { config.animation2 }));
            yield return StartCoroutine(mOpening.Play(mStoryUIs[config.animation2].animation, config.cvs));
            UnityEngine.Object.Destroy(mOpening.gameObject);
            DestroyAllStoryUI();
            yield return null;
            CameraManager.Instance.current.SetActive(true);
            SceneWidgetManager.Instance.gameObject.SetActive(true);
        }

        /// <summary>
        /// Unloads the guide and story panels, then moves the heroes and loads the fire rings. The
        /// ring container is passed into the next phase.
        /// </summary>
        private IEnumerator StartBossPhase()
        {
            UIManager.Instance.UnLoadPanel<GuideOperationPanel>();
            UIManager.Instance.UnLoadPanel<NewStoryPanel>();

            TransportInScene.fadeInception -= StartBossPhase;
            PrepareHeros();
            GameObject fireRings = new GameObject("fire_rings");
            yield return StartCoroutine(LoadFireRings(fireRings));
            sceneDirector.Push<DemoBattleCaptainSkeletonPhaseV2>(fireRings);
        }
        
        /// <summary>
        /// Hero i is warped to child i - 1 of "hero_pos", so that object needs at least one child
        /// per hero after the first. With four heroes, children 0 to 2 are used. Each hero's
        /// controller, targeting and movement are turned off, its Idle motion is set directly, and
        /// its state is set to Combat.
        /// </summary>
        private void PrepareHeros()
        {
            GameObject heroPos = GameObject.Find("hero_pos");
            for (int i = 1; i < SceneGuide.battlePlayer.heros.Count; i++)
            {
                Character hero = SceneGuide.battlePlayer.heros[i];
                hero.SetActive(true);
                hero.indicator.DestroyStatusBar();
                hero.controller.enabled = false;
                hero.targetObject.enabled = false;
                hero.movement.enabled = false;
                Transform t = heroPos.transform.GetChild(i - 1);
                hero.movement.Warp(t.position, t.rotation);
                int ki = hero.action.BehaviourRTIndex(MotionType.Idle, 1);
                hero.motion.DirectTransit(ki);
                SceneGuide.battlePlayer.State(i, BattlePlayer.HeroState.Combat);
            }
        }

        /// <summary>
        /// Returns LoadAsset's enumerator instead of wrapping it. On load, one ring is created for
        /// each hero after the first, at that hero's position. That is the position PrepareHeros
        /// has just warped it to, because PrepareHeros runs first.
        /// </summary>
        private IEnumerator LoadFireRings(GameObject fireRings)
        {
            return ResourceManager.LoadAsset("Prefabs_Effect/effect_combat@jiazhandou_huohuan", ResourceManager.AssetType.Effect,
                (prefabName, prefab) =>
                {
                    fireRings.transform.Reset();
                    for (int i = 1; i < SceneGuide.battlePlayer.heros.Count; i++)
                    {
                        var go = (GameObject)UnityEngine.Object.Instantiate(prefab);
                        go.transform.parent = fireRings.transform;
                        go.transform.position = SceneGuide.battlePlayer.heros[i].position;
                    }
                });

        }
        
        private void MoveOnNotice(Rig sourceRig, Rig.Event e, params object[] p)
        {
            StartCoroutine(PlayMoveOnNotice());
        }

        /// <summary>
        /// Shows the move-on hint and blocks input for one second of scaled time.
        /// </summary>
        private IEnumerator PlayMoveOnNotice()
        {
            SceneGuide.touchGuide.ShowMoveOn();
            InputSystem.enabled = false;
            yield return new WaitForSeconds(1f);
            InputSystem.enabled = true;
        }
        
        private void AttackGuide(Rig sourceRig, Rig.Event e, params object[] p)
        {
            ((MonoBehaviour)SDKManager.Instance).StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(102));
            StartCoroutine(BeforeBattle());
        }
        
        /// <summary>
        /// Input is off and the battlefield is at peace while stories[0] plays; both are restored
        /// before the attack guide panel opens.
        /// </summary>
        private IEnumerator BeforeBattle()
        {
            InputSystem.enabled = false;
            BattlefieldManager.Instance.Peace(true);
            yield return StartCoroutine(mStoryPanel.OpenByCoroutine(config.stories[0]));
            BattlefieldManager.Instance.Peace(false);
            InputSystem.enabled = true;

            yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideOperationPanel>(panel =>
            {
                var guideOperationPanel = (GuideOperationPanel)panel;
                guideOperationPanel.GuideAttackInDemoBattle();
            }));
        }
        
        /// <summary>
        /// Rig callback: shows the bubble at once and runs the closing story as a coroutine.
        /// </summary>
        private void FinishStory(Rig sourceRig, Rig.Event e, params object[] p)
        {
            ((MonoBehaviour)SDKManager.Instance).StartCoroutine(SDKManager.Instance.LantavexPlayerPoint(103));
            SceneGuide.player.indicator.AddBubble(config.bubbleID);
            StartCoroutine(FinishStory());
        }
        
        /// <summary>
        /// Input is blocked only while stories[1] is open.
        /// </summary>
        private IEnumerator FinishStory()
        {
            InputSystem.enabled = false;
            yield return StartCoroutine(mStoryPanel.OpenByCoroutine(config.stories[1]));
            InputSystem.enabled = true;
        }
    }
}
