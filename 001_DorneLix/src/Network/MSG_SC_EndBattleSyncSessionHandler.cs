using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	/// <summary>
	/// SERVER =&gt; CLIENT
	/// 与服务器同步战斗结束(just for debug)
	/// </summary>
	[MessageHandlerAttribute(typeof(MSG_SC_EndBattleSyncSession))]
	public sealed class MSG_SC_EndBattleSyncSessionHandler
	{
		/// <summary>
		/// Debug-only sync reply; accepted and ignored.
		/// </summary>
		public static int Execute(proto.MSG_SC_EndBattleSyncSession message)
		{
			return 0;
		}
	}
}
