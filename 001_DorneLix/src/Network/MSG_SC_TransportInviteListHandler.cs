/*
 * Opens BlackIronCarSelectOutHeroPanel asynchronously with the invite list, unless that panel is
 * already visible.
 */
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(proto.MSG_SC_TransportInviteList))]
	public sealed class MSG_SC_TransportInviteListHandler
	{
		public static int Execute(proto.MSG_SC_TransportInviteList message)
		{
			// A panel that is already shown is left untouched, and this message's list is not
			// applied to it.
			if(UIManager.Instance.IsPanelVisible<BlackIronCarSelectOutHeroPanel>())
			{
				return 0;
			}

			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarSelectOutHeroPanel>((obj) =>
			         {
				(obj as BlackIronCarSelectOutHeroPanel).Open(message);
			},
			                                                                                                  false, false));
			return 0;
		}
	}
}
