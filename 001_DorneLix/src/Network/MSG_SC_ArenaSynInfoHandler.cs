/*
 * Stores arena sync data in ArenaManager, then hands the message's lineup info to LineUpManager so
 * its lineup dictionary is updated.
 */
namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_ArenaSynInfo))]
    public sealed class MSG_SC_ArenaSynInfoHandler
    {
        public static int Execute(proto.MSG_SC_ArenaSynInfo message)
        {
            ArenaManager.Instance.UpdateInfo(message);
            LineUpManager.Instance.UpdateLineUpDic(message.lineup_info);
            return 0;
        }
    }
}
