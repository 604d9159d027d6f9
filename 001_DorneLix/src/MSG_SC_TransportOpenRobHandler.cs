/*
 * Delivers a transport-open-rob message to the BlackIronCarPanel. It calls the panel's handler
 * directly when the panel is visible, and otherwise loads the panel asynchronously first, so the
 * message reaches the panel in either case.
 */
using UnityEngine;
using proto;
using System.Runtime.CompilerServices;
using DorneLix.UI;

namespace DorneLix
{
    namespace Network
    {
        [MessageHandler(typeof(MSG_SC_TransportOpenRob))]
        sealed public class MSG_SC_TransportOpenRobHandler
        {
            // Return codes:
            //	0 - Success
            public static int Execute(MSG_SC_TransportOpenRob message)
            {
                if (UIManager.Instance.IsPanelVisible<BlackIronCarPanel>())
                {
                    UIManager.Instance.GetPanel<BlackIronCarPanel>().Handler_MSG_SC_TransportOpenRob(message);
                }
                else
                {
                     // This callback runs when the coroutine finishes loading, which is after
                     // Execute has already returned 0.
                     UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarPanel>(
				        delegate (Panel p)
					        {
						        BlackIronCarPanel panel = p as BlackIronCarPanel;
						        panel.Handler_MSG_SC_TransportOpenRob(message);
					        }));
                }

                return 0;
            }
        }
    }	// namespace Network
}	// namespace DorneLix
