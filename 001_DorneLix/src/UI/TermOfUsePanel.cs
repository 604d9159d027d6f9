/*
 * Shows the terms or service dialog. Open selects a mode and shows only the Mode groups tagged
 * with it. Confirm and refuse set LoginManager.openTermPanel to false or true and close. The go-on
 * button sends an email built from the current server, role name and guid. When the dialog hides
 * in Term mode on the first game entry, it opens the AnnouncementPanel and clears that flag, so
 * this happens once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class TermOfUsePanel : Panel
    {
        public enum ModeType { Term, Service }

        public GameObject btnConfirm;
        public GameObject btnRefuse;
        public GameObject btnGoOn;
        public GameObject btnClose;

        public List<Mode> selectMode;

        /// <summary>
        /// 0 is Term, the first enum member.
        /// </summary>
        private ModeType mModeType = 0;

        /// <summary>
        /// 事件绑定
        /// </summary>
        protected override void OnEventSetup()
        {
            UIEventListener.Get(btnConfirm).onClick        = (GameObject go) => { ConfirmClick(); };
            UIEventListener.Get(btnRefuse).onClick         = (GameObject go) => { RefuseClick();  };
            UIEventListener.Get(btnGoOn).onClick           = (GameObject go) => { EmailClick();   };
            UIEventListener.Get(btnClose).onClick          = (GameObject go) => { Show = false; };
        }

        public void Open(ModeType type)
        {
            Show = true;
            mModeType = type;
            // Every entry is toggled, so several entries sharing a type are all shown.
            for (int i = 0; i < selectMode.Count; ++i)
            {
                selectMode[i].Active(selectMode[i].eType == type);
            }
        }


        private void ConfirmClick()
        {
            LoginManager.Instance.openTermPanel = false;
            this.Show = false;
        }


        private void RefuseClick()
        {
            LoginManager.Instance.openTermPanel = true;
            this.Show = false;
        }


        private void EmailClick()
        {
            // The role text takes the form "name(guid)".
            string roleInfo = string.Format("{0}({1})",UserManager.Instance.DynamicInfo.name,  SDKManager.Instance.loginRes.guid);
            MailRequest.Load(LoginManager.Instance.mCurrentPartInfo.name, roleInfo);
            SDKManager.Instance.SendEmail(MailRequest.mailAddress, MailRequest.title, MailRequest.content);

            this.Show = false;
        }


        protected override void OnInvisible()
        {
            // Service mode does not consume isFirstEnterGame, so a later Term close can still open
            // the announcement.
            if (LoginManager.Instance.isFirstEnterGame && mModeType == ModeType.Term)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<AnnouncementPanel>(((Panel ap) =>
                {
                    AnnouncementPanel announcementPanel = (AnnouncementPanel)ap;
                    announcementPanel.Open();
                }), false, false));

                LoginManager.Instance.isFirstEnterGame = false;
            }
        }

        [Serializable] 
        public class Mode
        {
            public ModeType eType;
            public UILabel lbText;
            public GameObject buttons;
            public GameObject title;
            public void Active(bool value)
            {
                lbText.gameObject.SetActive(value);
                buttons.SetActive(value);
                title.SetActive(value);
            }
        }
    }
}
