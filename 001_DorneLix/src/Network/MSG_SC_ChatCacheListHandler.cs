/*
 * Passes cached chat messages to ChatManager only when the list holds at least one message; empty
 * lists are skipped.
 */
namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_ChatCacheList))]
    public sealed class MSG_SC_ChatCacheListHandler
    {
        public static int Execute(proto.MSG_SC_ChatCacheList message)
        {
            if ( message.msglist.Count > 0 )
                ChatManager.Instance.parse(message);
            return 0;
        }
    }
}
