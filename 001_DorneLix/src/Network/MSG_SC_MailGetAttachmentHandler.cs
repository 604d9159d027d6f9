/*
 * Marks a mail's attachments as collected in the cached mail list, then has the inbox panel redraw
 * with the server's remaining-attachment count.
 */
namespace DorneLix.Network
{
	using DorneLix.UI;
	using proto;
	
	
	[MessageHandler(typeof(MSG_SC_MailGetAttachment))]
	public sealed class MSG_SC_MailGetAttachmentHandler 
	{
		public static int Execute(proto.MSG_SC_MailGetAttachment message)
		{
			// The loop never stops early, so every cached entry with this id is zeroed.
			for (int i = 0; i < MailManger.Instance.mailFullList.mail_list.Count; i++)
			{
				if(MailManger.Instance.mailFullList.mail_list[i].head_info.mail_id == message.mail.mail_id)
				{
					MailManger.Instance.mailFullList.mail_list[i].head_info.unget_attachement_num = 0;
				}
			}

            // The panel is fetched in a coroutine, so the callback runs after this method has
            // returned.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MailInboxPanel>(delegate(Panel p)
            {
                (p as MailInboxPanel).ShowMailData(message.mail.unget_attachement_num);
            }, false, false));
			
			return 0;
		}
	}
}
