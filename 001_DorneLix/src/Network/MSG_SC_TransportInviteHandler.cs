/*
 * Routes the transport invite message to whichever of two panels is visible; both receive it if
 * both are shown.
 */
using DorneLix.UI;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(proto.MSG_SC_TransportInvite))]
	public sealed class MSG_SC_TransportInviteHandler
	{
		public static int Execute(proto.MSG_SC_TransportInvite message)
		{
			if (UIManager.Instance.IsPanelVisible<BlackIronCarPanel>())
			{
				UIManager.Instance.GetPanel<BlackIronCarPanel>().Handler_MSG_SC_TransportInvite (message );
			}
			
			if (UIManager.Instance.IsPanelVisible<BlackIronCarSelectAddHeroPanel>())
			{
				// Shows the invitee's data, with hp_add converted to a string.
				UIManager.Instance.GetPanel<BlackIronCarSelectAddHeroPanel>().ShowFriendBasicData(message.invitee_guid, message.hp_add.ToString());
			}

			return 0;
		}
	}
}
