/*
 * A quit confirmation dialog. Open shows it in one of two modes, the confirm button passes the
 * click to UIManager.OnClickQuit, and the cancel button only hides the panel.
 */
using UnityEngine;
using DorneLix.Locale;
namespace DorneLix.UI
{
    public class SystemQuitPanel : Panel
    {
        public GameObject confirm_btn;
        public GameObject cancel_btn;
        public GameObject obj_tili;
        public UILabel lb_text;
        public UILabel lb_login_text;
        protected override void OnEventSetup()
        {
            UIEventListener.Get(confirm_btn).onClick = ConfirmClick;
            UIEventListener.Get(cancel_btn).onClick = (GameObject go) =>
            {
                Show = false;
            };
        }

        /// <summary>
        /// With islogin true, only the login text is shown. Otherwise the energy row with the
        /// current energy is shown when user data exists and energy is not negative, and the plain
        /// quit text is shown if not.
        /// </summary>
        public void Open(bool islogin = false)
        {
            Show = true;
            // In the non-login case these two toggles are set again below from the energy data, so
            // they only matter for the login case.
            obj_tili.gameObject.SetActive(!islogin);
            lb_login_text.gameObject.SetActive(islogin);
            if (!islogin)
            {

                if (UserManager.Instance != null && UserManager.Instance.DynamicInfo != null && UserManager.Instance.DynamicInfo.energy >= 0)
                {
                    obj_tili.gameObject.SetActive(true);
                    lb_login_text.gameObject.SetActive(false);
                    lb_text.text = string.Format(Text.revert_login_content, UserManager.Instance.DynamicInfo.energy);
                }
                else
                {
                    obj_tili.gameObject.SetActive(false);
                    lb_login_text.gameObject.SetActive(true);
                    lb_login_text.text = string.Format(Text.quit_game_content);
                }
            }
            else
            {
                lb_login_text.text = string.Format(Text.quit_game_content);
            }
        }

        void ConfirmClick(GameObject go)
        {
            UIManager.Instance.OnClickQuit(go);
        }

    }
}
