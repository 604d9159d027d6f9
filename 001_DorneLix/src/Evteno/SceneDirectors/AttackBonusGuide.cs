/*
 * Runs a scripted tutorial around a demo monster. Once the monster spawns, it makes it invincible,
 * stops damage and timers, and plays a dialogue. The dialogue's page callbacks raise the monster's
 * status bar and the main hero frame to set screen positions, attach emphasis effects and open a
 * clipped chart view. When the dialogue ends, the effects and mask are removed and setting mReset
 * releases the two move coroutines so they animate back. WaitUIMove blocks until both are back,
 * then battle state is restored. Setup separately subscribes to a rig's all-monsters-dead event,
 * which later plays a conclusion dialogue and diagram under its own pause.
 */
namespace DorneLix.Evteno.SceneDirectors
{
using System.Collections;
using System.Collections.Generic;
using DorneLix.UI;
using DorneLix.UI.Battle;
using DorneLix.Evteno.SceneWidgets;
using UnityEngine;
using System;



public class AttackBonusGuide : SceneGuide
{
    /// <summary>
    /// Read through the config property from the scene director's classBonusGuideConfig. Positions
    /// are local to the UI root and are converted with TransformPoint. statusBarScale is used as
    /// the bar's scale directly, while headScale is divided by the hero frame parent's x scale in
    /// MoveHead.
    /// </summary>
    [Serializable]
    public class Config
    {
        public GuideNoticeDialogue.Args   dialogue;

        public Vector2  statusBarPosition;
        public float    statusBarScale;

        public Vector2  headPosition;
        public float    headScale;

        /// <summary>
        /// Seconds each Lerping pass takes. The outward and return moves both use it, so each
        /// widget moves for twice this long. At zero or below the loop body never runs and the
        /// transform jumps straight to its target.
        /// </summary>
        public float    duration;

        public string   focusWidgetPath;
        public string   emphasisFx;

        /// <summary>
        /// Rig id whose all-dead event triggers the conclusion; the demo monster itself comes from
        /// demoMsp through WaitForMonsterSpawn.
        /// </summary>
        public int      msp;

        public GuideNoticeDialogue.Args   conclusionDialogue;
        public string   conclusionUI;

        public float    fingerShowTime;
        public float    fingerDispearTime;

        public int      demoMsp;
    }

    /// <summary>
    /// Indexed by the value GuideNoticeDialogue passes to PhaseCallback: 0 shows the status bar, 1
    /// starts the moves, 2 loads the effects, 3 opens the chart.
    /// </summary>
    private System.Action[] mPhaseActions;
    private CoroutineEx mMoveBar;
    private CoroutineEx mMoveHead;
    /// <summary>
    /// Set only by WaitUIMove and never cleared back to false. Until it is set, both move
    /// coroutines hold their raised pose. It also makes a late-arriving effect load drop its
    /// result.
    /// </summary>
    private bool mReset = false;
    /// <summary>
    /// Effect instances made by AddFx; Play destroys them and clears the list once the dialogue
    /// finishes.
    /// </summary>
    private List<GameObject> mFxs = new List<GameObject>();
    private Character mMonster;


    public AttackBonusGuide() : base()
    {
        mPhaseActions = new System.Action[]
        {
            ShowStatusBar,
            MoveBarAndHead,
            EmphasisByFx,
            ShowChart,
        };
    }


    public override bool enableCameraSystem { get { return true; } }
    public override bool enableTouchInput { get { return false; } }



    /// <summary>
    /// When skipPlaying is set, no subscription is made, so the conclusion only runs for a guide
    /// that actually plays.
    /// </summary>
    public override void Setup(params object[] p)
    {
        if (!skipPlaying)
        {
            Rig rig = SceneWidgetManager.Instance.root.FindRig(config.msp);
            rig.InternalSubscribe(Rig.Event.OnGroupMonstersAllDead, ShowConclusion, 1);
        }
    }

    public override IEnumerator Play()
    {
        disablePauseBtn = true;
        enableFreeGuide = false;

        // 提前暂停BattleTimeManager的统计，怪物召唤的时候能停止数秒
        BattleTimeManager.Instance.pauseTimers = true;

        // Runs as a CoroutineEx so the spawned Character can be read back once the wrapped
        // coroutine completes. Invincibility keeps the demo target alive through the guide.
        CoroutineEx routine = this.StartCoroutineEx<Character>(WaitForMonsterSpawn(config.demoMsp));
        yield return routine.coroutine;
        mMonster = routine.ReturnValue<Character>();
        mMonster.status.SetFlag(CharacterStatus.Flag.Invincible, true);

        battlefield.Peace(true);
        disableAtkBonusNofity = true;

        // Blocks until the whole dialogue is done, while PhaseCallback runs the phase actions as
        // it advances.
        yield return StartCoroutine(GuideNoticeDialogue.Play(config.dialogue, true, PhaseCallback));

        for (int i = 0; i < mFxs.Count; i++)
            ResourceManager.DestroyResource(mFxs[i]);
        mFxs.Clear();

        GuideSquareClipMask.Close();

        // 等待UI移回原位
        yield return StartCoroutine(WaitUIMove());

        // Battle state is restored only after both widgets are back, so the status bar has resumed
        // its own position updates before damage and timers restart.
        disableAtkBonusNofity = false;
        battlefield.Peace(false);
        mMonster.status.SetFlag(CharacterStatus.Flag.Invincible, false);
        enableFreeGuide = true;
        disablePauseBtn = false;
        BattleTimeManager.Instance.pauseTimers = false;
    }


