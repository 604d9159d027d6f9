/*
 * Passes each activity info message to the activity manager's parse method, then reports success
 * to the dispatcher.
 */
using UnityEngine;
using proto;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_ActivityInfo))]
    public sealed class MSG_SC_ActivityInfoHandler
    {
        public static int Execute(MSG_SC_ActivityInfo message)
        {
            ActivityManager.Instance.parse(message);
            return (int)ErrorCode.RESULT_OK;
        }
    }
}
