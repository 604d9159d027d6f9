/*
 * After a gift is claimed, hides the visible prestige package panel once it has no packages left.
 * Otherwise it refreshes that panel and the box highlight on the prestige map panel. When the
 * package panel is hidden, nothing is updated.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PrestigeGiftGet))]
    public sealed class MSG_SC_PrestigeGiftGetHandler
    {
        public static int Execute(proto.MSG_SC_PrestigeGiftGet message)
        {
            if (UIManager.Instance.IsPanelVisible<PrestigePackagePanel>())
            {
                if (UIManager.Instance.GetPanel<PrestigePackagePanel>().NonePackage())
                {
                    UIManager.Instance.GetPanel<PrestigePackagePanel>().Show = false;
                    // Returning here skips the package refresh and the box-light update.
                    return 0;
                }

                UIManager.Instance.GetPanel<PrestigePackagePanel>().FreshData();
                UIManager.Instance.GetPanel<PrestigeMapPanel>().FreshBoxLight();
            }

            return 0;
		}
    }
}
