/*
 * Passes each received MSG_SC_RankSynRankInfo message straight to UserManager's UpdateRank, then
 * returns 0 once that call completes.
 */
using proto;
using UnityEngine;
using DorneLix.UI;
using DorneLix.Evteno;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_RankSynRankInfo))]
    public sealed class MSG_SC_RankSynRankInfoHandler
    {
        public static int Execute(proto.MSG_SC_RankSynRankInfo message)
        {
            UserManager.Instance.UpdateRank(message);
            return 0;
        }
    }
}
