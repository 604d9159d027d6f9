/*
 * Hands the activity task info message to the task manager's parse method and reports success. No
 * UI is touched here.
 */
using UnityEngine;
using proto;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_ActivityTaskInfo))]
    public sealed class MSG_SC_ActivityTaskInfoHandler
    {
        public static int Execute(MSG_SC_ActivityTaskInfo message)
        {
            ActivityTaskManager.Instance.parse(message);
            return (int)ErrorCode.RESULT_OK;
        }
    }
}
