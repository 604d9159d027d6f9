/*
 * Delivers a host change to the battle connectivity object. Before handing it over, it logs the
 * incoming issue sequence next to the local one.
 */
using proto;
using DorneLix.Evteno;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_ChangeHost))]
    public sealed class MSG_SC_ChangeHostHandler
    {
		public static int Execute(MSG_SC_ChangeHost message)
        {
            // If this message arrives outside a battle, it is logged as an error and dropped, but
            // success is still returned.
            if (!BattlefieldManager.Instance.inBattle)
            {
                Spy.Error("Receive MSG_SC_ChangeHost({0}) when not in battle", message.issue_seq);
                return (int)ErrorCode.RESULT_OK;
            }

            BattleConnectivity connectivity = BattlefieldManager.Instance.connectivity;
            Spy.Info("ChangeHost, seq:{0}, local_seq:{1}", message.issue_seq, connectivity.issueSequence);
            connectivity.ReceiveChangeHost(message);
            return (int)ErrorCode.RESULT_OK;
        }
    }
}
