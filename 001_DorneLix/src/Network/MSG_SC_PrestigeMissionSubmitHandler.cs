/*
 * Reports a submitted mission to the visible prestige mission panel, then stores the new refresh
 * cooldown on the prestige map panel if that panel is also visible. Nothing is updated when the
 * mission panel is hidden, even if the map is visible.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PrestigeMissionSubmit))]
    public sealed class MSG_SC_PrestigeMissionSubmitHandler
    {
        public static int Execute(proto.MSG_SC_PrestigeMissionSubmit message)
        {
            if (UIManager.Instance.IsPanelVisible<PrestigeMissionPanel>())
            {
                UIManager.Instance.GetPanel<PrestigeMissionPanel>().OnSubmitMission(message.id);
                if (UIManager.Instance.IsPanelVisible<PrestigeMapPanel>())
                {
                    UIManager.Instance.GetPanel<PrestigeMapPanel>().NextMissionRefreshTime_ = message.mission_refresh_cooldown;
                }
            }
            return 0;

		}
    }
}
