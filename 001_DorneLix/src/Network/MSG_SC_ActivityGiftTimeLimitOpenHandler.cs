/*
 * Acknowledges the time-limited gift activity open message by returning a success code and doing
 * nothing else.
 */
using UnityEngine;
using proto;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_ActivityGiftTimeLimitOpen))]
    public sealed class MSG_SC_ActivityGiftTimeLimitOpenHandler
    {
        public static int Execute(MSG_SC_ActivityGiftTimeLimitOpen message)
        {
            return (int)ErrorCode.RESULT_OK;
        }
    }
}
