/*
 * Shows the current and best results of an infinite challenge, in a mode chosen by the stage
 * controller's stageType. In Score mode, Init builds a small pool of floating "+N" labels.
 * UpdateScore plays the next pooled label and restarts a coroutine that counts the shown score up
 * to the new total over totalTime seconds, then raises the best score if it was beaten. In the
 * other mode, AddBatch counts waves one at a time. UpdateLayout pins the panel to the left screen
 * edge for the Right habit, and otherwise right-aligns it by its widest background.
 */
using UnityEngine;
using System.Collections;
using DorneLix.Evteno.SceneWidgets;
using DorneLix.UI.Battle;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Evteno;
namespace DorneLix.UI
{
    public class InfiniteRecord : MonoBehaviour
    {
        /// <summary>
        /// 最优记录
        /// </summary>
        public UILabel lb_best;
        /// <summary>
        /// 当前成绩
        /// </summary>
        public UILabel lb_current;

        public UILabel lb_add;


        public UISprite[] sp_bg;

        /// <summary>
        /// Size of the "+N" label pool. UpdateScore cycles through it, so at most this many
        /// increments animate at once.
        /// </summary>
        public int lableCache = 2;
        private List<UILabel> lb_adds;
        private List<TweenPosition> tp_adds;
        private List<TweenAlpha> ta_adds;

        public float totalTime = 1.0f;
        private float bestScore;
        private float currentScore;

        private InfiniteStageController.StageType stageType;

        private BattlePanelLayout.Habit mHabit = BattlePanelLayout.Habit.Right;
        public BattlePanelLayout.Habit habit
        {
            set
            {
                mHabit = value;
                UpdateLayout();
            }
        }

        /// <summary>
        /// showScore is the value on screen, which trails currentScore during the count-up.
        /// </summary>
        private float showScore;
        private int index;

        /// <summary>
        /// Widest background width seen so far. It only grows, so the panel never moves back when a
        /// background shrinks.
        /// </summary>
        private int currentLength;

        public void Init()
        {
            // Without an infinite cache or a controller, Init leaves every label untouched.
            if (null == BattleSceneManager.Instance.battleConfig.infiniteCache) return;
            if(null == SceneWidgetManager.Instance.infiniteController) return;
            stageType = SceneWidgetManager.Instance.infiniteController.stageType;
            currentScore = 0;
            showScore = 0;
            index = 0;
            /// 如果是关卡的无限挑战
            if (stageType == InfiniteStageController.StageType.Score)
            {
                bestScore = BattleSceneManager.Instance.battleConfig.infiniteCache.top_history_score;
               
                lb_adds = new List<UILabel>();
                tp_adds = new List<TweenPosition>();
                ta_adds = new List<TweenAlpha>();

                lb_add.alpha = 0;
                lb_add.gameObject.SetActive(true);

                for (int i = 0; i < lableCache; i++)
                {
                    // Clones of lb_add are parented under the second background sprite, so sp_bg
                    // needs at least two entries in Score mode. Each clone must carry a
                    // TweenPosition and a TweenAlpha.
                    GameObject items = UICommon.InstantiatePrefabToHolder(lb_add.gameObject, sp_bg[1].transform, 1f, 0f, 0f);
                    lb_adds.Add(items.GetComponent<UILabel>());
                    tp_adds.Add(items.GetComponent<TweenPosition>());
                    ta_adds.Add(items.GetComponent<TweenAlpha>());
                }

                lb_current.text = string.Format(Text.stage_infinate_current_score, showScore);
                lb_best.text = string.Format(Text.stage_infinate_best_score, bestScore);

            }
            /// 如果是波次的无限挑战
            else
            {
                bestScore = 0;
                lb_current.text = string.Format(Text.stage_infinate_current_batch, showScore);
                lb_best.text = string.Format(Text.stage_infinate_best_batch, bestScore);
            }
            // The template itself is hidden, so only the pooled clones display.
            lb_add.gameObject.SetActive(false);
            UpdateLayout();
        }

        /// <summary>
        /// 添加一波的记录
        /// </summary>
        public void AddBatch()
        {
            // In wave mode bestScore starts at 0, so the best simply tracks the running count.
            showScore++;
            if (bestScore < showScore) bestScore = showScore;
            lb_best.text = string.Format(Text.stage_infinate_best_batch, bestScore);
            lb_current.text = string.Format(Text.stage_infinate_current_batch, showScore);
            UpdateLayout();
        }

        /// <summary>
        /// 添加分数
        /// </summary>
        /// <param name="score"></param>
        public void UpdateScore(float score)
        {
            currentScore += score;
            // The slot advances before use, so with lableCache 2 the first score uses slot 1, then
            // slot 0, then slot 1.
            index = (index + 1) % lableCache;
            lb_adds[index].text = "+" + score;
            tp_adds[index].ResetToBeginning();
            ta_adds[index].ResetToBeginning();
            tp_adds[index].PlayForward();
            ta_adds[index].PlayForward();

            // Stopping the running count-up restarts it from the current shown value toward the
            // new total.
            StopAllCoroutines();
            StartCoroutine(ScoreEffect());
        }

        /// <summary>
        /// 添加分数的特效
        /// </summary>
        IEnumerator ScoreEffect()
        {
            float playTime = 0f;
            // Rate needed to close the gap in totalTime; for example, going from 40 to 100 over 1
            // second gives 60 per second.
            float deltaScore = (currentScore - showScore) / totalTime;

            while (playTime < totalTime)
            {
                showScore += Time.deltaTime * deltaScore;
                playTime += Time.deltaTime ;
                lb_current.text = string.Format(Text.stage_infinate_current_score, (int)showScore);
                yield return null;
            }

            // Frame steps can overshoot or fall short, so the shown value snaps to the exact total
            // at the end.
            showScore = currentScore;

            if (currentScore > bestScore)
            {
                bestScore = currentScore;
                lb_best.text = string.Format(Text.stage_infinate_best_score, (int)bestScore);
            }
            lb_current.text = string.Format(Text.stage_infinate_current_score, (int)showScore);
            UpdateLayout();
        }

        /// <summary>
        /// 更新面版布局
        /// </summary>
        private void UpdateLayout()
        {
            if (mHabit == BattlePanelLayout.Habit.Right)
            {
                // Places the panel at the left screen edge, half the UI width left of center.
                transform.localPosition = new Vector3(-UICommon.UIWidth / 2, transform.localPosition.y, 0);
            }
            else
            {
                for (var i = 0; i < sp_bg.Length; ++i)
                {
                    // Forcing the sprite's Update refreshes its width before it is read.
                    sp_bg[i].Update();
                    if (currentLength < sp_bg[i].width)
                    {
                        currentLength = sp_bg[i].width;
                        transform.localPosition = new Vector3(UICommon.UIWidth / 2 - currentLength, transform.localPosition.y, 0);
                    }
                }
            }
        }
    }
}
