/*
 * Applies a bay sync message to ActivityManager and then refreshes the visible main panel's bay
 * icon and any visible bay main panel. If the cached bay info exists without current data and the
 * message brings some, it first hides the preview and bag panels and opens the bay opening panel
 * asynchronously.
 */
using proto;
using table;
using UnityEngine;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TBaySynInfo))]
    public sealed class MSG_SC_TBaySynInfoHandler
    {
        public static int Execute(MSG_SC_TBaySynInfo message)
        {
            // This check reads the cached state before the parse call below overwrites it, so the
            // opening panel appears only when current data goes from null to present, not on every
            // sync.
            if (ActivityManager.Instance.TBayInfo != null && ActivityManager.Instance.TBayInfo.curr_tbay_data == null && message.curr_tbay_data != null)
            {
                if (UI.UIManager.Instance.IsPanelVisible<UI.BayPreviewPanel>())
                {
                    UI.UIManager.Instance.GetPanel<UI.BayPreviewPanel>().Show = false;
                }

                if (UI.UIManager.Instance.IsPanelVisible<UI.UserBagPanel>())
                {
                    UI.UIManager.Instance.GetPanel<UI.UserBagPanel>().Show = false;
                }

                UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.BayOpenPanel>(p =>
                {
                    ((UI.BayOpenPanel)p).Open();
                }, false, false));
            }

            ActivityManager.Instance.parse(message);

            if (UI.UIManager.Instance.IsPanelVisible<UI.MainPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.MainPanel>().UpdateTBayIcon();
            }

            if (UI.UIManager.Instance.IsPanelVisible<UI.BayMainPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.BayMainPanel>().FreshData();
            }

            return 0;
        }
    }
}
