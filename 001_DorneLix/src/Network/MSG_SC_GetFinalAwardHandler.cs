using proto;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_GetFinalAward))]
    public sealed class MSG_SC_GetFinalAwardHandler
    {
        /// <summary>
        /// The reply to the seven-day tasks' final award claim. The award and the claimed flag
        /// come in the role's messages before it (MSG_SC_BTaskInfo's final_award refreshes the
        /// panel), so no client action is taken here.
        /// </summary>
        public static int Execute(MSG_SC_GetFinalAward message)
        {
            return 0;
        }
    }
}
