/*
 * Handles the bay invite-list message by loading BayInviteUserPanel asynchronously and passing it
 * the message's inited_user_list.
 */
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Network
{
	[MessageHandler(typeof(proto.MSG_SC_TBayGetInviteList))]
	public sealed class MSG_SC_TBayGetInviteListHandler
	{
		public static int Execute(proto.MSG_SC_TBayGetInviteList message)
		{
			// The update runs in the callback, so it happens only after the coroutine delivers the
			// panel.
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BayInviteUserPanel>((obj) =>
				{
					(obj as BayInviteUserPanel).UpdateInfo(message.inited_user_list);
				}, false, false));

			return 0;
		}
	}
}
