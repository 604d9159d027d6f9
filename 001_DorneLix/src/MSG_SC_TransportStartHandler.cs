/*
 * Passes a transport-start message to the BlackIronCarPanel, but only while that panel is visible.
 */
using UnityEngine;
using proto;
using System.Runtime.CompilerServices;
using DorneLix.UI;

namespace DorneLix
{
    namespace Network
    {
        [MessageHandler(typeof(MSG_SC_TransportStart))]
        sealed public class MSG_SC_TransportStartHandler
        {
            // Return codes:
            //	0 - Success
            public static int Execute(MSG_SC_TransportStart message)
            {
                // Unlike the open-rob handler, no panel is loaded here, so the message is dropped
                // when the panel is hidden.
                if (UIManager.Instance.IsPanelVisible<BlackIronCarPanel>())
                {
                    UIManager.Instance.GetPanel<BlackIronCarPanel>().Handler_MSG_SC_TransportStart_Data(message);
                }
                return 0;
            }
        }
    }	// namespace Network
}	// namespace DorneLix
