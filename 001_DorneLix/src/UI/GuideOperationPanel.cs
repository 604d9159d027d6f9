/*
 * Runs the demo-battle touch tutorial for walking or attacking. While the panel is visible, it
 * stores and disables the XInput system and puts the battlefield at peace, restoring both when
 * hidden. Each Guide method shows the panel, plays the matching hand animation, and after three
 * seconds shows the finger tip and arms a press handler on the demo background. Releasing a press
 * there hides the panel and, if a TouchGuidePanel exists, asks it to show the walk or attack tip.
 * The prefabs loaded in `OnLoadRes` are instantiated under their holders once, in `OnEventSetup`.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class GuideOperationPanel : Panel
    {
        /// <summary>
        /// 引导类型
        /// </summary>
        private enum Type
        {
            Walk,       // 走动
            Attack,     // 攻击
        }

        /// <summary>
        /// 走动操作引导
        /// </summary>
        public GameObject walkPos;
        /// <summary>
        /// 攻击操作引导
        /// </summary>
        public GameObject attackPos;
        /// <summary>
        /// 闪动点击框，提示玩家操作
        /// </summary>
        public GameObject tipsPos;
        /// <summary>
        /// UI界面
        /// </summary>
        public GameObject uiObj;

        /// <summary>
        /// Demo战斗背景
        /// </summary>
        public GameObject demoBattleBg;

        /// <summary>
        /// 操作引导类型
        /// </summary>
        private Type tye;
        /// <summary>
        /// 攻击操作引导特效名
        /// </summary>
        private string guide_attack_effect_name;

        /// <summary>
        /// 输入记录
        /// </summary>
        private bool inputState;

        #region Panel
        protected override void OnLoadRes()
        {
            // 特效
            guide_attack_effect_name = string.Format("{0}/{1}", "Prefabs_Effect", "animation_xinshouyindao_gongjizhiyin_particle");
            // 角色
            AddLoadRes("animation_xinshouyindao_yidong_on_phone", "Story", "GroupGuideTouch");
            AddLoadRes("animation_xinshouyindao_gongji_on_phone", "Story", "GroupGuideTouch");
            AddLoadRes("finger_tips_on_phone", "Story", "GroupGuideTouch");
            AddLoadRes(guide_attack_effect_name, ResourceManager.AssetType.Effect);
        }

        protected override void OnEventSetup()
        {
            UICommon.InstantiatePrefabToHolder(GetLoadRes("animation_xinshouyindao_yidong_on_phone") as GameObject, walkPos.transform, 1, 0, 0);
            UICommon.InstantiatePrefabToHolder(GetLoadRes("animation_xinshouyindao_gongji_on_phone") as GameObject, attackPos.transform, 1, 0, 0);
            UICommon.InstantiatePrefabToHolder(GetLoadRes("finger_tips_on_phone") as GameObject, tipsPos.transform, 1, 0, 0);
            UICommon.InstantiatePrefabToHolder(GetLoadRes(guide_attack_effect_name) as GameObject, attackPos.transform, 1, 0, 0);
            // The attack effect instantiated just above gets a PutParticleAtFront on its holder,
            // bound to the holder's UIPanel with a depth of 3.
            PutParticleAtFront putEffectFrontScript = attackPos.AddComponent<PutParticleAtFront>();
            putEffectFrontScript.SetPanel(attackPos.GetComponent<UIPanel>());
            putEffectFrontScript.depth = 3;
        }

        protected override void OnVisible()
        {
            base.OnVisible();

            // The earlier input state is saved before disabling input, so `OnInvisible` restores
            // whatever it was instead of forcing it on.
            inputState = DorneLix.Evteno.XInput.InputSystem.enabled;
            DorneLix.Evteno.XInput.InputSystem.enabled = false;
            BattlefieldManager.Instance.Peace(true);

            // All three holders start hidden; `PlayOperationGuide` activates only the one for the
            // chosen guide.
            walkPos.SetActive(false);
            attackPos.SetActive(false);
            tipsPos.SetActive(false);
        }

        protected override void OnInvisible()
        {
            BattlefieldManager.Instance.Peace(false);
            DorneLix.Evteno.XInput.InputSystem.enabled = inputState;
        }
        #endregion

        #region GuideOperationPanel
        /// <summary>
        /// 演示战斗走动引导
        /// </summary>
        public void GuideWalkInDemoBattle()
        {
            Show = true;
            tye = Type.Walk;
            // Clearing the handler first means a press during the 3-second animation cannot close
            // the guide, and a handler left by an earlier guide is dropped.
            UIEventListener.Get(demoBattleBg.gameObject).onPress = null;
            StartCoroutine(PlayOperationGuide(walkPos));
            ElmeroBiConfig.SendDemoBattleMotion(5);
        }
    
        /// <summary>
        /// 演示战斗攻击引导
        /// </summary>
        public void GuideAttackInDemoBattle()
        {
            Show = true;
            tye = Type.Attack;
            // Same sequence as the walk guide, with the attack holder and its own reported motion
            // code.
            UIEventListener.Get(demoBattleBg.gameObject).onPress = null;
            StartCoroutine(PlayOperationGuide(attackPos));
            ElmeroBiConfig.SendDemoBattleMotion(6);
        }

        /// <summary>
        /// 播放操作引导
        /// </summary>
        /// <param name="obj">操作类型</param>
        /// <returns></returns>
        private IEnumerator PlayOperationGuide(GameObject obj)
        {
            obj.SetActive(true);
            demoBattleBg.SetActive(true);
            yield return new WaitForSeconds(3f);
            tipsPos.SetActive(true);
            // NGUI's onPress passes true on press and false on release, and `Close` returns on
            // true, so the guide ends when the finger lifts.
            UIEventListener.Get(demoBattleBg.gameObject).onPress = (go, b) => { Close(obj, b); };
        }

        private IEnumerator RepeatSound(int id, float interval)
        {
            while(true)
            {
                UISound.Play(id);
                yield return new WaitForSeconds(interval);
            }
        }

        /// <summary>
        /// 关闭引导
        /// </summary>
        /// <param name="obj">引导类型</param>
        /// <param name="press">长按时间</param>
        private void Close(GameObject obj, bool press)
        {
            if (press == true)
            {
                return;
            }

            Show = false;
        
            // If no TouchGuidePanel is found, the guide just closes with no follow-up tip.
            TouchGuidePanel panel = UIManager.Instance.GetPanel<TouchGuidePanel>();
            if(null != panel)
            {
                // `tye` holds whichever Guide method ran last, and that decides which tip is
                // shown.
                if(tye == Type.Attack)
                {
                    panel.ShowAttackWithTip();
                }
                else
                {
                    panel.ShowWalkWithTip();
                }
            }
        }
        #endregion
    }
}
