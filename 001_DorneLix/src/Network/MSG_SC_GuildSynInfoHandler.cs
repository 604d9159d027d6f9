/*
 * Forwards the synced guild info to GuildManager.UpdateInfo and touches no panel.
 */
using DorneLix;
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildSynInfo))]
	public sealed class MSG_SC_GuildSynInfoHandler
	{
		public static int Execute(MSG_SC_GuildSynInfo message)
		{
			GuildManager.Instance.UpdateInfo(message);
			return 0;
		}
	}
}
