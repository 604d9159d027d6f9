/*
 * Handles the reply about the prestige mission refresh cooldown. With no cooldown left, it
 * requests fresh mission info. Otherwise it stores the remaining time on the prestige map panel
 * and asks the player to confirm paying to clear it, sending a clear request only on OK.
 */
using System.Collections.Generic;

using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PrestigeClearMissionRefreshTime))]
    public sealed class MSG_SC_PrestigeClearMissionRefreshTimeHandler
    {
        public static int Execute(proto.MSG_SC_PrestigeClearMissionRefreshTime message)
        {
            if (message.mission_refresh_cooldown <= 0)
            {
                MSG_CS_PrestigeMissionInfo info = new MSG_CS_PrestigeMissionInfo();
                NetworkManager.Instance.SendMessage(info);
            }
            else
            {
                UIManager.Instance.GetPanel<PrestigeMapPanel>().NextMissionRefreshTime_ = message.mission_refresh_cooldown;

                int cost = 0;
                // The cost is the global coefficient times the remaining cooldown divided by 60
                // and rounded up. For example, 61 with a coefficient of 5 gives (61+59)/60 = 2 and
                // a cost of 10; a coefficient of 0 or less shows a cost of 0.
                int coefficient = TableManager.Instance.GetGlobalInt("G_PRESTIGE_CLEAR_REFRESH_TIME_COST");
                if (coefficient > 0)
                {
                    int v = (message.mission_refresh_cooldown + 59) / 60;
                    cost = coefficient * v;
                }
                string strNotice = string.Format(StringTable.getValue("D_PRESTIGE_TIPS01"), cost);
                List<PopupWindowPanel.BtnSetup> value = new List<PopupWindowPanel.BtnSetup>();
                value.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate(GameObject obj_btn)
                {
                }));
                value.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, delegate(GameObject obj_btn)
                {
                    MSG_CS_PrestigeClearMissionRefreshTime msgResetMissionTime = new MSG_CS_PrestigeClearMissionRefreshTime();
                    // Setting is_query to false marks this send as a clear request rather than a
                    // query; Cancel sends nothing at all.
                    msgResetMissionTime.is_query = false;
                    NetworkManager.Instance.SendMessage(msgResetMissionTime);
                }));

                UIManager.Instance.PopupWindow(null, strNotice, value);
            }
            return 0;
		}
    }
}
