/*
 * Handles a match cancel by clearing local team state through TeamManager and then issuing its
 * quit-auto-match notice. The message fields are never read.
 */
using proto;
using table;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TeamCancelMatch))]
    public sealed class MSG_SC_TeamCancelMatchHandler
    {
        public static int Execute(MSG_SC_TeamCancelMatch message)
        {
            TeamManager.Instance.CleanUpTeam();
            TeamManager.Instance.QuitAutoMatchNotice();

            return 0;
        }
    }
}
