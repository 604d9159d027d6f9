/*
 * Shows a short tip that hides itself after five seconds. Clicking the tip hides it at once and,
 * when buttons were given, reopens the same title and content as a full popup window with those
 * buttons.
 */
using DorneLix.Network;
using DorneLix.Table;
using System.Collections.Generic;
using proto;

namespace DorneLix.UI
{
    sealed class BubbleTipsPanel : Panel
    {
        public UnityEngine.GameObject obj_bg;
        List<PopupWindowPanel.BtnSetup> btns_;
        string title_ = string.Empty;
        string content_ = string.Empty;
        protected override void OnLoadRes()
        {
            
        }
        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_bg).onClick = OnTipsClick;
        }
        /// <summary>
        /// Cancelling before Invoke restarts the five-second timer on every Open, so each new tip
        /// gets its full time.
        /// </summary>
        public void Open(List<PopupWindowPanel.BtnSetup> btns, string title, string content)
        {
            btns_ = btns;
            title_ = title;
            content_ = content;
            Show = true;
            CancelInvoke("AutoHide");
            Invoke("AutoHide", 5.0f);
        }
        void AutoHide()
        {
            Show = false;
        }
        void OnTipsClick(UnityEngine.GameObject go)
        {
            CancelInvoke("AutoHide");
            Show = false;
            if (btns_ != null)
            {
                UIManager.Instance.PopupWindow(title_, content_, btns_, true, null);
            }
        }
    }
}
