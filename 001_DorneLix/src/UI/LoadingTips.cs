/*
 * Rotates random loading tips in a label every five seconds while enabled. A non-empty override
 * text set from outside takes precedence until the object is disabled. The tip category depends on
 * forced-guide progress and on whether a demo battle is loading.
 */
using System;
using UnityEngine;

namespace DorneLix.UI
{
    public class LoadingTips : MonoBehaviour
    {
        string mOverrideText;
        public UILabel tips;
        private System.Random random_;

        /// <summary>
        /// Non-empty text is shown at once and blocks rotation. Null or empty text lifts the block
        /// without changing the label, so a random tip returns on the next five-second tick.
        /// </summary>
        public string overrideText
        {
            set
            {
                mOverrideText = value;
                if (value != null && value.Length > 0)
                {
                    tips.text = value;
                }
            }
        }

        void OnEnable()
        {
            if (random_ == null)
            {
                random_ = new System.Random(DateTime.Now.Second);
                random_.Next();
            }
            tips.text = string.Empty;
            // Calls DisplayTips immediately, then every 5 seconds, until OnDisable cancels it.
            InvokeRepeating("DisplayTips", 0, 5);
        }

        void OnDisable()
        {
            CancelInvoke("DisplayTips");
            mOverrideText = null;
        }

        void DisplayTips()
        {
            if (mOverrideText == null || mOverrideText.Length == 0)
            {
                TableManager.SmallTipsType type;
                // Forced-guide progress selects kGuide and anything else selects kGuideForce. A
                // demo battle as the target scene forces kGuideForce regardless.
                if (GuideManager.Instance.IfForceGuideProcessing)
                {
                    type = TableManager.SmallTipsType.kGuide;

                }
                else
                {
                    type = TableManager.SmallTipsType.kGuideForce;
                }
                if (MainRoot.Instance.loading_param.target_scene_state == eSceneState.kBattle)
                {
                    if (BattleSceneManager.Instance.InDemoBattle)
                    {
                        type = TableManager.SmallTipsType.kGuideForce;
                    }
                }
                string tStr = TableManager.Instance.GetRandomSmallTips(type, random_);
                // A null tip leaves the previous text in place.
                if (tStr == null)
                {
                    return;
                }
                tips.text = tStr;
            }
        }
    }
}
