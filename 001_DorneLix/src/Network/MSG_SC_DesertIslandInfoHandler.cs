/*
 * Feeds the desert island info message to its manager, then updates the stored lineups from the
 * message's lineup info.
 */
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandlerAttribute (typeof(proto.MSG_SC_DesertIslandInfo))]
	public sealed class MSG_SC_DesertIslandInfoHandler
	{
		public static int Execute (proto.MSG_SC_DesertIslandInfo message)
		{
			DesertIslandManager.Instance.Parse(message);
            LineUpManager.Instance.UpdateLineUpDic(message.lineup_info);
			return 0;
		}
	}
}