    private Config config
    {
        get { return sceneDirector.classBonusGuideConfig; }
    }

    /// <summary>
    /// Write-only alias that forwards to battlePlayer.disableSwitch.
    /// </summary>
    private bool disableAtkBonusNofity
    {
        set { battlePlayer.disableSwitch = value; }
    }

    /// <summary>
    /// Negative indexes and indexes past the fourth action are ignored. All four slots are filled
    /// in the constructor, so no null check is made.
    /// </summary>
    private void PhaseCallback(int index)
    {
        if (index >= 0 && index < mPhaseActions.Length)
        {
            mPhaseActions[index]();
        }
    }


    /// <summary>
    /// Sets the fader delay to float.MaxValue so the bar stays visible through the guide. The old
    /// delay is captured by the lambda and restored when the monster starts dying.
    /// </summary>
    private void ShowStatusBar()
    {
        float timeBeforeFade = mMonster.indicator.statusBar.infoFader.TimeBeforeFade;
        mMonster.indicator.statusBar.infoFader.TimeBeforeFade = float.MaxValue;
        mMonster.events.Subscribe(CharacterEvents.Event.OnDying, (t, p)=>
        {
            mMonster.indicator.statusBar.infoFader.TimeBeforeFade = timeBeforeFade;
        }, 1);
    }


    /// <summary>
    /// Both handles are stored so WaitUIMove can wait on them; each coroutine also clears its own
    /// handle when it returns.
    /// </summary>
    private void MoveBarAndHead()
    {
        mMoveBar = StartCoroutineEx(MoveBar());
        mMoveHead = StartCoroutineEx(MoveHead());
    }


    /// <summary>
    /// The load completes asynchronously, so the callback rechecks mReset and mMonster, and an
    /// effect arriving after cleanup has begun is not added. One prefab is instanced twice: under
    /// the status bar's element icon with the bar's panel, and under the hero frame's element child
    /// with the battle panel.
    /// </summary>
    private void EmphasisByFx()
    {
        StartCoroutine
        (
            ResourceManager.LoadAsset(config.emphasisFx, ResourceManager.AssetType.Effect,
                (string name, UnityEngine.Object res)=>
                {
                    if (null != res &&  !mReset && null != mMonster)
                    {
                        GameObject go = (GameObject)res;

                        Transform anchor = mMonster.indicator.statusBar.followTarget.transform.Find("panel/info/normal/element_icons_anchor/element_icons/element");
                        AddFx(go, mMonster.indicator.statusBar.panel, anchor);

                        Transform headAnchor = battlePanel.mainHero.transform.Find("element");
                        AddFx(go, battlePanel.PanelObj, headAnchor);
                    }
                }
            )
        );
    }


    /// <summary>
    /// enableElementVsChart is static on SceneGuide, so setting it is not limited to this instance.
    /// The clip mask opens around the battle panel child at focusWidgetPath.
    /// </summary>
    private void ShowChart()
    {
        SceneGuide.enableElementVsChart = true;

        var path = battlePanel.transform.Find(config.focusWidgetPath);
        StartCoroutine(GuideSquareClipMask.Open(path));
    }


    /// <summary>
    /// Setting mReset first releases the wait loops in MoveBar and MoveHead, then each handle is
    /// awaited in turn, and a handle that was never started is skipped. CheckError then raises any
    /// exception the coroutine captured. Such exceptions are logged rather than rethrown, so Play
    /// still restores battle state.
    /// </summary>
    private IEnumerator WaitUIMove()
    {
        mReset = true;

        if (null != mMoveBar)
            yield return mMoveBar.coroutine;

        if (null != mMoveHead)
            yield return mMoveHead.coroutine;

        try
        {
            if (null != mMoveBar) mMoveBar.CheckError();
            if (null != mMoveHead) mMoveHead.CheckError();
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }

        mMoveBar = mMoveHead = null; // 一定得让他归NULL
    }


