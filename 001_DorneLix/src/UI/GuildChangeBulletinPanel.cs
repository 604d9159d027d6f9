using UnityEngine;
using proto;
using DorneLix.Network;

namespace DorneLix.UI
{
    /// <summary>
    /// Edits a guild text. The bulletin and declaration are sent to the server, whose reply
    /// handlers close the panel; a declaration written while creating a guild goes back to
    /// GuildCreatePanel and the panel closes at once.
    /// </summary>
    public class GuildChangeBulletinPanel : Panel
    {
        public UIInput ip_notice;
        public GameObject obj_ok_btn;
        public GameObject obj_close_btn;

        private ChangeGuidNoticeType notice_type;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_ok_btn).onClick += OnOkClick;
            UIEventListener.Get(obj_close_btn).onClick += OnCloseClick;
        }

        public void Open(ChangeGuidNoticeType type)
        {
            notice_type = type;
            ip_notice.value = string.Empty;
            Show = true;
        }

        void OnOkClick(GameObject go)
        {
            string text = ip_notice.value;
            // Illegal characters stop the edit, as on guild creation.
            if (ChatManager.Instance.HasIllegalCharacter(text))
            {
                return;
            }
            switch (notice_type)
            {
                case ChangeGuidNoticeType.ChangeBulletin:
                    {
                        MSG_CS_GuildModifyBulletin msg = new MSG_CS_GuildModifyBulletin();
                        msg.bulletin = text;
                        NetworkManager.Instance.SendMessage(msg);
                    }
                    break;
                case ChangeGuidNoticeType.ChangeDeclaration:
                    {
                        MSG_CS_GuildModifyDeclaration msg = new MSG_CS_GuildModifyDeclaration();
                        msg.declaration = text;
                        NetworkManager.Instance.SendMessage(msg);
                    }
                    break;
                case ChangeGuidNoticeType.CreateGuidDeclaration:
                    if (UIManager.Instance.IsPanelVisible<GuildCreatePanel>())
                    {
                        UIManager.Instance.GetPanel<GuildCreatePanel>().SetNotice(text);
                    }
                    Show = false;
                    break;
            }
        }

        void OnCloseClick(GameObject go)
        {
            Show = false;
        }
    }
}
