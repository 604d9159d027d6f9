/*
 * Starts an AsyncGetPanel coroutine on the UI manager for the guild detail panel, and calls its
 * Open with the received message from the callback.
 */
using DorneLix;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildDetail))]
	public sealed class MSG_SC_GuildDetailHandler
	{
		public static int Execute(MSG_SC_GuildDetail message)
		{
			UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.GuildDetailPanel>(delegate(UI.Panel p)
			{
				(p as UI.GuildDetailPanel).Open(message);
			}, false, false));
			return 0;
		}
	}
}
