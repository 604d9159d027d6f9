/*
 * Plays the pop-up announcing newly earned achievements by draining AchievementManager's achieves
 * queue, one entry at a time, in a coroutine. Open only hides the panel while open_panel is false;
 * otherwise it starts ShowAchievements once, and the coroutine hides the panel when the queue is
 * empty. Hiding the panel by any route stops the coroutine and drops whatever is still queued.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Util;
using proto;
using DorneLix.Locale;

namespace DorneLix.UI
{
    /// <summary>
    /// Read-only name and point pair taken from the manager's achieves queue.
    /// </summary>
    public struct AchievementsStruct
    {
        private string achieve_name;
        private int achieve_num;

        public AchievementsStruct(string name, int num)
        {
            this.achieve_name = name;
            this.achieve_num = num;
        }

        public string achieveName
        {
            get
            {
                return achieve_name;
            }
        }

        public int achieveNum
        {
            get
            {
                return achieve_num;
            }
        }
    }

    public class AchievementGetPanel : Panel
    {
        public UILabel achievement_name;
        public UILabel achievement_num;
        public GameObject next_step_box;

        public EffectPoint text_effect_point_qian;

        public Animator detail_animator;

        private bool open_panel = false;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(next_step_box).onClick += NextStepBoxClick;
            this.text_effect_point_qian.gameObject.SetActive(false);
            this.detail_animator.gameObject.SetActive(false);
        }

        public void Open()
        {
            if (!open_panel)
            {
                Debug.Log("不弹出获得成就的提示了");
                this.Show = false;
                return;
            }

            // A running coroutine loops until the queue is empty, so entries added meanwhile are
            // still shown without a second coroutine.
            if (this.Show)
                return;
            
            
            this.Show = true;
            StartCoroutine(ShowAchievements());
        }

        private IEnumerator ShowAchievements()
        {
            int all_num = AchievementManager.Instance.achieves.Count;
            while (AchievementManager.Instance.achieves.Count != 0)
            {
                // all_num is the count at start, so only the first entry plays the intro: the
                // detail animation, then the text effect 0.5 s later, 2 s in total. Later entries
                // restart the text effect and wait 2 s.
                bool is_first = all_num == AchievementManager.Instance.achieves.Count;
                AchievementsStruct achievemen_struct = AchievementManager.Instance.achieves.Dequeue();
                this.achievement_name.text = "“" + achievemen_struct.achieveName + "”";
                this.achievement_num.text = "+" + achievemen_struct.achieveNum.ToString();

                if (is_first)
                {
                    this.detail_animator.gameObject.SetActive(true);
                    this.detail_animator.SetBool("play", true);
                    yield return new WaitForSeconds(0.5f);
                    // Toggling the object off and on before Play makes each entry replay the
                    // effect.
                    this.text_effect_point_qian.gameObject.SetActive(false);
                    this.text_effect_point_qian.gameObject.SetActive(true);
                    this.text_effect_point_qian.Play();
                    yield return new WaitForSeconds(1.5f);
                }
                else
                {
                    this.text_effect_point_qian.gameObject.SetActive(false);
                    this.text_effect_point_qian.gameObject.SetActive(true);
                    this.text_effect_point_qian.Play();
                    this.detail_animator.SetBool("play", true);
                    yield return new WaitForSeconds(2.0f);
                }
            }
            this.Show = false;
            yield break;
        }

        private void NextStepBoxClick(GameObject go)
        {
            this.Show = false;
        }


        protected override void OnInvisible()
        {
            base.OnInvisible();
            // Stopping first keeps the coroutine from dequeuing into a hidden panel; clearing
            // drops entries that were never shown.
            this.StopAllCoroutines();
            AchievementManager.Instance.achieves.Clear();
        }
    }
}
