/*
 * Accepts the start-confirm message without reading it and always returns 0.
 */
using proto;


namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_TeamStartConfirm))]
    public sealed class MSG_SC_TeamStartConfirmHandler
    {
        public static int Execute(MSG_SC_TeamStartConfirm message)
        {
            return 0;
        }
    }
}
