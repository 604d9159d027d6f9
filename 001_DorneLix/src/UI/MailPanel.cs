using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// The mail list kept by MailManger, with the unread count, and the mails picked for deletion.
    /// </summary>
    public sealed class MailPanel : Panel
    {
        public GameObject close;
        public UILabel lb_mail_count;

        /// <summary>True while a delete covers every mail rather than the picked ones.</summary>
        public bool is_full_delete = false;

        public List<MailInfo> mails = new List<MailInfo>();
        public List<MSG_CS_MailDelete.DeleteInfo> delected_mails = new List<MSG_CS_MailDelete.DeleteInfo>();

        protected override void OnEventSetup()
        {
            UIEventListener.Get(close).onClick = delegate (GameObject go) { Show = false; };
        }

        public void Open()
        {
            Show = true;
            RefreshData();
        }

        public void RefreshData()
        {
            mails.Clear();
            if (MailManger.Instance.mailFullList != null)
            {
                mails.AddRange(MailManger.Instance.mailFullList.mail_list);
            }
            lb_mail_count.text = string.Format("{0}/{1}", MailManger.Instance.UnReadAllMailNum(), mails.Count);
        }

        public void ClearDelectedmails()
        {
            delected_mails.Clear();
        }
    }
}
