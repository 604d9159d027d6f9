/*
 * Opens the all-guild list with the received message once the UI manager's coroutine has loaded
 * the AllGuildListPanel.
 */
using DorneLix;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_ALLGuild))]
	public sealed class MSG_SC_ALLGuildHandler
	{
		public static int Execute(MSG_SC_ALLGuild message)
		{
			UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.AllGuildListPanel>(delegate(UI.Panel p)
			{
				(p as UI.AllGuildListPanel).Open(message);
			}, false, false));
			return 0;
		}
	}
}
