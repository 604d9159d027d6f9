/*
 * Collects a new account name and a password entered twice, and shows validity icons and tips for
 * each field. CheckAcount, CheckNewPwd and CheckOldPwd only update those icons and tips. CheckInfo
 * repeats the same rules plus LoginManager's account filter, and only when it passes does
 * RegisterSuccess run. RegisterSuccess stores the credentials in LoginManager.CurrentAccount and
 * CurrentPwd, which LoginPanel's ELMERO login reads once, and then reverts to login.
 */
using UnityEngine;
using proto;
using DorneLix.Locale;

namespace DorneLix.UI
{
	public class LoginRegisterPanel : Panel
    {
		public UIInput input_new_acount_label;
		public UIInput input_password;
		public UIInput input_password_again;
		public UILabel lb_error_info_acount;
		public UILabel lb_error_info_passward;
		private GameObject acount_tips;
		private GameObject pwd_tips;

		public GameObject btn_close;
		public GameObject btn_bind;
		public UISprite sp_state_acount;
		public UISprite sp_state_old_pwd;
		public UISprite sp_state_new_pwd;

		protected override void OnEventSetup()
		{
			UIEventListener.Get(btn_close).onClick = delegate(GameObject go) 
            {
                Close();
			};
			UIEventListener.Get(btn_bind).onClick += RegisterClick;

			// The tips are found by the child name "tips" under each input. Both password checks
			// share the tip under the confirmation field and the same error label, so the last
			// check run decides what is shown.
			acount_tips = input_new_acount_label.transform.Find("tips").gameObject;
			pwd_tips = input_password_again.transform.Find("tips").gameObject;
			acount_tips.SetActive(false);
			pwd_tips.SetActive(false);
			sp_state_acount.gameObject.SetActive(false);
			sp_state_old_pwd.gameObject.SetActive(false);
			sp_state_new_pwd.gameObject.SetActive(false);
		}

		public void Open()
		{
			Show = true;
		}

		private void Close()
		{
			Show = false;
		}

		private void RegisterClick(GameObject go)
		{
			if(CheckInfo())
			{
				RegisterSuccess();
			}
		}
        
		/// <summary>
		/// Requires at least six characters. The invalid branch uses sprite index 0 and the valid
		/// branch index 1.
		/// </summary>
		public void CheckAcount()
		{
			string str = input_new_acount_label.value;
			sp_state_acount.gameObject.SetActive(true);
			if(str.Length < 6)
			{
				lb_error_info_acount.text = Text.login_account_error_02;
				sp_state_acount.spriteName = Atlas.Sprite.new_login_input_state[0];
				sp_state_acount.MakePixelPerfect();
				acount_tips.SetActive(true);
			}else
			{
				sp_state_acount.spriteName = Atlas.Sprite.new_login_input_state[1];
				sp_state_acount.MakePixelPerfect();
				acount_tips.SetActive(false);
			}
		}

		public void CheckNewPwd()
		{
			sp_state_new_pwd.gameObject.SetActive(true);
			if(input_password.value.Length < 6)
			{
				lb_error_info_passward.text = Text.login_passward_error_02;
				sp_state_new_pwd.spriteName = Atlas.Sprite.new_login_input_state[0];
				pwd_tips.SetActive(true);
			}else
			{
				sp_state_new_pwd.spriteName = Atlas.Sprite.new_login_input_state[1];
				pwd_tips.SetActive(false);
			}
			sp_state_new_pwd.MakePixelPerfect();
		}
        
		/// <summary>
		/// Checks the confirmation field, reporting a mismatch before length. For example, "12345"
		/// entered twice gives the length error, while "abcdef" and "abcdeg" give the mismatch
		/// error.
		/// </summary>
		public void CheckOldPwd()
		{
			sp_state_old_pwd.gameObject.SetActive(true);
			if(input_password.value != input_password_again.value)
			{
				lb_error_info_passward.text = Text.login_passward_error_01;
				sp_state_old_pwd.spriteName = Atlas.Sprite.new_login_input_state[0];
				pwd_tips.SetActive(true);
			}else if(input_password.value.Length < 6)
			{
				lb_error_info_passward.text = Text.login_passward_error_02;
				sp_state_old_pwd.spriteName = Atlas.Sprite.new_login_input_state[0];
				pwd_tips.SetActive(true);
			}else
			{
				sp_state_old_pwd.spriteName = Atlas.Sprite.new_login_input_state[1];
				pwd_tips.SetActive(false);
			}
			sp_state_old_pwd.MakePixelPerfect();
		}

		/// <summary>
		/// Returns false on the first failed rule. Only a short account name sets an error text
		/// here; the password and filter failures set none.
		/// </summary>
		private bool CheckInfo()
		{
			string str = input_new_acount_label.value;
			if(str.Length < 6)
			{
				lb_error_info_acount.text = Text.login_account_error_02;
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
			if(!LoginManager.Instance.FilterCheckAccount(str))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The success notice appears even when LoginPanel is not found. The credentials are stored
		/// and this panel is hidden only when LoginPanel exists.
		/// </summary>
		private void RegisterSuccess()
		{
			UIManager.Instance.Notice(Text.login_register_success);

			LoginPanel login_panel = UIManager.Instance.GetPanel<LoginPanel>();
			if(login_panel != null)
			{
				LoginManager.Instance.CurrentAccount = input_new_acount_label.value;
				LoginManager.Instance.CurrentPwd = input_password.value;

				UIManager.Instance.RevertLogin(true);
				Show = false;//不再显示登陆界面
			}
		}
	}
}
