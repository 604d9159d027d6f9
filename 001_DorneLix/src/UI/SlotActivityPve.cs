/*
 * Fills one activity slot from the ActivityAdapter passed to BindData and lets callers wire its
 * click handlers. BindData stores the object first, hides the slot, and shows it again only when
 * the data is valid and has a table record, returning whether it did. Each widget is optional and
 * skipped when unassigned. showTimeDetail and use_bg_2 are read during binding, so they take
 * effect only if set before BindData runs.
 */
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// A PvE activity of the solo or team list (SinglePvePanel) and the activity shown on team
    /// items: its picture, name, description, open time (when showTimeDetail) and run count, a
    /// closed mark while it is not running, and a rank-award button when it has a rank.
    /// </summary>
    public class SlotActivityPve : SlotTypeBase
    {
        public TexturePoint icon;
        public UILabel lb_name;
        public UILabel lb_desc;
        public UILabel lb_time;
        public UILabel lb_times;
        public GameObject obj_bg_1;
        public GameObject obj_bg_2;
        public GameObject obj_closed;
        public GameObject obj_rank_award_btn;

        [HideInInspector]
        public bool showTimeDetail = true;
        [HideInInspector]
        public bool use_bg_2 = false;

        public ActivityAdapter Data
        {
            get { return GridData as ActivityAdapter; }
        }

        public UIEventListener.VoidDelegate ActivityClick
        {
            set { UIEventListener.Get(gameObject).onClick = value; }
        }

        public UIEventListener.VoidDelegate RankAwardClick
        {
            set
            {
                if (obj_rank_award_btn != null)
                    UIEventListener.Get(obj_rank_award_btn).onClick = value;
            }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(false);
            // Data casts the stored object with as, so an object of another type gives null. An
            // item that fails Valid or has no record leaves the slot hidden and returns false.
            if (!Valid || Data.Record == null) return false;
            gameObject.SetActive(true);

            table.ActivityRecord record = Data.Record;
            if (icon != null)
                icon.SetIcon(record.bg, true, true);
            if (lb_name != null)
                lb_name.text = Table.StringTable.getValue(record.name);
            if (lb_desc != null)
                lb_desc.text = Table.StringTable.getValue(record.desc);
            if (lb_time != null)
            {
                lb_time.gameObject.SetActive(showTimeDetail);
                lb_time.text = Table.StringTable.getValue(record.time_desc);
            }
            if (lb_times != null)
            {
                string times = Data.DisPlayJoinTimes();
                // A null count string hides the run-count label; an empty string still shows it,
                // blank.
                lb_times.gameObject.SetActive(times != null);
                lb_times.text = times;
            }
            if (obj_bg_1 != null) obj_bg_1.SetActive(!use_bg_2);
            if (obj_bg_2 != null) obj_bg_2.SetActive(use_bg_2);
            // The closed mark shows unless the activity is both open and in ASF_STATE_START. An
            // open activity in any other state still shows as closed.
            if (obj_closed != null)
                obj_closed.SetActive(!(Data.Info.open && Data.Info.state == proto.ActivityStateFlag.ASF_STATE_START));
            // A rank_id of 0 or more shows the rank-award button; only a negative id hides it.
            if (obj_rank_award_btn != null)
                obj_rank_award_btn.SetActive(record.rank_id >= 0);
            return true;
        }
    }
}
