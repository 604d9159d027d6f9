/*
 * Accepts the token refresh message without acting on it and returns 0.
 */
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(proto.MSG_SC_TokenRefresh))]
	public sealed class MSG_SC_TokenRefreshHandler
	{
		public static int Execute(proto.MSG_SC_TokenRefresh message)
		{
			return 0;
		}
	}
}
