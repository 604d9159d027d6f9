/*
 * After an item is submitted, a visible give-prop panel reloads, and the entry in its _give_prop
 * collection indexed by the message id refreshes. Separately, a visible prestige map panel updates
 * its prestige info; the two checks are independent.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PrestigeSubmitItem))]
    public sealed class MSG_SC_PrestigeSubmitItemHandler
    {
        public static int Execute(proto.MSG_SC_PrestigeSubmitItem message)
        {
            if (UIManager.Instance.IsPanelVisible<PrestigeGivePropPanel>())
            {
                PrestigeGivePropPanel panel = UIManager.Instance.GetPanel<PrestigeGivePropPanel>();
                panel.FreshData(true);
                panel._give_prop[message.id].FreshData();
            }

            if (UIManager.Instance.IsPanelVisible<PrestigeMapPanel>())
            {
                UIManager.Instance.GetPanel<PrestigeMapPanel>().OnUpdatePrestigeInfo();
            }
            return 0;
		}
    }
}
