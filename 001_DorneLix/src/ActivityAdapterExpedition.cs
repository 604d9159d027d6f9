/*
 * Expedition adapter: successful replies refresh the expedition red dot on the guild main panel
 * when it is visible, and GotoPanel sends the guild-open message followed by the expedition map
 * request.
 */
using proto;
using table;

namespace DorneLix
{
    public class ActivityAdapterExpedition : ActivityAdapter
    {
        public ActivityAdapterExpedition(uint activity_id)
            : base(activity_id)
        {
        }

        public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
        {
            if(ret != ErrorCode.OPT_SUCCESS)
                return 0;

            if(UI.UIManager.Instance.IsPanelVisible<UI.GuildMainPanel>())
            {
                UI.UIManager.Instance.GetPanel<UI.GuildMainPanel>(null).FreshExpeditionRedDot();
            }

            return 0;
        }

        /// <summary>
        /// Returns null, so callers have no coroutine to wait on.
        /// </summary>
        public override UnityEngine.Coroutine GotoPanel()
        {
            GuildManager.Instance.SendGuildMainOpenMsg();

            Network.NetworkManager.Instance.SendMessage(new MSG_CS_GuildExpeditionMap(), true);

            return null;
        }
    }
}
