/*
 * Hands each transport sync message to TransportManager.FreshTimesInfo. The handler does no checks
 * of its own and returns 0.
 */
using UnityEngine;
using proto;
using System.Runtime.CompilerServices;
using DorneLix.UI;

namespace DorneLix
{
    namespace Network
    {
        [MessageHandler(typeof(MSG_SC_TransportSynInfo))]
        sealed public class MSG_SC_TransportSynInfoHandler
        {
            // Return codes:
            //	0 - Success
            public static int Execute(MSG_SC_TransportSynInfo message)
            {
                TransportManager.Instance.FreshTimesInfo(message);
                return 0;
            }
        }
    }	// namespace Network
}	// namespace DorneLix
