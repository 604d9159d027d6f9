/*
 * Plays queued scripted sequences one after another on a MonoBehaviour reached through the camera
 * manager. Push builds a director by reflection, calls its Setup, enqueues it, and starts the
 * Playing coroutine if none is running. Playing holds a Constraint for the whole run. For each
 * director it sets the input and camera switches from the director's virtual properties,
 * optionally pauses battle delegation around Play, then dequeues it. When the queue empties, the
 * constraint is dropped and the one-shot end callback fires; Clear aborts all of this and undoes
 * the same state.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using DorneLix.Evteno.XInput;
using DorneLix.Evteno.Motion;
using DorneLix.UI;
using DorneLix.UI.Battle;

namespace DorneLix {
namespace Evteno {
namespace SceneDirectors {
    

public class SceneDirector : MonoBehaviour {

    /// <summary>
    /// Base for each sequence. Subclasses override Play and the virtual switches, and reach the
    /// scene director and its coroutines through the helpers below.
    /// </summary>
    public abstract class Director {

        public abstract IEnumerator Play();

        protected Director() { }

        // client functions begin
        public SceneDirector sceneDirector {
            get { return SceneDirector.Instance; }
        }

        protected Transform transform {
            // Refers to the battle camera, since a director is not a component and has no
            // transform of its own.
            get { return sceneDirector.battleCamera; }
        }

        protected UIEffect uiEffect {
            get { return sceneDirector.m_uiEffect; }
        }

        /// <summary>
        /// Set by a subclass while a camera clip plays, so that Interrupt can dispose it.
        /// </summary>
        protected CameraAnimation cameraAnimation {
            get;
            set;
        }

        protected ScreenFader screenFader {
            get { return UIManager.Instance.screenFader; }
        }
        // client functions end

        protected Coroutine StartCoroutine(IEnumerator routine) {
            return sceneDirector.StartCoroutine(routine);
        }

        protected CoroutineEx StartCoroutineEx(IEnumerator routine) {
            return sceneDirector.StartCoroutineEx(routine);
        }

        protected CoroutineEx StartCoroutineEx<T>(IEnumerator routine) {
            return sceneDirector.StartCoroutineEx<T>(routine);
        }

        protected void StopCoroutine(Coroutine routine) {
            sceneDirector.StopCoroutine(routine);
        }

        protected void ToggleBattlePanel(bool visible) {
            BattlePanel bp = UIManager.Instance.GetPanel<BattlePanel>(null);
            if (null != bp) {
                bp.Show = visible;
            }
        }

        // generic functions
        protected Coroutine WaitForSeconds(float timeout, Func<bool> pred = null, bool ignoreTimeScale = true) {
            return StartCoroutine(WaitForSecondsCoroutine(timeout, pred, ignoreTimeScale));
        }

        private IEnumerator WaitForSecondsCoroutine(float timeout, Func<bool> pred, bool ignoreTimeScale) {
            float startTime = (!ignoreTimeScale ? Time.time : Time.unscaledTime);
            for (;;) {
                float now = (!ignoreTimeScale ? Time.time : Time.unscaledTime);
                // pred is a keep-waiting condition: the wait ends at the timeout or as soon as
                // pred returns false. With the default unscaled time, the wait still ends while
                // timeScale is 0.
                if (now - startTime >= timeout || (null != pred && !pred())) {
                    break;
                }
                yield return null;
            }
        }

        protected bool NoTouching() {
            // True only when no key went down this frame and no finger is touching the screen.
            return !Input.anyKeyDown && 0 == global::FingerGestures.Touches.Count;
        }

        // class functions
        public static Coroutine FreezeTime(float speed, float scale = 0.0f) {
            return SceneDirector.Instance.StartCoroutine(FreezingTime(speed, scale));
        }

        public static void FreezeTime() {
            Time.timeScale = 0.0f;
        }

        public static void UnfreezeTime() {
            Time.timeScale = 1.0f;
        }

        /// <summary>
        /// Moves timeScale toward scale by a fraction of the gap each frame, then snaps to scale
        /// once within 0.001. With speed 5 and a 0.02 s frame the fraction is 0.1, so going from 1
        /// toward 0 the values are 0.9, 0.81 and so on. Speed must be positive for the loop to end.
        /// </summary>
        public static IEnumerator FreezingTime(float speed, float scale) {
            while (Mathf.Abs(Time.timeScale - scale) > 0.001f) {
                Time.timeScale = Mathf.Lerp(Time.timeScale, scale, Time.unscaledDeltaTime * speed);
                yield return null;
            }
            Time.timeScale = scale;
        }

        // virtual functions begin
        public virtual bool enableTouchInput {
            get { return false; }
        }

        public virtual bool enableCameraSystem {
            get { return false; }
        }

        public virtual bool skipPlaying {
            get { return false; }
        }

        /// <summary>
        /// When true, Playing pauses battle delegation for the whole of Play.
        /// </summary>
        public virtual bool pauseDelegation {
            get { return true; }
        }

        public virtual void Setup(params object[] p){}

        /// <summary>
        /// Clear calls this on every queued director, the playing one included, because it stays in
        /// the queue until it finishes.
        /// </summary>
        public virtual void Interrupt() {
            if (null != cameraAnimation) {
                cameraAnimation.Dispose();
                cameraAnimation = null;
            }
            screenFader.FadeImmediate(ScreenFader.Flag.White_Clear);
        }
        // virtual functions end


        public class CameraAnimation : IDisposable {

            private Transform m_camera = null;
            private bool m_disposed = false;

            /// <summary>
            /// Moves the camera's parent onto the target at ground height with the target's
            /// rotation, so the clip plays relative to the target. The camera needs a parent and an
            /// Animation component.
            /// </summary>
            public CameraAnimation(string clip, Transform camera, Transform target) {
                m_camera = camera;
                m_camera.parent.position = new Vector3(target.position.x, 0.0f, target.position.z);
                m_camera.parent.rotation = target.rotation;

                camera.animation.enabled = true;
                camera.animation.Stop();
                camera.animation.Play(clip);
            }

            /// <summary>
            /// Puts the parent back at the origin and stops the clip. The flag makes repeat calls
            /// do nothing.
            /// </summary>
            public void Dispose() {
                if (!m_disposed) {
                    m_camera.parent.position = Vector3.zero;
                    m_camera.parent.rotation = Quaternion.identity;

                    m_camera.animation.Stop();
                    m_camera.animation.enabled = false;
                    m_disposed = true;
                }
            }
        } // class CameraAnimation
    }

    /// <summary>
    /// Battle state held while any director runs. Building it hides the status bars of active
    /// heroes; disposing it turns input and the camera system back on and shows those bars again.
    /// The guard lets both Clear and the end of Playing call Dispose.
    /// </summary>
    private class Constraint : IDisposable {

        bool m_disposed = false;

        public Constraint() {
            for (int i = 0; i < BattlefieldManager.Instance.player.battlePlayers.Count; ++i) {
                BattlePlayer player = BattlefieldManager.Instance.player.battlePlayers[i];
                for (int j = 0; j < player.heros.Count; ++j) {
                    Character character = player.heros[j];
                    if (character.gameObject.activeInHierarchy) {
                        character.indicator.HideStatusBar();
                    }
                }
            }
        }

        public void Dispose() {
            if (!m_disposed) {
                InputSystem.enabled = true;
                CameraSystem.Instance.enabled = true;
                for (int i = 0; i < BattlefieldManager.Instance.player.battlePlayers.Count; ++i) {
                    BattlePlayer player = BattlefieldManager.Instance.player.battlePlayers[i];
                    for (int j = 0; j < player.heros.Count; ++j) {
                        Character character = player.heros[j];
                        if (character.gameObject.activeInHierarchy) {
                            character.indicator.ShowStatusBar();
                        }
                    }
                }
                m_disposed = true;
            }
        }
    } // class Constraint

    /// <summary>
    /// Read through CameraManager, so it is valid only while that manager holds a scene director.
    /// </summary>
    public static SceneDirector Instance {
        get {
            return CameraManager.Instance.sceneDirector;
        }
    }

    public bool debug = false;
    public Transform battleCamera;

    public ShowPlayers.Config showPlayersConfig;
    public ShowBoss.Config showBossConfig;
    public ShowMotion.Config showMotionConfig;
    public ShowVictory.Config showVictoryConfig;
    public TransportInScene.Config transportInSceneConfig;
    public ShowPvpPlayers.Config showPvpPlayersConfig;

    public DemoBattleStart.Config demoBattleStartConfig;
    public DemoBattleCaptainSkeletonPhaseV2.Config demoBattleCaptainSkeletonPhaseV2Config;
    public DemoBattleDragonPhase.Config demoBattleDragonPhaseConfig;
    public DemoBossStunning.Config demoBossStunningConfig;
    public DemoBattleShowSkills.Config demoBattleShowSkillsConfig;

    public GuidePreliminary.Config guidePreliminaryConfig;
    public TargetGuide.Config targetGuideConfig;
    public ActiveSkillGuide.Config activeSkillGuideConfig;
    public MapGuide.Config mapGuideConfig;
    public RigRollGuide.Config rigRollConfig;
    public AsstGuide.Config asstGuideConfig;
    public RollGuide2.Config rollGuide2Config;
    public CallPartnerGuide.Config callPartnerGuideConfig;
    public SwapHeroGuide.Config swapHerConfig;
    public ChargeGuide.ChargeConfig chargeConfig;
    public QTEGuide2.Config qteGuide2Config;
    public AttackBonusGuide.Config classBonusGuideConfig;

    /// <summary>
    /// Runs once when the queue drains, then is cleared. Clear drops it without running it.
    /// </summary>
    public Action callbackOnEnd = null;

    /// <summary>
    /// Non-null exactly while Playing runs; isPlaying is derived from it.
    /// </summary>
    Constraint m_constraint = null;
    Queue<Director> m_playQue = new Queue<Director>();
    UIEffect m_uiEffect = new UIEffect();

    public bool isPlaying {
        get {
            return !(null == m_constraint);
        }
    }

    public Director current {
        get;
        private set;
    }

    public Queue<Director> playQue {
        get {
            return m_playQue;
        }
    }

    /// <summary>
    /// The new() constraint ensures the public parameterless constructor that CreateDirector needs.
    /// </summary>
    public SceneDirector Push<T>(params object[] p) where T : Director, new() {
        Push(typeof(T), p);
        return this;
    }

    public SceneDirector Push(Type type, params object[] p) {
        Director director = CreateDirector(type, p);
        m_playQue.Enqueue(director);
        // Unity runs a new coroutine up to its first yield at once, so m_constraint is already set
        // when StartCoroutine returns. A second Push in the same frame then only enqueues. If no
        // director yields, the whole queue plays and the callback fires inside this call.
        if (!isPlaying) {
            StartCoroutine(Playing());
        }
        return this;
    }

    public void Clear() {
        // Stops Playing mid-run, so the steps it would take after Play are done here by hand.
        StopAllCoroutines();
        foreach (var director in m_playQue) {
            director.Interrupt();
        }
        m_playQue.Clear();
        if (null != current && current.pauseDelegation) {
            BattlefieldManager.Instance.battleDelegate.Pause(false);
        }
        current = null;
        if (null != m_constraint) {
            m_constraint.Dispose();
            m_constraint = null;
        }
        callbackOnEnd = null;
    }

    /// <summary>
    /// Matches the exact runtime type, so subclasses of T are not found. The playing director is
    /// included because it is still queued.
    /// </summary>
    public bool Contains<T>() where T : Director {
        Type type = typeof(T);
        foreach (var director in m_playQue) {
            if (director.GetType() == type) {
                return true;
            }
        }
        return false;
    }

    public T Get<T>() where T : Director {
        Type type = typeof(T);
        foreach (var director in m_playQue) {
            if (director.GetType() == type) {
                return (T)director;
            }
        }
        return null;
    }

    private IEnumerator Playing() {
        using (m_constraint = new Constraint()) {
            while (m_playQue.Count > 0) {
                // Peek rather than Dequeue keeps the running director visible to Contains, Get and
                // Clear until it is done.
                current = m_playQue.Peek();
                InputSystem.enabled = current.enableTouchInput;
                CameraSystem.Instance.enabled = current.enableCameraSystem;

                if (current.pauseDelegation) {
                    BattlefieldManager.Instance.battleDelegate.Pause(true);
                }
                
                // A director that skips playing only applies its switches here and is then
                // dequeued at once.
                if (!current.skipPlaying) {
                    yield return StartCoroutine(current.Play());
                }
                
                if (current.pauseDelegation) {
                    BattlefieldManager.Instance.battleDelegate.Pause(false);
                }

                m_playQue.Dequeue();
                current = null;
            }
        }

        m_constraint = null;
        // The field is cleared before the callback runs, so a callback that pushes new directors
        // and sets a new callback keeps that new one.
        Action cb = callbackOnEnd;
        callbackOnEnd = null;
        if (null != cb) {
            cb();
        }
    }

    /// <summary>
    /// Calls the type's public parameterless constructor, then passes the Push arguments to Setup.
    /// A type without such a constructor fails here.
    /// </summary>
    private Director CreateDirector(Type type, object[] p) {
        Director director = (Director)type.InvokeMember(
                null,
                BindingFlags.CreateInstance | BindingFlags.Instance | BindingFlags.Public,
                null,
                null,
                new object[0]);
        director.Setup(p);
        return director;
    }
}

} // namespace SceneDirectors
} // namespace Evteno
} // namespace DorneLix
