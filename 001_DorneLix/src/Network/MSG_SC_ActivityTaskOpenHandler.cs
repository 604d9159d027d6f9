/*
 * Sends the activity task open message down the same task manager parse path as task info, then
 * reports success.
 */
using UnityEngine;
using proto;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_ActivityTaskOpen))]
    public sealed class MSG_SC_ActivityTaskOpenHandler
    {
        public static int Execute(MSG_SC_ActivityTaskOpen message)
        {
            ActivityTaskManager.Instance.parse(message);
            return (int)ErrorCode.RESULT_OK;
        }
    }
}
