/*
 * Guides the player through a mage's charge attack. Setup marks the guide skipped unless some team
 * hero is a mage. Play runs a dialogue whose last page starts switching to a mage. Then, with
 * input and timers paused, it moves the hero to a fixed point, plays the camera guide panel, waits
 * for the configured rig's first monster and casts the hero's charge attack at it. Once that
 * motion ends, battle resumes and a follow-up notice opens.
 */
namespace DorneLix.Evteno.SceneDirectors
{
using System;
using System.Collections;
using DorneLix.UI;
using DorneLix.Evteno.Motion;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.Evteno.XInput;
using UnityEngine;
using table;



public class ChargeGuide : SceneGuide
{
    [Serializable]
    public class ChargeConfig
    {
        public Vector3 heroPos = new Vector3(60, 0.1f, 42);

        public GuideNoticeDialogue.Args chargeGuide;

        public string                finishNotice;           // 提示下一步操作
        public float                 noticeDelayTime = 3.0F;
        public int                   monsterRigID = 35;      // 怪物
    }


    private bool mSkip = false;
    private Coroutine mSwitchHero = null;


    private ChargeConfig config
    {
        get { return sceneDirector.chargeConfig; }
    }


    /// <summary>
    /// Returns the flag Setup computes; it stays false until Setup runs.
    /// </summary>
    public override bool skipPlaying
    {
        get { return mSkip; }
    }

    /// <summary>
    /// Starts out skipped and clears the flag at the first mage found, so an empty team keeps the
    /// guide skipped.
    /// </summary>
    public override void Setup(params object[] p)
    {
        mSkip = true;

        // 判斷隊伍中是否有法系
        for (int i = 0; i < battlePlayer.heros.Count; ++i)
        {
            if (battlePlayer.heros[i].attr.heroClass == HeroClass.Mage)
            {
                mSkip = false;
                break;
            }
        }
    }

    /// <summary>
    /// If the dialogue's last page never fired, mSwitchHero is still null when yielded after the
    /// dialogue, and yielding it waits just one frame.
    /// </summary>
    public override IEnumerator Play()
    {
        disablePauseBtn = true;
        battlefield.Peace(true); // 让战斗开始的时候不掉血

        // 引导用户操作该技能
        yield return StartCoroutine
        (
            GuideNoticeDialogue.Play(config.chargeGuide, true, GuidePhase)
        );

         //开始换人
        yield return mSwitchHero;

        // 暂停一切的输入以及计时器
        InputSystem.enabled = false;
        BattleTimeManager.Instance.pauseTimers = true;

        // 显示角色的状态栏
        player.indicator.ShowStatusBar();

        // 将勇者置于指定的地点，镜头引导动画已经将镜头置于这个点了，只需要将勇者移动到这个点
        player.transform.position = config.heroPos;

        // 播放镜头引导
        GuideAnimePanel panel = null;
        //播放聚焦动画
        yield return StartCoroutine
        (
            UIManager.Instance.AsyncGetPanel<GuideAnimePanel>
            (
                (Panel p) =>
                {
                    panel = (GuideAnimePanel)p;
                },
            false, false)
        );
        // panel is assigned in the AsyncGetPanel callback and is used once that coroutine has
        // finished. The loop below then waits until the panel hides itself.
        yield return StartCoroutine(panel.ShowChargeGuide());
        while (panel.Show)
            yield return null;

        // 怪物出现
        MonsterSpawnpoint spawPoint = FindMonsterSpawnpoint(config.monsterRigID);
        // Polls each frame until the spawnpoint holds a monster; only the first one is targeted.
        while (spawPoint.monsters.Count == 0)
            yield return null;

        Character monster = spawPoint.monsters[0];

        //播放技能动画
        Skill skill = player.skill.GetSkill(Skill.Type.ChargeAttack);
        // If the hero has no charge skill nothing is cast, and the wait below ends at once unless
        // the current motion already is a charge attack.
        if(null != skill)
            skill.Cast(monster.targetObject); 

        //等待技能播放完毕
        while (player.motion.currentNode.motionType == MotionType.ChargeAttack)
            yield return null;

        // 恢复战斗
        battlefield.Peace(false);
        InputSystem.enabled = true;
        disablePauseBtn = false;
        BattleTimeManager.Instance.pauseTimers = false;

        // 打开界面
        GuideNoticeFrame.Open(config.finishNotice, config.noticeDelayTime);
    }


    /// <summary>
    /// Acts only on the last content index; earlier pages do nothing.
    /// </summary>
    private void GuidePhase(int index)
    {
        if (config.chargeGuide.contents.Length - 1 == index)
        {
            // 然后开始换人
            this.mSwitchHero = StartCoroutine(SwitchHero());
        }
    }


    /// <summary>
    /// Does nothing when the active hero is already a mage, and does nothing if no hero is a mage.
    /// Otherwise it switches to the first mage in team order and waits while the new hero's motion
    /// is SwitchIn, so Play continues only after the swap animation.
    /// </summary>
    private IEnumerator SwitchHero()
    {
        if (player.attr.heroClass != HeroClass.Mage)
        {
            for (int i = 0; i < battlePlayer.heros.Count; ++i)
            {
                if (battlePlayer.heros[i].attr.heroClass == HeroClass.Mage)
                {
                    battlePlayer.SwitchHeroTo(i);
                    while (battlePlayer.hero.motion.type == MotionType.SwitchIn)
                        yield return null;
                    break;
                }
            }
        }
    }
} // end class



} // end namespace
