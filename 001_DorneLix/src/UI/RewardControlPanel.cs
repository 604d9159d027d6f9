/*
 * Shows award-tips messages one at a time in a pop-up and lines up those that arrive while it is
 * open. Open fills the panel at once through ShowTips, or, when Show is already true, only queues
 * the message in waiting_. Each click on the close collider then takes the next queued message and
 * refills the same panel, and Show goes false only once the queue is empty. OnInvisible clears the
 * queue, so messages still waiting when the panel is hidden some other way are dropped. Award
 * cells are cloned from award_item on demand and kept in award_items_ for reuse by later messages.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// The reward pop-up for a MSG_SC_SystemAwardTips: the combat power change, the tip lines and
    /// the awards. A click on box_collider closes it; tips opened meanwhile wait and show next.
    /// </summary>
    public class RewardControlPanel : Panel
    {
        // 点击关闭
        public GameObject box_collider;

        public GameObject obj_power;
        public UILabel lb_power_before;
        public UILabel lb_power_after;

        public UILabel lb_tips;

        public UIGrid award_grid;
        public GridAward award_item;

        private Queue<MSG_SC_SystemAwardTips> waiting_ = new Queue<MSG_SC_SystemAwardTips>();
        private List<GridAward> award_items_ = new List<GridAward>();

        protected override void OnEventSetup()
        {
            UIEventListener.Get(box_collider).onClick = OnCloseClick;
            // The template is only a source for clones. It is hidden here and never put in
            // award_items_, so it is never bound itself.
            if (award_item != null)
                award_item.gameObject.SetActive(false);
        }

        public void Open(MSG_SC_SystemAwardTips tips)
        {
            if (tips == null)
                return;
            if (Show)
            {
                waiting_.Enqueue(tips);
                return;
            }
            Show = true;
            ShowTips(tips);
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
            waiting_.Clear();
        }

        private void OnCloseClick(GameObject go)
        {
            if (waiting_.Count > 0)
            {
                ShowTips(waiting_.Dequeue());
                return;
            }
            Show = false;
        }

        private void ShowTips(MSG_SC_SystemAwardTips tips)
        {
            // The power line shows only when the power changed.
            bool power_changed = tips.compbat_power_before != tips.compbat_power_after;
            if (obj_power != null)
                obj_power.SetActive(power_changed);
            // The two labels are written only when the power changed. Otherwise they keep the
            // previous message's text while obj_power hides them.
            if (power_changed)
            {
                lb_power_before.text = tips.compbat_power_before.ToString();
                lb_power_after.text = tips.compbat_power_after.ToString();
            }

            if (lb_tips != null)
            {
                lb_tips.text = string.Join("\n", tips.tips.ToArray());
                lb_tips.gameObject.SetActive(tips.tips.Count > 0);
            }

            for (int i = 0; i < tips.awards.Count; ++i)
            {
                // The pool only grows. A 5-award message followed by a 3-award one rebinds cells 0
                // to 2 and leaves cells 3 and 4 to the hiding loop below, which hides them without
                // destroying them.
                if (i >= award_items_.Count)
                {
                    award_items_.Add(UICommon.InstantiatePrefabComponent<GridAward>(award_item.gameObject, award_grid.transform));
                }
                UserAwardInfo award = tips.awards[i];
                award_items_[i].BindData(new GridAward.AwardInfo(award.type, award.id, award.num, award.score));
            }
            for (int i = tips.awards.Count; i < award_items_.Count; ++i)
            {
                award_items_[i].gameObject.SetActive(false);
            }
            if (award_grid != null)
            {
                award_grid.repositionNow = true;
                award_grid.Reposition();
            }
        }
    }
}
