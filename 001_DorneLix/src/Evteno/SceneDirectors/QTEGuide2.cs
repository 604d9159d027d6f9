/*
 * Teaches a dodge roll followed by a QTE. With timers, keyboard input and damage paused, it
 * preloads three story UIs, waits for the guide monster, shows an intro diagram and then a
 * dialogue. That dialogue's first two pages switch to a hero that has a QTE and start the roll
 * sequence. The roll sequence makes the hero invincible, turns both characters toward each other,
 * has the monster cast its skill and freezes time until a roll is detected. Setting mRolled then
 * lets Play run the QTE tap step, after which battle resumes, story UIs are destroyed and an
 * encouragement notice follows the QTE.
 */
namespace DorneLix.Evteno.SceneDirectors
{
using System;
using System.Collections;
using DorneLix.Evteno.Motion;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.Evteno.XInput;
using DorneLix.UI;
using UnityEngine;



public class QTEGuide2 : SceneGuide
{
    [Serializable]
    public class Config
    {
        public GuideNoticeDialogue.Args  introDialogue;
        public string               introUI;

        public GuideNoticeDialogue.Args  guideToRollDialogue;               // 诱使勇者滚动的剧情
        /// <summary>
        /// Id handed to WaitForMonsterSpawn for the monster that attacks and then receives the QTE.
        /// </summary>
        public int                  guideMsp;
        public int                  monsterSkill;                        // 怪物技能
        public float                freezeDelay;                         // 等待怪物动作的延迟时间
        public float                freezeSpeed;                         // 顿帧速度
        public string               rollGuideUIFx;                       // 滚的引导特效

        public float                qteFreezeDelay;                      // 等待QTE可用的延迟时间
        public float                qteFreezeSpeed;                      // 进入QTE的速度
        public GuideNoticeDialogue.Args  tapGuideDialogue;                // 引导玩家点击的引导剧情
        public string               tapGuideUIFx;                        // 屏幕点击引导贴图动画

        public string               trivialEncourage;                    // 玩家操作之后，鼓励玩家持续操作
        public float                engourageTimeout;                    // 一定时间之后关闭鼓励信息
    }


    /// <summary>
    /// Indexed by the value the guide-to-roll dialogue passes to PhaseCallback: 0 prepares the
    /// hero, 1 starts the roll; other indexes and null slots are ignored.
    /// </summary>
    private System.Action[] mPhaseActions;
    /// <summary>
    /// Set only at the end of RollToAvoidDmg; Play checks it each frame before moving on to the QTE
    /// step.
    /// </summary>
    private bool mRolled = false;
    private Character mMonster;


    public QTEGuide2() : base()
    {
        mPhaseActions = new System.Action[]
        {
            PrepareSituation, RollNow
        };
    }


    public override bool enableTouchInput { get { return true;} }


    public override bool enableCameraSystem { get {  return true; } }



    public override IEnumerator Play()
    {
        BattleTimeManager.Instance.pauseTimers = true;

        disablePauseBtn = true;
        enableFreeGuide = false;
        disableQTE = false;
        // 禁用键盘
        InputSystem.enabled = false;

        // 战场和平期
        battlefield.Peace(true);

        // All three UIs must be loaded here because Intro, RollToAvoidDmg and CastQTE read them
        // from mStoryUIs by name.
        yield return StartCoroutine
        (
            PreloadStoryUIs("GroupGuideTouch", new string[] { config.rollGuideUIFx, config.tapGuideUIFx, config.introUI })
        );

        // 召唤怪物
        CoroutineEx routine = this.StartCoroutineEx<Character>(WaitForMonsterSpawn(config.guideMsp));
        yield return routine.coroutine;
        mMonster = routine.ReturnValue<Character>();

        // 引导操作攻击
        yield return StartCoroutine(Intro());

        // 怪物释放技能
        yield return StartCoroutine
        (
            GuideNoticeDialogue.Play(config.guideToRollDialogue, false, PhaseCallback)
        );

        while (!mRolled)
            yield return null;

        // 闪屏后释放QTE
        yield return StartCoroutine(CastQTE());

        // 引导完成后，就可以自由操作了
        battlefield.Peace(false);
        enableFreeGuide = true;
        disablePauseBtn = false;
        DestroyAllStoryUI();

        StartCoroutine(EncouragePlayer());

        // The invincibility set in RollToAvoidDmg is lifted only here, after the QTE and the
        // free-guide restore.
        player.status.SetFlag(CharacterStatus.Flag.Invincible, false);

        BattleTimeManager.Instance.pauseTimers = false;
    }


    private Config config
    {
        get { return sceneDirector.qteGuide2Config; }
    }

    /// <summary>
    /// Shows the intro diagram after its dialogue and hides it again. The object stays in mStoryUIs
    /// until DestroyAllStoryUI.
    /// </summary>
    private IEnumerator Intro()
    {
        yield return StartCoroutine(GuideNoticeDialogue.Play(config.introDialogue, true, null));

        GameObject go = mStoryUIs[config.introUI];
        go.SetActive(true);

        GuideDiagram diagram = go.GetComponent<GuideDiagram>();
        yield return diagram.Showing();

        go.SetActive(false);
    }


