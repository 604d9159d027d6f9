/*
 * Replaces the manager's unread mail count with the number of unread mails the server lists.
 */
namespace DorneLix.Network
{
	using DorneLix;
	using proto;
	
	[MessageHandler(typeof(MSG_SC_MailSyncInfo))]
	public sealed class MSG_SC_MailSyncInfoHandler 
	{
		public static int Execute(proto.MSG_SC_MailSyncInfo message)
		{
			MailManger.Instance.mail_unread_num = message.unread_mail_list.Count;

			return 0;
		}
	}
}
