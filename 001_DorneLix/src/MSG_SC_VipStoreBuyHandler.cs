/*
 * Reacts to a VIP store purchase result. On success it refreshes the VIP mall in the detail panel
 * and the VIP package on the activity panel's VIP page, each only when its panel is visible. On
 * failure it only writes a debug log line.
 */
using UnityEngine;
using proto;
using System.Runtime.CompilerServices;
using DorneLix.UI;

namespace DorneLix
{
    namespace Network
    {
        [MessageHandler(typeof(MSG_SC_VipStoreBuy))]
        sealed public class MSG_SC_VipStoreBuyHandler
        {
            // Return codes:
            //	0 - Success
            public static int Execute(MSG_SC_VipStoreBuy message)
            {
                if(message.ret == ErrorCode.ErrorCode_OK)
                {
                    // The two panel checks are independent, so one purchase can refresh both the
                    // detail panel and the activity panel in the same call.
                    if(UIManager.Instance.IsPanelVisible<VipDetailPanel>())
                    {
                        VipDetailPanel panel = UIManager.Instance.GetPanel<VipDetailPanel>();
                        panel.RefreshVipMall();
                    }


                    if ( UIManager.Instance.IsPanelVisible<ActivityNormalPanel>() )
                    {
                        UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab( false , false );
                        // The VIP system page (23) may be absent, and then the method returns before
                        // the package refresh runs.
                        GameObject pag = UIManager.Instance.GetPanel<ActivityNormalPanel>().GetPage( ActivityId.VIP_SYSTEM );
                        if ( pag == null )
                        {
                            return 0;
                        }
                        VipAwardPage page = pag.GetComponent< VipAwardPage >();
                        page.OnRefreshVipPackage();
                    }
                }

                else
                {
                    // A failure changes no UI, and the handler still returns 0, so the caller sees
                    // success either way.
                    Debug.Log("vip���߹���ʧ��");
                }
                return 0;
            }
        }
    }	// namespace Network
}	// namespace DorneLix
