/*
 * Answers a box-award reply by closing the bay main panel and showing the bay finish notice, but
 * only while that panel is visible; otherwise the message changes nothing.
 */
using UnityEngine;
using proto;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_TBayGetBoxAward))]
    public sealed class MSG_SC_TBayGetBoxAwardHandler
    {
        public static int Execute(MSG_SC_TBayGetBoxAward message)
        {
            if (UI.UIManager.Instance.IsPanelVisible<UI.BayMainPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.BayMainPanel>().Close();
                UI.UIManager.Instance.Notice(Locale.Text.bay_finish);
            }
            return 0;
        }
    }
}
