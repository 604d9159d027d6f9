/*
 * Passes the event id from a kingly order open message to the king order page of the activity
 * panel and resets that page. Nothing happens if the activity panel or the page is absent.
 */
using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_KinglyOrderOpen))]
    public sealed class MSG_SC_KinglyOrderOpenHandler
    {
        public static int Execute(proto.MSG_SC_KinglyOrderOpen message)
        {
            UI.ActivityNormalPanel activity = UI.UIManager.Instance.GetPanel<UI.ActivityNormalPanel>(null);
            if (activity != null)
            {
                GameObject obj = activity.GetPage((int)activity_type.kKingOrder);
                if(obj == null)
                {
                    return 0;
                }
                UI.ActivityKingOrderPage page = obj.GetComponent<UI.ActivityKingOrderPage>();

                page.eventId = message.event_id;

                page.Reset();
            }
            return 0;
        }
    }
}
