using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// The mail list kept by MailManger, with the unread count, and the mails picked for deletion.
    /// Each mail is a row (Prefabs.Mail.MailInboxItem) with its sender and text; a tap reads it.
    /// </summary>
    public sealed class MailPanel : Panel
    {
        public GameObject close;
        public UILabel lb_mail_count;
        public UIGrid grid_mails;
        private GameObject mail_item;

        /// <summary>True while a delete covers every mail rather than the picked ones.</summary>
        public bool is_full_delete = false;

        public List<MailInfo> mails = new List<MailInfo>();
        public List<MSG_CS_MailDelete.DeleteInfo> delected_mails = new List<MSG_CS_MailDelete.DeleteInfo>();

        protected override void OnLoadRes()
        {
            AddLoadRes(Prefabs.Mail.MailInboxItem, ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            mail_item = GetLoadRes(Prefabs.Mail.MailInboxItem) as GameObject;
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
            for (int i = grid_mails.transform.childCount - 1; i >= 0; i--)
                Destroy(grid_mails.transform.GetChild(i).gameObject);
            foreach (MailInfo mail in mails)
            {
                MailInfo row_mail = mail;
                GameObject row = UICommon.InstantiatePrefabToHolder(mail_item, grid_mails.transform);
                row.name = "mail_" + mail.head_info.mail_id;
                row.GetComponent<UILabel>().text = mail.sender_name + ": " + mail.content;
                UIEventListener.Get(row).onClick = go => MailManger.Instance.Send_MSG_CS_MailRead(row_mail.head_info.type, row_mail.head_info.mail_id);
            }
            grid_mails.Reposition();
        }

        public void ClearDelectedmails()
        {
            delected_mails.Clear();
        }
    }
}
