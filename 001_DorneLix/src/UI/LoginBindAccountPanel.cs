/*
 * Collects a new account name and a password with confirmation, for binding the account passed to
 * `Open`. The `Check*` methods mark each field with a state sprite (index 0 error, 1 OK) and
 * toggle a tips object. The bind button runs `CheckInfo` and, on success, `BindSuccess` hands the
 * new credentials to `LoginManager` and returns to login.
 */
using System;
using UnityEngine;

namespace DorneLix.UI
{
    internal sealed class LoginBindAccountPanel : Panel
    {
        public UIPopupList input_old_acount_poplist;
        public UIInput input_new_acount_label;
        public UIInput input_password;
        public UIInput input_password_again;
        public UILabel lb_error_info_acount;
        public UILabel lb_error_info_passward;

        public GameObject btn_close;
        public GameObject btn_bind;

        public UISprite sp_state_acount;
        public UISprite sp_state_old_pwd;
        public UISprite sp_state_new_pwd;

        /// <summary>
        /// Child objects named "tips" under the new-account and confirmation inputs, found in
        /// `OnEventSetup`.
        /// </summary>
        GameObject acount_tips;
        GameObject pwd_tips;
        String default_account;
        String default_pwd;

        protected override void OnEventSetup()
        {
            // Close replaces the button's handler, while bind is added with +=, so bind keeps any
            // handler already there.
            UIEventListener.Get(btn_close).onClick = (go) =>
            {
                Close();
            };

            UIEventListener.Get(btn_bind).onClick += BindClick;

            // `Transform.Find` returns null when no "tips" child exists, and `.gameObject` then
            // throws.
            acount_tips = input_new_acount_label.transform.Find("tips").gameObject;
            pwd_tips = input_password_again.transform.Find("tips").gameObject;

            acount_tips.SetActive(false);
            pwd_tips.SetActive(false);

            sp_state_acount.gameObject.SetActive(false);
            sp_state_old_pwd.gameObject.SetActive(false);
            sp_state_new_pwd.gameObject.SetActive(false);
        }

        public void Open(String account, String pwd)
        {
            // These defaults are stored here but not read by the checks below.
            default_account = account;
            default_pwd = pwd;

            Show = true;

            input_old_acount_poplist.AddItem(account);
            input_old_acount_poplist.value = account;

        }

        void Close()
        {
            Show = false;
        }

        void BindClick(GameObject go)
        {
            if (CheckInfo())
            {
                BindSuccess();
            }
        }

        public void CheckAcount()
        {
            String acc = input_new_acount_label.value;
            sp_state_acount.gameObject.SetActive(true);
            // Names under 6 characters fail. For example, "abc12" gets error sprite 0 and shows
            // the tips.
            if (acc.Length < 6)
            {
                lb_error_info_acount.text = Locale.Text.login_account_error_02;
                sp_state_acount.spriteName = Atlas.Sprite.login_input_state[0];
                acount_tips.SetActive(true);
            }
            else
            {
                sp_state_acount.spriteName = Atlas.Sprite.login_input_state[1];
                acount_tips.SetActive(false);
            }
        }

        /// <summary>
        /// Checks only that the new password is at least 6 characters.
        /// </summary>
        public void CheckNewPwd()
        {
            sp_state_new_pwd.gameObject.SetActive(true);
            if (input_password.value.Length < 6)
            {
                lb_error_info_passward.text = Locale.Text.login_passward_error_02;
                sp_state_new_pwd.spriteName = Atlas.Sprite.login_input_state[0];
                pwd_tips.SetActive(true);
            }
            else
            {
                sp_state_new_pwd.spriteName = Atlas.Sprite.login_input_state[1];
                pwd_tips.SetActive(false);
            }
        }

        /// <summary>
        /// Compares `input_password` with `input_password_again` and reports on `sp_state_old_pwd`.
        /// </summary>
        public void CheckOldPwd()
        {
            sp_state_old_pwd.gameObject.SetActive(true);
            // This and `CheckNewPwd` share the password label and tips, so whichever check runs
            // last decides what is shown.
            if (input_password.value != input_password_again.value)
            {
                lb_error_info_passward.text = Locale.Text.login_passward_error_01;
                sp_state_old_pwd.spriteName = Atlas.Sprite.login_input_state[0];
                pwd_tips.SetActive(true);
            }
            else
            {
                sp_state_old_pwd.spriteName = Atlas.Sprite.login_input_state[1];
                pwd_tips.SetActive(false);
            }
        }

        public void SelectFromList()
        {
            if (input_old_acount_poplist != null)
            {
                // Reads the `UIPopupList` on the popup's own transform and writes its value back
                // to the popup.
                var pop = input_old_acount_poplist.transform.GetComponent<UIPopupList>();
                if (pop)
                    input_old_acount_poplist.value = pop.value;
            }
        }

        /// <summary>
        /// Checks run in order: account length, password length, confirmation match, then
        /// `LoginManager`'s account filter. Only the account-length failure sets an error text
        /// here; the others just return false.
        /// </summary>
        bool CheckInfo()
        {
            String acc = input_new_acount_label.value;
            if (acc.Length < 6)
            {
                lb_error_info_acount.text = Locale.Text.login_account_error_02;
                return false;
            }

            if (input_password.value.Length < 6)
            {
                return false;
            }

            if (input_password.value != input_password_again.value)
            {
                return false;
            }

            if (!LoginManager.Instance.FilterCheckAccount(acc))
            {
                return false;
            }

            return true;
        }

        void BindSuccess()
        {
            // The notice appears before the `LoginPanel` lookup, so it shows even when no login
            // panel is found.
            UIManager.Instance.Notice(Locale.Text.login_bind_success);

            var p = UIManager.Instance.GetPanel<LoginPanel>();
            // Credentials are stored and this panel closes only when a `LoginPanel` exists;
            // otherwise the panel stays open.
            if (p != null)
            {
                LoginManager.Instance.CurrentAccount = input_new_acount_label.value;
                LoginManager.Instance.CurrentPwd = input_password.value;
                UIManager.Instance.RevertLogin(true);
                Show = false;
            }
        }
    }
}
