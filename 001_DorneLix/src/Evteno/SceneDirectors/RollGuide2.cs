/*
 * Opens with a forced dodge. The hero's motion is cancelled, the hero is made invincible, swipe is
 * enabled and the scene is darkened. The monster at the configured rig is then spawned, moved
 * toward the hero and made to cast its skill. A dialogue plays, showing the roll animation on its
 * second page. After a delay time is slowed, and once a roll is detected the guide closes the
 * panel, unfreezes time, restores the hero and shows the next-step notice.
 */
namespace DorneLix.Evteno.SceneDirectors
{
using System;
using System.Collections;
using DorneLix.BattleLogic;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.Evteno.Motion;
using DorneLix.Evteno.XInput;
using UnityEngine;
using DorneLix.UI;



public class RollGuide2 : SceneGuide
{
    [Serializable]
    public class Config
    {
        public GuideNoticeDialogue.Args guideNoticeDialogue;
        public string afterNotice;

        /// <summary>
        /// freezeTime is the wait before slowing time, not the length of the freeze. freezeSpeed
        /// goes to FreezeTime, and rollOpDelay is the further wait before roll input is checked.
        /// </summary>
        public float freezeTime = 1.5F;
        public float freezeSpeed = 2.5F;
        public float rollOpDelay = 2.0F;
        public int rigID = 4;
        public int skillID = 1801;
        public string uiPrefabName = "animation_xinshouyindao_zuoyoufangun";

        public string prefabGropPath = "GroupGuideTouch";
        public float noticeDelayTime = 3;
    }


    private bool mIllustateFinished = false;

    public RollGuide2() : base() { }


    private Config config
    {
        get { return sceneDirector.rollGuide2Config; }
    }
    
    
    public override bool enableTouchInput
    {
        get { return false; }
    }


    public override bool enableCameraSystem
    {
        get { return true; }
    }


    public override IEnumerator Play()
    {
        //移除勇者当前动画，为开场引导动画开辟机位
        player.motion.CancelMotion(true);

        //让勇者进入“无敌”状态
        player.status.SetFlag(CharacterStatus.Flag.Invincible, true);

        // 让勇者的换人技能可用
        Skill swipe = player.skill.GetSkill(Skill.Type.Swipe, -1);
        swipe.enabled = true;

        //导入战场
        BattleSceneFader.FadeToDark();
        
        //预加载UI预设
        yield return StartCoroutine
        (
            PreloadStoryUIs(config.prefabGropPath, new string[] { config.uiPrefabName })
        );

        //怪物登场
        MonsterSpawnpoint msp = FindMonsterSpawnpoint(config.rigID);
        // monsters is read at index 0 right after Spawn, so Spawn has to fill it synchronously.
        // The monster is then moved by the full offset from itself to the hero.
        msp.Spawn();
        Character monster = msp.monsters[0];
        Vector3 move = player.cachedTransform.position - monster.cachedTransform.position;
        monster.movement.controller.Move(move);
        monster.effects.Twinkle(CharacterEffects.TwinkleColor.Red);

        //怪物释放技能
        Skill skill = monster.skill.GetSkill(config.skillID, 1);
        if (null != skill)
            skill.Cast();

        //剧情文本
        yield return StartCoroutine
        (
            GuideNoticeDialogue.Play(config.guideNoticeDialogue, false, showRollGuide)
        );

        //进入慢镜头
        yield return WaitForSeconds(config.freezeTime, null, true);
        yield return SceneDirector.Director.FreezeTime(config.freezeSpeed, 0.0F);

        //待其看清楚动画之后，再开启闪屏检测~ 让其滚起来
        yield return WaitForSeconds(config.rollOpDelay, null, true);
        // Roll detection starts only after both waits, so the slowed attack is visible first.
        yield return StartCoroutine(DetectRollInput(15.0F));

        //关闭遮罩与恢复正常运功
        UIManager.Instance.ClosePanel<GuideAnimePanel>();
        SceneDirector.Director.UnfreezeTime();
        player.status.SetFlag(CharacterStatus.Flag.Invincible, false);
        BattleSceneFader.FadeToNormal();

        GuideNoticeDialogue.Close(false);             // 关闭剧情提示界面
        GuideNoticeFrame.Open(config.afterNotice, config.noticeDelayTime); //提示下一步操作

        DestroyAllStoryUI(); //将引导期间使用的资源卸载
    }


    /// <summary>
    /// Acts only on index 1, and only when StoryUI finds the preloaded animation; a null result
    /// leaves it hidden.
    /// </summary>
    private void showRollGuide(int index)
    {
        if (1 == index)
        {
            GameObject storyUI;

            if (null != (storyUI = StoryUI(config.uiPrefabName)))
            {
                // GroupGuideTouch/animation_xinshouyindao_zuoyoufangun
                storyUI.SetActive(true);
                this.mIllustateFinished = true;
            }
        }
    }

} // end class



} // end namespace
