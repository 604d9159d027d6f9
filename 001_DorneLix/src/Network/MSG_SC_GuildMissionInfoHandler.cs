/*
 * Updates the mission detail panel in place if it is visible, or fetches and opens it with the
 * message otherwise. In both cases the hero-sending panel is closed afterwards.
 */
using DorneLix;
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_GuildMissionInfo))]
	public sealed class MSG_SC_GuildMissionInfoHandler
	{
		public static int Execute(MSG_SC_GuildMissionInfo message)
		{
			if (UIManager.Instance.IsPanelVisible<GuildMissionDetailPanel>())
			{
				UIManager.Instance.GetPanel<GuildMissionDetailPanel>().UpdateMsg(message);
			}
			else
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildMissionDetailPanel>(delegate(Panel p)
				{
					(p as GuildMissionDetailPanel).Open(message);
				}, false, false));
			}
			// This sits outside the if/else, so it runs whichever branch was taken.
			UIManager.Instance.ClosePanel<GuildSelectSendHeroPanel>();
			return 0;
		}
	}
}
