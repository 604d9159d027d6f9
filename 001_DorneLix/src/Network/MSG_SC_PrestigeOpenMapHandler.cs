/*
 * Outside the kMain scene state this reply is dropped. Inside it, the acceptable missions and the
 * day's force war index go to PrestigeManager first. The map panel is shown if hidden and
 * refreshed either way, and its refresh cooldown is set from the message.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PrestigeOpenMap))]
    public sealed class MSG_SC_PrestigeOpenMapHandler
    {
        public static int Execute(proto.MSG_SC_PrestigeOpenMap message)
        {
            //PrestigeMap 模块数据=》PrestigeManager
            if (GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                PrestigeManager.Instance.UpdateMissionInfo(message.acceptable_mission_list);
                PrestigeManager.Instance.SetForceWarOpenIndex(message.force_war_index_of_day);
                if (UIManager.Instance.IsPanelVisible<PrestigeMapPanel>())
                {
                    UIManager.Instance.GetPanel<PrestigeMapPanel>().Refresh();
                }
                else
                {
                    // Refresh follows Show in both branches, so the panel always redraws from the
                    // manager data stored just above.
                    UIManager.Instance.GetPanel<PrestigeMapPanel>().Show = true;
                    UIManager.Instance.GetPanel<PrestigeMapPanel>().Refresh();
                }
                UIManager.Instance.GetPanel<PrestigeMapPanel>().NextMissionRefreshTime_ = message.mission_refresh_cooldown;
            }
			return 0;
		}
    }
}
