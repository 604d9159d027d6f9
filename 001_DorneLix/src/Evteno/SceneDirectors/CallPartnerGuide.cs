/*
 * Stops damage and the pause button, attaches a focus animation under the partner grid, and plays
 * an illustrated dialogue. On the dialogue's last page the animation is shown and its block child
 * becomes clickable. The guide then waits until that click calls partner 1, after which it closes
 * the dialogue, destroys the animation and enables hero switching and partners. If the animation
 * could not be set up, the dialogue and the wait are skipped and only the final unlocks run.
 */
namespace DorneLix.Evteno.SceneDirectors
{
using System.Collections;
using DorneLix.UI;
using UnityEngine;
using System;



public class CallPartnerGuide : SceneGuide
{
    [Serializable]
    public class Config
    {
        public string uiFocusAnim;

        public GuideNoticeDialogue.Args illustration;
    }


    private GameObject  mFocusAnim;         // 聚焦动画
    private bool        mCast;              // 玩家是否召唤了伙伴


    private Config config
    {
        get { return sceneDirector.callPartnerGuideConfig; }
    }



    public override IEnumerator Play()
    {
        battlefield.Peace(true); // 让战斗开始的时候不掉血
        disablePauseBtn = true;

        // 取得伙伴按钮的位置，然后加上聚焦动画
        yield return StartCoroutine(FocusOnPartner());

        if (null != mFocusAnim)
        {
            // 打开图文混排界面
            yield return StartCoroutine
            (
                GuideNoticeDialogue.Play(config.illustration, false, showRollGuide)
            );

            // 等待玩家召唤伙伴
            while (!mCast)
                yield return null;

            GuideNoticeDialogue.Close(false);

            UnityEngine.Object.Destroy(mFocusAnim);
        }

        enableHeroSwitch = true;
        enablePartners = true;
        disablePauseBtn = false;

        battlefield.Peace(false);  // 关闭安全通道
     }


    /// <summary>
    /// Fires only for the last content index; with three pages that is index 2. The click handler
    /// is the only place mCast becomes true.
    /// </summary>
    private void showRollGuide(int index)
    {
        if (config.illustration.contents.Length - 1 == index)
        {
            mFocusAnim.SetActive(true);

            GameObject block = mFocusAnim.transform.Find("block").gameObject;
            UIEventListener.Get(block).onClick = (go)=> { battlePlayer.callPartner.Call(1); mCast = true; };
        }
    }


    /// <summary>
    /// Any exception while reading or placing the loaded object is logged and leaves mFocusAnim
    /// null, which Play uses to skip the interactive part.
    /// </summary>
    private IEnumerator FocusOnPartner()
    {
        // 获得聚焦到伙伴动画预设
        CoroutineEx coroutine = LoadAsset(config.uiFocusAnim, ResourceManager.AssetType.UI);
        yield return coroutine.coroutine;

        try
        {
            GameObject go = coroutine.ReturnValue<GameObject>();
            go.transform.parent = battlePanel.partnerPane.partnerGrid.transform;
            go.transform.localPosition = new Vector3(0.0F, -65.0F, 0.0F);
            go.transform.localScale = Vector3.one;
            mFocusAnim = go;
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }


} // end class



} // end nmespace
