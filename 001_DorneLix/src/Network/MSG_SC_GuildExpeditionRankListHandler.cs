/*
 * Fetches the expedition ranking panel through an AsyncGetPanel coroutine and calls Open with the
 * rank list message, whether or not the panel is already shown.
 */
using DorneLix;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(proto.MSG_SC_GuildExpeditionRankList))]
	public sealed class MSG_SC_GuildExpeditionRankListHandler
	{
		public static int Execute(proto.MSG_SC_GuildExpeditionRankList message)
		{
			UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.GuildExpeditionRankingPanel>(delegate(UI.Panel p)
			{
				(p as UI.GuildExpeditionRankingPanel).Open(message);
			}, false, false));
			return 0;
		}
	}
}
