/*
 * Fills the login form from `disk_share_global_`. The popup lists every saved account, the current
 * account is preselected, and its stored password goes into the field, with the label shown as
 * asterisks. Login runs `LoginManager`'s account filter, stores the entered credentials, and
 * returns to login. Register and bind do nothing for three SDK account types. Bind then opens
 * `LoginBindAccountPanel` only for accounts matching the "a@" length rule.
 */
using System;
using UnityEngine;

namespace DorneLix.UI
{
    public class LoginInfoPanel : Panel
    {
        public UIInput input_acount_label;
        public UIPopupList pop_list;
        public UIInput input_password_label;

        public GameObject btn_bind_acount;
        public GameObject btn_login;
        public GameObject btn_register;
        public GameObject btn_close;

        protected override void OnEventSetup()
        {
            // Each handler is assigned with =, replacing any handler already on the button.
            UIEventListener.Get(btn_bind_acount).onClick = BindAcount;
            UIEventListener.Get(btn_login).onClick = ToLogin;
            UIEventListener.Get(btn_register).onClick = ToRestiger;
            UIEventListener.Get(btn_close).onClick = Close;
        }

        public void Open()
        {
            Show = true;

            UpdateLoginInfo();
        }

        private void UpdateLoginInfo()
        {
            disk_data.ShareGlobal data = ShareGlobal.disk_share_global_;
            if (pop_list)
            {
                pop_list.Clear();
                for (int i = 0; i < data.account_history_list.Count; ++i)
                {
                    pop_list.AddItem(data.account_history_list[i].account);
                }
            }
            input_acount_label.value = data.account;
            // The label text is set as well as the value, so the display matches at once.
            input_acount_label.label.text = data.account;
            pop_list.value = data.account;
            // Every history entry whose account matches overwrites the password, so the last match
            // wins.
            for (int i = 0; i < data.account_history_list.Count; ++i)
            {
                if (data.account_history_list[i].account == data.account)
                {
                    input_password_label.value = data.account_history_list[i].password;
                    int len = data.account_history_list[i].password.Length;
                    if (len <= 0)
                    {
                        input_password_label.label.text = string.Empty;
                    }
                    else
                    {
                        // The mask has one asterisk per character. For example, "abc123" is shown
                        // as "******".
                        System.Text.StringBuilder s = new System.Text.StringBuilder();
                        for (int n = 0; n < len; n++)
                        {
                            s.Append("*");
                        }
                        input_password_label.label.text = s.ToString();
                    }
                }
            }

        }
        void ToRestiger(GameObject go)
        {
            proto.AccountType type = global::SDKManager.Instance.GetAccountType();
            // Registration is skipped for personal, Le and Uc account types.
            if (type == proto.AccountType.kAccountPersonal || type == proto.AccountType.kAccountLe || type == proto.AccountType.kAccountUc)
            {
                return;
            }

            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginRegisterPanel>(
                (p) =>
                {
                    ((LoginRegisterPanel)p).Open();
                }, false));
        }
        void ToLogin(GameObject go)
        {
            // Only `LoginManager`'s account filter gates this path; the length checks in
            // `CheckInfo` are not run here.
            if (LoginManager.Instance.FilterCheckAccount(input_acount_label.value) == false)
            {
                return;
            }
            var p = UIManager.Instance.GetPanel<LoginPanel>();
            if ((p != null))
            {
                LoginManager.Instance.CurrentAccount = input_acount_label.value;
                // The stored password is the field's value, not the masked label text.
                LoginManager.Instance.CurrentPwd = input_password_label.value;
                UIManager.Instance.RevertLogin(true);
                Show = false;

            }

        }

        /// <summary>
        /// Accepts an account and a password of 6 to 12 characters inclusive, and shows a notice
        /// for the first failing check. For example, a 13-character account fails with `error_05`
        /// before the password is checked.
        /// </summary>
        bool CheckInfo()
        {
            String acc = input_acount_label.value;

            if (acc.Length < 6)
            {
                UIManager.Instance.Notice(Locale.Text.login_account_error_02);
                return false;
            }

            if (acc.Length > 12)
            {
                UIManager.Instance.Notice(Locale.Text.login_account_error_05);
                return false;
            }

            if (input_password_label.value.Length < 6)
            {
                UIManager.Instance.Notice(Locale.Text.login_passward_error_02);
                return false;
            }

            if (input_password_label.value.Length > 12)
            {
                UIManager.Instance.Notice(Locale.Text.login_passward_error_04);
                return false;
            }


            if (LoginManager.Instance.FilterCheckAccount(acc) == false)
            {
                return false;
            }
            return true;
        }

        void BindAcount(GameObject go)
        {
            proto.AccountType type = global::SDKManager.Instance.GetAccountType();
            // Blocks the same three account types as registration.
            if (type == proto.AccountType.kAccountPersonal || type == proto.AccountType.kAccountLe || type == proto.AccountType.kAccountUc)
            {
                return;
            }
            CanBindAcount();
        }

        public void SelectFromList()
        {
            // The saved history is read again on each selection, so the password always comes from
            // the latest stored data.
            disk_data.ShareGlobal data = ShareGlobal.disk_share_global_;
            if (input_acount_label != null)
            {
                if (pop_list)
                {
                    input_acount_label.value = pop_list.value;
                    input_acount_label.label.text = pop_list.value;
                }

                // This loop has no braces and covers the whole if block below. If no entry
                // matches, the password field keeps its previous value.
                for (int n = 0; n < data.account_history_list.Count; n++)
                    if (pop_list.value == data.account_history_list[n].account)
                    {
                        input_password_label.value = data.account_history_list[n].password;
                        int len = data.account_history_list[n].password.Length;


                        // Accounts that contain "a@" and are 12, 13 or 14 characters long show
                        // their password in plain text; all others get masked.
                        if (input_acount_label.value.Contains("a@") && (input_acount_label.value.Length == 13 || input_acount_label.value.Length == 14 || input_acount_label.value.Length == 12))
                        {
                            input_password_label.label.text = data.account_history_list[n].password;
                        }
                        else
                        {
                            if (len <= 0)
                            {
                                input_password_label.label.text = string.Empty;
                            }
                            else
                            {
                                System.Text.StringBuilder s = new System.Text.StringBuilder();
                                for (int i = 0; i < len; i++)
                                {
                                    s.Append("*");
                                }
                                input_password_label.label.text = s.ToString();
                            }
                        }

                    }
            }
        }

        private void Close(GameObject go)
        {
            Show = false;
        }

        /// <summary>
        /// Uses the same rule as the plain-text display. For example, an account containing "a@"
        /// with 13 characters opens the bind panel, and all others get the unbind notice.
        /// </summary>
        private void CanBindAcount()
        {
            String acc = input_acount_label.value;
            if (acc.Contains("a@"))
            {
                if ((acc.Length == 13) || (acc.Length == 14) || (acc.Length == 12))
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginBindAccountPanel>(
                        (p) =>
                        {
                            ((LoginBindAccountPanel)p).Open(input_acount_label.value, input_password_label.value);
                        }));
                }
                else
                {
                    UIManager.Instance.Notice(Locale.Text.login_unbind);
                }
            }
            else
            {
                UIManager.Instance.Notice(Locale.Text.login_unbind);
            }
        }
    }
}
