/*
 * Handles a transport log message by showing it in the transport combat log panel. When that panel
 * isn't visible yet, it is loaded asynchronously through a UIManager coroutine.
 */
using UnityEngine;
using proto;
using System.Runtime.CompilerServices;
using DorneLix.UI;

namespace DorneLix
{
    namespace Network
    {
        [MessageHandler(typeof(MSG_SC_TransportLog))]
        sealed public class MSG_SC_TransportLogHandler
        {
            // Return codes:
            //	0 - Success
            public static int Execute(MSG_SC_TransportLog message)
            {
                // A panel that is already visible is left as it is and does not receive this
                // message.
                if (UIManager.Instance.IsPanelVisible<TransportCombatLogPanel>())
                {

                }
                else
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TransportCombatLogPanel>(
				    delegate (Panel p)
					    {
						    TransportCombatLogPanel panel = p as TransportCombatLogPanel;
						    panel.Open(message);
					    }));
                }
     
                return 0;
            }
        }
    }	// namespace Network
}	// namespace DorneLix