    /// <summary>
    /// Instantiates the prefab under parent and binds its PutParticleAtFront component to the given
    /// panel. The prefab must carry that component, since the result of GetComponent is used
    /// without a check.
    /// </summary>
    private void AddFx(GameObject prefab, UIPanel panel, Transform parent)
    {
        GameObject instance = UICommon.InstantiatePrefabToHolder(prefab, parent);
        PutParticleAtFront front = instance.GetComponent<PutParticleAtFront>();
        front.SetPanel(panel);
        mFxs.Add(instance);
    }


    /// <summary>
    /// 在屏幕中央显示角色的图标以及血条
    /// </summary>
    private IEnumerator MoveBar()
    {
        // Stops the indicator repositioning the bar each frame so it does not fight the lerp. The
        // original world position and scale are captured for the return trip.
        mMonster.indicator.stopUpdatePosition = true;

        StatusBarPanel bar = mMonster.indicator.statusBar;
        bar.charLevel.gameObject.SetActive(false);

        Vector2 position = bar.followTarget.transform.position;
        Vector2 scale = bar.followTarget.transform.localScale;

        yield return StartCoroutine
        (
            Lerping
            (
                bar.followTarget.transform,
                (Vector2)UIManager.Instance.UIRoot.transform.TransformPoint(config.statusBarPosition),
                new Vector2(config.statusBarScale, config.statusBarScale)
            )
        );

        // Holds the raised pose until WaitUIMove sets mReset.
        while (!mReset)
            yield return null;

        yield return StartCoroutine(Lerping(bar.followTarget.transform, position, scale));

        bar.charLevel.gameObject.SetActive(true);

        mMonster.indicator.stopUpdatePosition = false;

        // Clears its own handle; WaitUIMove nulls both again after waiting.
        mMoveBar = null;
    }


    private IEnumerator MoveHead()
    {
        BattleHeroFrame frame = battlePanel.mainHero;
        Transform xform = frame.transform;

        Vector2 position = xform.position;
        Vector2 scale = xform.localScale;

        // The configured scale is divided by the parent's x scale so the frame's effective size
        // equals headScale. For example, headScale 1.5 with a parent at 0.75 gives a localScale of
        // 2.
        float parentScale = xform.parent.localScale.x;
        Vector2 targetScale = new Vector2(config.headScale / parentScale, config.headScale / parentScale);

        yield return StartCoroutine
        (
            Lerping
            (
                xform,
                (Vector2)UIManager.Instance.UIRoot.transform.TransformPoint(config.headPosition),
                targetScale
            )
        );

        while (!mReset)
            yield return null;

        yield return StartCoroutine(Lerping(xform, position, scale));
        mMoveHead = null;
    }


    /// <summary>
    /// Interpolates from the pose read when called, using elapsed time over duration. With duration
    /// 0.5 and 0.1 s frames, the fractions run 0, 0.2, 0.4, 0.6, 0.8, after which the target is
    /// assigned exactly, so the end pose does not depend on frame timing. Assigning a Vector2
    /// writes z as 0 for both position and scale.
    /// </summary>
    private IEnumerator Lerping(Transform xform, Vector2 targetPosition, Vector2 targetScale)
    {
        Vector2 position = (Vector2)xform.position;
        Vector2 scale = xform.localScale;

        for (float t = 0; t < config.duration; t += Time.deltaTime)
        {
            float time = t / config.duration;
            xform.position = Vector2.Lerp(position, targetPosition, time);
            xform.localScale = Vector2.Lerp(scale, targetScale, time);
            yield return null;
        }

        xform.position = targetPosition;
        xform.localScale = targetScale;
    }


    /// <summary>
    /// Ignores its arguments and starts Conclusion as a separate coroutine.
    /// </summary>
    private void ShowConclusion(Rig sourceRig, Rig.Event e, params object[] p)
    {
        StartCoroutine(Conclusion());
    }

    /// <summary>
    /// Pauses timers, free guide and damage from the moment the rig is cleared until the diagram's
    /// Showing finishes, then destroys all story UIs and resumes.
    /// </summary>
    private IEnumerator Conclusion()
    {
        BattleTimeManager.Instance.pauseTimers = true;
        enableFreeGuide = false;
        battlefield.Peace(true);

        // Preloading runs alongside the dialogue and is awaited afterwards, so the load overlaps
        // reading time. The loaded object is then looked up in mStoryUIs by the same name.
        Coroutine preloading = StartCoroutine
        (
            PreloadStoryUIs("GroupGuideTouch", new string[]{ config.conclusionUI })
        );

        yield return StartCoroutine(GuideNoticeDialogue.Play(config.conclusionDialogue, true, null));

        yield return preloading;
        GameObject go = mStoryUIs[config.conclusionUI];
        go.SetActive(true);
        GuideDiagram diagram = go.GetComponent<GuideDiagram>();
        yield return diagram.Showing();

        DestroyAllStoryUI();

        battlefield.Peace(false);
        enableFreeGuide = true;
        BattleTimeManager.Instance.pauseTimers = false;
    }

} // end class



} // end namespace
