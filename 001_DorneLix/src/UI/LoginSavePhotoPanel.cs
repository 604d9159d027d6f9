/*
 * Shows the new account's name and password in a dialog and offers to save them as a photo. Save
 * calls PreSavePhoto, waits two seconds in a coroutine, then saves; the save callback treats an
 * empty message as success, continues through LoginPanel.OnZoneClick and hides the dialog. Cancel
 * skips saving but still continues through OnZoneClick.
 */
using UnityEngine;
using System.Collections;

namespace DorneLix.UI
{
	public class LoginSavePhotoPanel : Panel
    {
		public UILabel lb_inner_text;
		public GameObject btn_save;
		public GameObject btn_cancel;
        public GameObject btn_close;

		private bool is_saving_photo = false;
		protected override void OnEventSetup()
		{
			UIEventListener.Get(btn_save.gameObject).onClick = ConfirmClick;
			UIEventListener.Get(btn_close.gameObject).onClick = delegate(GameObject a) {
				Show = false;
			};
			UIEventListener.Get(btn_cancel.gameObject).onClick = CancelClick;
		}
		public void Open(string acount, string pwd)
		{
			Show = true;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.Append(Locale.Text.register_save_photo);
			sb.Append(Locale.Text.register_account);
            sb.Append(acount);
            sb.Append("\n");
			sb.Append(Locale.Text.register_password);
            sb.Append(pwd);
            sb.Append("\n");
			lb_inner_text.text = sb.ToString();
		}

		private void ConfirmClick(GameObject go)
		{
			DeviceInfoManager.Instance.PreSavePhoto();
			StartCoroutine(DelaySavePhoto());
		}

		private void CancelClick(GameObject go)
		{
			Show = false;
			LoginPanel login_panel = UIManager.Instance.GetPanel<LoginPanel>();
			if(login_panel != null)
			{
				login_panel.OnZoneClick();
			}
		}

		/// <summary>
		/// is_saving_photo stops repeated clicks from starting a second save until the SavePhoto
		/// callback clears it.
		/// </summary>
		private IEnumerator DelaySavePhoto()
		{
			if(is_saving_photo)
				yield break;
			is_saving_photo = true;
			yield return new WaitForSeconds(2f);
			DeviceInfoManager.Instance.SavePhoto((string msg) => {
				is_saving_photo = false;
				LoginPanel login_panel = UIManager.Instance.GetPanel<LoginPanel>();
				Debug.Log("Save photo Result : " + msg);
				if(msg == string.Empty) {
					UIManager.Instance.Notice(Locale.Text.login_save_photo_success);
				}
				if(login_panel != null)
				{
					login_panel.OnZoneClick();
				}
			    Show = false ;
			});
        }
	}
}
