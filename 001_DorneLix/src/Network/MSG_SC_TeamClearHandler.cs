/*
 * Accepts the team-clear message and does nothing with it, returning 0.
 */
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(proto.MSG_SC_TeamClear))]
	public sealed class MSG_SC_TeamClearHandler
	{
		public static int Execute(proto.MSG_SC_TeamClear message)
		{
			return 0;
		}
	}
}
