/*
 * Fetches the mission ranking panel through an AsyncGetPanel coroutine and calls Open with the
 * rank list message, whether or not the panel is already shown.
 */
using DorneLix;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(proto.MSG_SC_GuildMissionRankList))]
	public sealed class MSG_SC_GuildMissionRankListHandler
	{
		public static int Execute(proto.MSG_SC_GuildMissionRankList message)
		{
			UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.GuildMissionRankingPanel>(delegate(UI.Panel p)
			{
				(p as UI.GuildMissionRankingPanel).Open(message);
			}, false, false));
			return 0;
		}
	}
}
