/*
 * Forwards beginner task info to the beginner mission manager so it can update its task state,
 * then reports success.
 */
using proto;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_BTaskInfo))]
    public sealed class MSG_SC_BTaskInfoHandler
    {
		public static int Execute(MSG_SC_BTaskInfo message)
        {
            BeginnerMissionManager.Instance.UpdateBeginnerTask(message);
            return (int)ErrorCode.RESULT_OK;
        }
    }
}
