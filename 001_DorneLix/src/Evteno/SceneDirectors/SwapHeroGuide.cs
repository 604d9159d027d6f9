/*
 * Runs a swap-hero tutorial. Its dialogue and finger timings can come from Setup arguments, with
 * config as the fallback. Play stops damage and timers, preloads the finger UI and plays the
 * dialogue. While the dialogue panel is showing, it blinks the finger child on a repeating cycle,
 * and it restores battle once the panel closes.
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

using DorneLix.Evteno.SceneDirectors;



public class SwapHeroGuide : SceneGuide
{
    [Serializable]
    public class Config
    {
        public GuideNoticeDialogue.Args SwapDialogue;

        public string finger = "swap_asst";
        public string finger_pos_path = "finger_pos";
        public float fingerShowTime = 1.5F;
        public float fingerDispearTime;

    }


    /// <summary>
    /// Backs enableTouchInput and starts false.
    /// </summary>
    protected bool touchInput = false;
    private int mSwapIndex = 1;
    private GuideNoticeDialogue.Args mDialogue;
    private float fingerShowTime;
    private float fingerDispearTime;



    public SwapHeroGuide() : base() { }


    private Config config
    {
        get { return sceneDirector.swapHerConfig; }
    }


    public override bool enableTouchInput
    {
        get { return touchInput; }
    }

    public override bool enableCameraSystem
    {
        get { return true; }
    }


    /// <summary>
    /// Positional arguments: p[0] is an int, p[1] dialogue args, and p[2] and p[3] the finger show
    /// and hide times as floats. The timings are taken only when four or more arguments are given;
    /// with three, p[2] is ignored and both timings come from config. Unboxing throws if a value
    /// has another type, for example a boxed double where a float is expected.
    /// </summary>
    public override void Setup(params object[] p)
    {
        if (p.Length > 0) mSwapIndex = (int)p[0];
        if (p.Length > 1) mDialogue = (GuideNoticeDialogue.Args)p[1]; else mDialogue = config.SwapDialogue;
        if (p.Length > 3) { fingerShowTime = (float)p[2]; fingerDispearTime = (float)p[3]; } else { fingerShowTime = config.fingerShowTime; fingerDispearTime = config.fingerDispearTime; }
    }

    public override IEnumerator Play()
    {
        disablePauseBtn = true;
        BattlefieldManager.Instance.Peace(true);
        BattleTimeManager.Instance.pauseTimers = true;

        // 预加载
        yield return StartCoroutine
        (
            PreloadStoryUIs(null, new string[]{ config.finger })
        );

        // 请求预加载完毕之后，播放剧情
        yield return StartCoroutine(GuideNoticeDialogue.Play(mDialogue, false, LastStep));
        // Fetched after the dialogue coroutine returns. The loop below treats its Show flag going
        // false as the end of the guide.
        GuideNoticeDialogue panel = UIManager.Instance.GetPanel<GuideNoticeDialogue>();

        // 播放引导画面
        GameObject fg = mStoryUIs[config.finger];
        GameObject fg_finger = fg.transform.Find(config.finger_pos_path).gameObject;

        // time cycles over fingerShowTime plus fingerDispearTime. With 1.5 and 0.5, the finger
        // shows for the first 1.5 s, hides for 0.5 s, then time resets to 0. The timer only
        // advances while the finger UI root is active.
        float time = 0;
        while (panel.Show)
        {
            if (fg.activeSelf)
            {
                time += Time.deltaTime;
                if (time >= fingerShowTime + fingerDispearTime) time = 0;
                fg_finger.SetActive(time < fingerShowTime);
            }
            yield return null;
        }

        // 引导完成, 重置战场
        BattlefieldManager.Instance.Peace(false);
        disablePauseBtn = false;
        BattleTimeManager.Instance.pauseTimers = false;
    }

    private void LastStep(int index)
    {
        if (mDialogue.contents.Length - 1 == index)
        {
        }
    }

    private void EndGuide(GameObject go)
    {
        GameObject fg = mStoryUIs[config.finger];
        fg.SetActive(false);
        UIManager.Instance.ClosePanel<GuideNoticeDialogue>();
    }

} // end class



} // end namespace
