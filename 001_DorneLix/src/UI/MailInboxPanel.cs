/*
 * Shows one mail. Open stores the MailInfo and ShowMailData fills in the sender, the send time and
 * a layout chosen by mail type. Ordinary mail shows its text with a reply button. System mail with
 * attachments fills the reward slots and offers a claim button. Other mail shows plain text with a
 * close button. The reward square prefab is queued in OnLoadRes, fetched in OnEventSetup and
 * cloned into each slot. Hiding the panel always asks MailPanel to refresh its list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    class MailInboxPanel : Panel
    {
        public GameObject close;
        public UILabel send_player;
        public UILabel time;

        public GameObject oridinary;
        public UILabel text_1;
        public GameObject get_btn_1;
        public UILabel btn_1_label;

        public GameObject system;
        public UILabel text_2;
        public GameObject get_btn_2;
        public UILabel btn_2_label;

        public GameObject get_btn_3;

        public List<MailInboxSystemItem> rewards;

        /// <summary>
        /// type_ and id are set by ShowMailData and read by the click handlers, so they describe
        /// the last mail shown.
        /// </summary>
        private proto.MailType type_ = proto.MailType.ORDINARY;
        private proto.MailInfo info_ = null;
        private ulong id = 0;

        private GameObject awardTemp = null;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            awardTemp = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            UIEventListener.Get(close).onClick += OnCloseClick;
            UIEventListener.Get(get_btn_1).onClick += OnReturnClick;
            UIEventListener.Get(get_btn_2).onClick += OnReturnClick;
            UIEventListener.Get(get_btn_3).onClick += OnGetRewardClick;
        }

        private void OnCloseClick(GameObject go)
        {
            Show = false;
        }


        /// <summary>
        /// For ordinary mail, this opens the write panel addressed to the sender and hides this
        /// panel inside the async callback. Any other type just closes.
        /// </summary>
        private void OnReturnClick(GameObject go)
        {
            if (type_ == proto.MailType.ORDINARY)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MailWriteMailPanel>(((Panel p) =>
                {
                    if (info_!=null)
                    {
                        ((MailWriteMailPanel)p).Open(info_.sender_id);
                    }
                    Show = false;
                }), false, false));
            }
            else
            {
                Show = false;
            }
        }

        /// <summary>
        /// Sends the id stored by the last ShowMailData; it stays 0 before any mail has been shown.
        /// </summary>
        private void OnGetRewardClick(GameObject go)
        {
            MailManger.Instance.Send_MSG_CS_MailGetAttachment(id);
        }

        /// <summary>
        /// Pads single digits for the time text: 7 gives "07", 12 gives "12".
        /// </summary>
        private string TwoNum(int num)
        {
            if (num < 10)
            {
                return "0" + num;
            }
            else
            {
                return string.Empty + num;
            }
        }

        public void ShowMailData(int unget_attachemnt_num)
        {
            if (info_ != null)
            {
                id = info_.head_info.mail_id;
                // send_time is converted through TimeHelper. The text joins year, padded month and
                // day with table strings between them, then padded hour and minute, so hour 9 and
                // minute 5 read "09:05".
                DateTime time_ = DorneLix.Util.TimeHelper.ConvertIntDateTime(Convert.ToDouble(info_.send_time));

                time.text = time_.Year + Table.StringTable.getUiValue("D_UI_MAIL_INBOX_PANEL_6") + TwoNum(time_.Month) + Table.StringTable.getUiValue("D_UI_MAIL_INBOX_PANEL_7") + TwoNum(time_.Day) + Table.StringTable.getUiValue("D_UI_MAIL_INBOX_PANEL_8") + TwoNum(time_.Hour) + ":" + TwoNum(time_.Minute);
                type_ = info_.head_info.type;
                send_player.text = info_.sender_name;
                if (type_ == proto.MailType.ORDINARY)
                {
                    oridinary.SetActive(true);
                    system.SetActive(false);
                    if (info_ == null)
                    {
                        gameObject.SetActive(false);
                        return;
                    }
                    text_1.text = info_.content;

                    btn_1_label.text = Locale.Text.mail_return;
                    btn_2_label.text = Locale.Text.mail_return;
                }
                else if (type_ == proto.MailType.SYSTEM)
                {
                    if (info_.attachemnt_list.Count > 0)//有附件
                    {
                        oridinary.SetActive(false);
                        system.SetActive(true);
                        text_2.text = info_.content;
                        // Every slot is made visible. Slots beyond the attachment count get
                        // ShowData(null, 0), which empties the square and hides its name and
                        // marker but leaves the slot shown.
                        for (int i = 0; i < rewards.Count; i++)
                        {
                            rewards[i].gameObject.SetActive(true);
                            if (i < info_.attachemnt_list.Count)
                            {
                                rewards[i].gameObject.SetActive(true);
                                rewards[i].CloneAward(awardTemp);
                                rewards[i].ShowData(info_.attachemnt_list[i], unget_attachemnt_num);
                            }
                            else
                            {
                                rewards[i].CloneAward(awardTemp);
                                rewards[i].ShowData(null, 0);
                            }
                        }
                        // While any attachment is unclaimed, the claim button replaces the close
                        // button.
                        if (unget_attachemnt_num > 0)
                        {
                            get_btn_3.SetActive(true);
                            get_btn_2.SetActive(false);
                        }
                        else
                        {
                            get_btn_3.SetActive(false);
                            get_btn_2.SetActive(true);
                        }
                    }
                    else
                    {
                        // System mail without attachments falls back to the ordinary layout and
                        // leaves the buttons as they were.
                        oridinary.SetActive(true);
                        system.SetActive(false);
                        text_1.text = info_.content;
                    }

                    btn_1_label.text = Locale.Text.lineup_skill_learn_close;
                    btn_2_label.text = Locale.Text.lineup_skill_learn_close;
                }
                else if (type_ == proto.MailType.NOTICE)
                {
                    oridinary.SetActive(true);
                    system.SetActive(false);
                    text_1.text = info_.content;

                    btn_1_label.text = Locale.Text.lineup_skill_learn_close;
                    btn_2_label.text = Locale.Text.lineup_skill_learn_close;
                }
            }
        }

        public void Open(proto.MailInfo info)
        {
            Show = true;
            info_ = info;
            // Reads info.head_info directly, so info must not be null here.
            ShowMailData(info_.head_info.unget_attachement_num);
        }
        /// <summary>
        /// Runs on every hide, whether by close, reply or close button, so the mail list reflects
        /// read or claimed state.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MailPanel>((p) => {
                ((MailPanel)p).RefreshData();
            }, false, false));

        }
    }
}
