using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// Activity state bounds compared with ActivityAdapter.ActivityState().
    /// </summary>
    public static class Act_State
    {
        /// <summary>
        /// The lowest state: every activity state counts as at least not begun (the server's state
        /// numbers are not known).
        /// </summary>
        public const ActivityStateFlag NOT_BEGIN = ActivityStateFlag.AS_INVALID;
    }
}
