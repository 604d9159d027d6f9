/*
 * Marks a mail as read in the cached list, opens it in the inbox panel if found, and refreshes the
 * main panel's mail indicator when that panel is visible.
 */
namespace DorneLix.Network
{
	using DorneLix.UI;
	using proto;

	[MessageHandler(typeof(MSG_SC_MailRead))]
	public sealed class MSG_SC_MailReadHandler 
	{
		public static int Execute(proto.MSG_SC_MailRead message)
		{
			// Stays -1 when no cached mail matches; with duplicate ids it ends on the last match.
			int index = -1;
			for (int i = 0; i < MailManger.Instance.mailFullList.mail_list.Count; i++)
			{
				if(MailManger.Instance.mailFullList.mail_list[i].head_info.mail_id == message.mail_id)
				{
					MailManger.Instance.mailFullList.mail_list[i].head_info.status = MailStatus.STATUS_READED;
					index = i;
				}
			}
			
			if(index != -1)
			{
				// The mail is read from the list by index when the callback runs, not now.
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MailInboxPanel>(delegate(Panel p)
				{
					(p as MailInboxPanel).Open(MailManger.Instance.mailFullList.mail_list[index]);
				}, false, false));	
			}

			if (UIManager.Instance.IsPanelVisible<MainPanel>())
			{
				MainPanel panel = UIManager.Instance.GetPanel<MainPanel>(null);
				
				if(panel != null)
				{
					panel.menu.RefreshMailRed();
				}
			}
			
			return 0;
		}
		
	}
}
