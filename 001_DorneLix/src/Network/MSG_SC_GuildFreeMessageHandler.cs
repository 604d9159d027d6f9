using DorneLix;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildFreeMessage))]
	public sealed class MSG_SC_GuildFreeMessageHandler
	{
		public static int Execute(MSG_SC_GuildFreeMessage message)
		{
			// The guild message panel opens with the messages left today; a shown one (the reply to
			// a send) is refreshed, which also empties its input.
			UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.GuildMessageSendPanel>(delegate(UI.Panel p)
			{
				if (p.Show)
				{
					(p as UI.GuildMessageSendPanel).FreshData(message);
				}
				else
				{
					(p as UI.GuildMessageSendPanel).Open(message);
				}
			}, false, false));
			return 0;
		}
	}
}
