/*
 * A successful apply reply that did not come from a hyperlink hides a visible team copy panel and
 * then loads and opens the two-player team invite panel asynchronously. A nonzero ret or a
 * hyperlink apply leaves the UI untouched.
 */
using proto;
using table;
using UnityEngine;


namespace DorneLix.Network
{
    [MessageHandler(typeof (MSG_SC_TeamApply))]
    public sealed class MSG_SC_TeamApplyHandler
    {
        public static int Execute(MSG_SC_TeamApply message)
        {
            if (message.ret == 0 && !message.hyper_link)
            {
                if (UI.UIManager.Instance.IsPanelVisible<UI.TeamCopyPanel>())
                {
                    UI.UIManager.Instance.GetPanel<UI.TeamCopyPanel>().Show = false;
                }

                UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.TeamTwoInvitePanel>(p =>
                {
                    ((UI.TeamTwoInvitePanel)p).Open();
                }, false, false));
            }

            return 0;
        }
    }
}
