/*
 * Main treasure bay screen, driven by ActivityManager.Instance.TBayInfo.curr_tbay_data. Open
 * refuses to show when there is no bay data. OnVisible caches the VIP-based maximum open count and
 * calls FreshData. Update rewrites the countdown label every frame. FreshData switches between the
 * stage part (challenge cost) and the box part (assist status, closed or opened box). The buttons
 * send challenge and box-award requests or open BayInviteUserPanel. StartWaiting shows a waiting
 * label that the next FreshData hides again.
 */
using System;
using DorneLix.Network;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    internal sealed class BayMainPanel : Panel
    {
        public GameObject obj_close_;

        public UILabel lb_title_;
        public UILabel lb_timer_;
        public UILabel lb_cost_;

        public GameObject obj_challenge_btn_;
        public GameObject obj_invite_btn_;
        
        public GameObject obj_box_part_;
        public GameObject obj_man_part_;

        public UILabel lb_waiting_;
        public UILabel lb_assist_tip_;
        
        public GameObject obj_box_close;
        public GameObject obj_box_open;

        public Transform tf_boss_anchor; 


        /// <summary>
        /// Read in OnVisible and used only as the last argument of the timer text in Update.
        /// </summary>
        private int maxTime=0;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close_).onClick = delegate(GameObject go) { Close(); };
            UIEventListener.Get(obj_challenge_btn_).onClick += OnChallengeClick;
            UIEventListener.Get(obj_invite_btn_).onClick += OnInviteClick;
            UIEventListener.Get(obj_box_open).onClick += OnTreasureBoxClick;
        }

        private void OnTreasureBoxClick(GameObject go)
        {
            MSG_CS_TBayGetBoxAward msg = new MSG_CS_TBayGetBoxAward();
            NetworkManager.Instance.SendMessage(msg, true);
        }

        private void OnChallengeClick(GameObject go)
        {
            NetworkManager.Instance.SendMessage(new MSG_CS_TBayChallengeMainStage(), true);
        }

        private void OnInviteClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<BayInviteUserPanel>(
                            delegate(Panel p)
                            {
                                (p as BayInviteUserPanel).Open();
                            },
                            false, false));
        }

        public void StartWaiting()
        {
            lb_waiting_.gameObject.SetActive(true);
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // Re-read on every show, so a VIP change is picked up the next time the panel opens.
            maxTime =  UserManager.Instance.GetVipAdditionTimes(VIPIDType.VIPID_TREASURE_BAY_TIMES);
            FreshData(); 
        }

        void Update()
        {
            MSG_SC_TBaySynInfo.TBayData data = ActivityManager.Instance.TBayInfo.curr_tbay_data;
            if(data != null)
            {
                string timer_string;
                // Remaining time until the bay closes, split into whole hours and minutes; for
                // example 5430 seconds gives 5430/3600 = 1 hour and (5430%3600)/60 = 1830/60 = 30
                // minutes, and leftover seconds are dropped.
                TimeSpan time = ActivityManager.Instance.TBayCloseTime - NetworkManager.Instance.ServerTime;
                if(time.TotalSeconds > 0)
                {
                    timer_string = string.Format(Locale.Text.bay_dispear_time,
                                                        (int)time.TotalSeconds / 3600,
                                                        ((int)time.TotalSeconds % 3600) / 60,
                                                        ActivityManager.Instance.TBayInfo.open_times,
                                                        maxTime);
                }
                else
                {
                    // Once the close time has passed the countdown stays at 0 and 0, while the
                    // open count is still shown.
                    timer_string = string.Format(Locale.Text.bay_dispear_time,0, 0, ActivityManager.Instance.TBayInfo.open_times, maxTime);

                }
                this.lb_timer_.text = timer_string;
            }
        }

        public void FreshData()
        {
            // Calls made while hidden do nothing; OnVisible runs FreshData again when the panel
            // appears.
            if (!Show)
                return;

            // Clears any waiting state set by StartWaiting, even if the data checks below return
            // early.
            lb_waiting_.gameObject.SetActive(false);

            MSG_SC_TBaySynInfo.TBayData data = ActivityManager.Instance.TBayInfo.curr_tbay_data;
            if (data == null)
                return;

            TreasureBayLevelRecord tbay_data = TableManager.Instance.treasure_bay_level_.GetRecord(data.level);
            if (tbay_data == null)
                return;

            lb_title_.text = Table.StringTable.getValue(tbay_data.name);
            
            if(data.is_finish)
            {
                obj_box_part_.SetActive(true);
                obj_man_part_.SetActive(false);

                // Invite is offered only while nobody is assisting and the assist has not
                // finished.
                obj_invite_btn_.SetActive(data.curr_assist_user ==0  && !data.is_assist_finish);
                obj_box_close.SetActive(!data.is_assist_finish);

                if(!data.is_assist_finish)
                {
                    // The boss model uses the first int of the global G_TBAY_SHOW_MONSTER_ID
                    // record and is created on every FreshData that reaches this branch.
                    AvatarModel.Create(tf_boss_anchor, PanelObj, TableManager.Instance.global_.GetRecord("G_TBAY_SHOW_MONSTER_ID").r_int[0]);
                }
                obj_box_open.SetActive(data.is_assist_finish);


                // The assist tip is visible only when a nonzero assist user is set; its text then
                // depends on whether the assist has finished.
                lb_assist_tip_.gameObject.SetActive(!(data.curr_assist_user == 0));
                if(data.curr_assist_user != 0)
                {
                    if(data.is_assist_finish)
                    {
                        lb_assist_tip_.text = string.Format(Locale.Text.bay_assist_finished);
                    }
                    else
                    {
                        lb_assist_tip_.text = string.Format(Locale.Text.bay_assist_challenging, data.curr_assist_user_name);
                    }
                }
            }
            else
            {
                obj_box_part_.SetActive(false);
                obj_man_part_.SetActive(true);

                // If either table lookup fails, the method returns with lb_cost_ still holding its
                // previous text.
                StageRecord m_record = TableManager.Instance.stage_.GetRecord(data.main_stage_id);
                if (m_record == null)
                    return;

                StageConsumeRecord s_record = TableManager.Instance.stage_consume_.GetRecord(m_record.consume_id);
                if (s_record == null)
                    return;

                lb_cost_.text = string.Format(Locale.Text.bay_cost_str, 
                                                    Table.StringTable.getValue(m_record.name),
                                                    s_record.energy);
            }
        }

        public void Open()
        {
            if( ActivityManager.Instance.TBayInfo.curr_tbay_data == null)
            {
                UIManager.Instance.Notice("not open");
                return;
            }

            Show = true;
        }

        public void Close()
        {
            Show = false;
        }
    }
}
