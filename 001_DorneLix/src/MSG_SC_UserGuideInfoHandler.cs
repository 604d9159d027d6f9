/*
 * Passes a user guide info message straight to GuideManager.UpdateInfo, with no checks or panel
 * updates, then returns 0 as success.
 */
using UnityEngine;
using proto;
using System.Runtime.CompilerServices;

namespace DorneLix
{
    namespace Network
    {
        [MessageHandler(typeof(MSG_SC_UserGuideInfo))]
        sealed public class MSG_SC_UserGuideInfoHandler
        {
            // Return codes:
            //	0 - Success
            public static int Execute(MSG_SC_UserGuideInfo message)
            {
                GuideManager.Instance.UpdateInfo(message);   
                return 0;
            }
        }
    }	// namespace Network
}	// namespace DorneLix
