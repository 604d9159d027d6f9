/*
 * Confirmation notice shown before creating a team or starting auto-match. Open stores the
 * callback, the mode and the team's custom info, then FreshData picks the auto-match description
 * or a create-team line built from the activity name and difficulty. Pressing confirm calls the
 * callback with false and hides the panel. The check box is always hidden by FreshData.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.Locale;
using proto;
using DorneLix.Network;

namespace DorneLix.UI
{
    public sealed class TeamMatchNoticePanel : Panel
    {
        public BtnCheckBox check_box_;
        public GameObject btn_confirm;
        public UILabel lb_creat_team_info;
        public GameObject obj_auto_match_desc;

        public MatchLogicDelegate delegate_;

        public delegate void MatchLogicDelegate(bool select);
        private TeamCustomInfo custom_info;

        private bool need_pwd;
        private bool is_auto_match;
        private string name_ = string.Empty;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_confirm).onClick = go =>
            {
                ConfirmClick();
            };
        }

        public void Open(MatchLogicDelegate del, bool is_auto_match, TeamCustomInfo custom)
        {
            Show = true;
            this.is_auto_match = is_auto_match;
            custom_info = custom;
            delegate_ = del;
            FreshData();
        }

        /// <summary>
        /// Always passes false to the stored callback, and does nothing when no callback was given.
        /// </summary>
        public void GoToDelegate()
        {
            if (delegate_ != null)
            {
                delegate_(false);
            }
        }

        private void ConfirmClick()
        {
            GoToDelegate();
            Show = false;
        }

        #region data

        private void FreshData()
        {
            check_box_.gameObject.SetActive(false);
            obj_auto_match_desc.SetActive(is_auto_match);
            lb_creat_team_info.gameObject.SetActive(!is_auto_match);

            if (!is_auto_match)
            {
                int diffIndex = 1;
                string name = string.Empty;

                // Without activity_info, the text uses difficulty 1 and an empty activity name.
                if (custom_info.activity_info != null)
                {
                    // diff_index is zero-based and is shown one higher: 0 displays as 1. The name
                    // stays empty if the activity id is unknown.
                    diffIndex = (int)(custom_info.activity_info.diff_index + 1);

                    ActivityAdapter activityAdatper = ActivityManager.Instance.GetActivity(custom_info.activity_info.activity_id);
                    if (activityAdatper != null)
                    {
                        name = StringTable.getValue(activityAdatper.Record.name);
                    }
                }

                lb_creat_team_info.text = string.Format(Text.team_notice_creat, diffIndex, name);
            }
        }

        #endregion
    }
}
