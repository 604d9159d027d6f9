using UnityEngine;

namespace DorneLix.Network
{
    /// <summary>
    /// For star missions only, tells a visible prestige mission panel which mission id completed.
    /// Other mission types and a hidden panel leave the message unused, and 0 is returned either
    /// way.
    /// </summary>
    [MessageHandler(typeof(proto.MSG_SC_MissionComplete))]
    public sealed class MSG_SC_MissionCompleteHandler 
    {
        public static int Execute(proto.MSG_SC_MissionComplete message)
        {
            if (message.type == proto.MissionType.kMissionStar)
            {
                if (UI.UIManager.Instance.IsPanelVisible<UI.PrestigeMissionPanel>())
                {
                    UI.PrestigeMissionPanel panel = UI.UIManager.Instance.GetPanel<UI.PrestigeMissionPanel>(null);
                    panel.OnCompleteMission(message.id);
                }
            }
            return 0;
        }
    }
}
