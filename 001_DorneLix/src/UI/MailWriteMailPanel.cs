using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// Writes a mail to one player. Send passes the text to MailManger; the server's reply
    /// (MSG_SC_MailSend) calls RefreshData, which clears the text for the next mail.
    /// </summary>
    public class MailWriteMailPanel : Panel
    {
        public UILabel lb_receiver;
        public UIInput ip_content;
        public GameObject obj_send_btn;
        public GameObject obj_close_btn;

        private ulong receiver_id;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_send_btn).onClick += OnSendClick;
            UIEventListener.Get(obj_close_btn).onClick += OnCloseClick;
        }

        public void Open(ulong receiver)
        {
            receiver_id = receiver;
            Show = true;
            // The name is shown when the player's basic info has arrived, the id otherwise.
            BasicUserInfo info = BasicUserManager.Instance.GetBasicUser(receiver);
            lb_receiver.text = info != null ? info.name : receiver.ToString();
            ip_content.value = string.Empty;
        }

        public void RefreshData()
        {
            ip_content.value = string.Empty;
        }

        void OnSendClick(GameObject go)
        {
            string content = ip_content.value;
            if (string.IsNullOrEmpty(content) || ChatManager.Instance.HasIllegalCharacter(content))
                return;
            MailManger.Instance.Send_MSG_CS_MailSend(MailType.MAIL_TYPE_USER, receiver_id, content);
        }

        void OnCloseClick(GameObject go)
        {
            Show = false;
        }
    }
}
