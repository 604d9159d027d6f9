/*
 * Forwards a transport-open message unchanged to the TransportManager singleton, which does all
 * the processing; the handler itself only returns 0 as success.
 */
using UnityEngine;
using proto;
using System.Runtime.CompilerServices;
using DorneLix.UI;

namespace DorneLix
{
    namespace Network
    {
        [MessageHandler(typeof(MSG_SC_TransportOpen))]
        sealed public class MSG_SC_TransportOpenHandler
        {
            // Return codes:
            //	0 - Success
            public static int Execute(MSG_SC_TransportOpen message)
            {
                TransportManager.Instance.TransportOpenIInfo(message);
                return 0;
            }
        }
    }	// namespace Network
}	// namespace DorneLix
