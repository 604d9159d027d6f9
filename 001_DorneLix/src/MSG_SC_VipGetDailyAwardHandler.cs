/*
 * After a successful daily VIP award claim, refreshes whichever VIP views are open. First comes
 * the welfare section of the VIP detail panel, then the tabs and the VIP award page of the
 * activity panel. Nothing is refreshed when the server reports an error, and each panel is checked
 * for visibility before it is fetched.
 */
using UnityEngine;
using proto;
using System.Runtime.CompilerServices;
using DorneLix.UI;

namespace DorneLix
{
    namespace Network
    {
        [MessageHandler(typeof(MSG_SC_VipGetDailyAward))]
        sealed public class MSG_SC_VipGetDailyAwardHandler
        {
            // Return codes:
            //	0 - Success
            public static int Execute(MSG_SC_VipGetDailyAward message)
            {
                // Any code other than ErrorCode_OK skips all refreshes and logs nothing.
                if (message.ret == ErrorCode.ErrorCode_OK)
                {
                    if (UIManager.Instance.IsPanelVisible<VipDetailPanel>())
                    {
                        VipDetailPanel panel = UIManager.Instance.GetPanel<VipDetailPanel>();
                        panel.RefreshWelfare();
                    }

                    if ( UIManager.Instance.IsPanelVisible<ActivityNormalPanel>() )
                    {
                        UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab( false , false );
                        // The page is looked up by the VIP system id (23). A null page ends the handler early,
                        // but only after the tabs have been refreshed.
                        GameObject pag = UIManager.Instance.GetPanel<ActivityNormalPanel>().GetPage( ActivityId.VIP_SYSTEM );
                        if ( pag == null )
                        {
                            return 0;
                        }
                        VipAwardPage page = pag.GetComponent< VipAwardPage >();
                        // If the page object has no VipAwardPage component, only the tabs end up
                        // refreshed; otherwise VIP data is refreshed before the daily award
                        // section.
                        if (page != null)
                        {
                            page.RefreshVip();
                            page.RefreshDailyAward();
                        }
                    }
                }
                return 0;
            }
        }
    }	// namespace Network
}	// namespace DorneLix