    private void PhaseCallback(int index)
    {
        if (index >= 0 && index < mPhaseActions.Length && null != mPhaseActions[index])
        {
            mPhaseActions[index]();
        }
    }


    /// <summary>
    /// Switches to the first hero with a QTE only when the active one lacks it, and does not wait
    /// for the switch to finish.
    /// </summary>
    private void PrepareSituation()
    {
        if (!player.skill.hasQTE)
        {
            for (int i = 0; i < battlePlayer.heros.Count; ++i)
            {
                if (battlePlayer.heros[i].skill.hasQTE)
                {
                    battlePlayer.SwitchHeroTo(i);
                    break;
                }
            }
        }
    }


    private void RollNow()
    {
        StartCoroutine(RollToAvoidDmg());
    }


    /// <summary>
    /// Starts the hero turning toward the monster without waiting on it, but waits for the monster
    /// to face the hero before it flashes and casts. Time freezes freezeDelay seconds after the
    /// cast. The roll prompt then stays until DetectRollInput returns, after which the dialogue
    /// closes and time resumes.
    /// </summary>
    private IEnumerator RollToAvoidDmg()
    {
        player.status.SetFlag(CharacterStatus.Flag.Invincible, true);
        StartCoroutine(Facing(player, mMonster));
        yield return StartCoroutine(Facing(mMonster, player));

        mMonster.effects.Twinkle(CharacterEffects.TwinkleColor.Red);
        Skill skill = mMonster.skill.GetSkill(config.monsterSkill, 1);
        if (null != skill) skill.Cast();

        yield return WaitForSeconds(config.freezeDelay, null, true);
        yield return SceneDirector.Director.FreezeTime(config.freezeSpeed, 0.0F);

        GameObject guideUIFx = mStoryUIs[config.rollGuideUIFx];
        guideUIFx.transform.localPosition = new Vector2(0, -422);
        guideUIFx.SetActive(true);

        yield return StartCoroutine(DetectRollInput(15));

        guideUIFx.SetActive(false);
        GuideNoticeDialogue.Close(true);
        SceneDirector.Director.UnfreezeTime();
        mRolled = true;
    }


    /// <summary>
    /// If the hero's QTE action is not yet available, the indicator and effect are triggered
    /// directly before time is frozen. The QTE is cast on the monster only after a combo touch is
    /// recognised.
    /// </summary>
    private IEnumerator CastQTE()
    {
        // 显示文本
        yield return StartCoroutine
        (
            GuideNoticeDialogue.Play(config.tapGuideDialogue, false, null)
        );

        yield return WaitForSeconds(config.qteFreezeDelay, null, true);

        // 让QTE按钮升级
        if (!player.action.qte)
        {
            player.indicator.QTE();
            player.effects.Add(21, 1f);
        }

        yield return SceneDirector.Director.FreezeTime(config.qteFreezeSpeed, 0.0F);

        // 显示QTE屏幕点击引导
        GameObject tapGuideUIFx = mStoryUIs[config.tapGuideUIFx];
        tapGuideUIFx.transform.localPosition = new Vector2(67, -90);
        tapGuideUIFx.transform.localScale = new Vector2(1.2f, 1.2f);
        tapGuideUIFx.SetActive(true);

        yield return StartCoroutine(DetectQTEInput());

        // 勇者释放QTE技能，并且愉快地玩耍着
        Skill qte = player.skill.GetSkill(Skill.Type.QTE);
        qte.Cast(mMonster.targetObject, true);

        // 隐藏引导贴图
        tapGuideUIFx.SetActive(false);
        SceneDirector.Director.UnfreezeTime();
        GuideNoticeDialogue.Close(false);
    }


    /// <summary>
    /// Steps TouchRecognizer by hand each frame, reading its motion between CFixedUpdate and
    /// OnEndOfFrame. It loops with no timeout until that motion is Combo.
    /// </summary>
    private IEnumerator DetectQTEInput()
    {
        TouchRecognizer recognizer = TouchRecognizer.Instance;

        while (true)
        {
            recognizer.CFixedUpdate();
            MotionType motion = recognizer.motion;
            recognizer.OnEndOfFrame();

            if (motion == MotionType.Combo)
                break;

            yield return null;
        }
    }


    /// <summary>
    /// Waits while the QTE's motion watcher reports Running. Then it opens the encouragement with
    /// -1 as its delay and closes it after engourageTimeout seconds.
    /// </summary>
    private IEnumerator EncouragePlayer()
    {
        // 等待QTE结束操作
        Skill qte = player.skill.GetSkill(Skill.Type.QTE);
        while (qte.motionNode.watcher.state == MotionWatcher.State.Running)
            yield return null;

        GuideNoticeFrame.Open(config.trivialEncourage, -1);
        yield return WaitForSeconds(config.engourageTimeout, null, true);
        GuideNoticeFrame.Close();
    }

} // end class



} // end namespace
