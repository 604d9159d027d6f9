/*
 * Answers a mail send reply by loading the write mail panel asynchronously and refreshing its
 * data; the message content is not read.
 */
using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_MailSend))]
    public sealed class MSG_SC_MailSendHandler
    {
        public static int Execute(proto.MSG_SC_MailSend message)
        {
            UI.UIManager.Instance.StartCoroutine(
                UI.UIManager.Instance.AsyncGetPanel<UI.MailWriteMailPanel>(delegate(UI.Panel p)
                {
                    ((UI.MailWriteMailPanel)p).RefreshData();
                }, false, false)
            );
            return 0;
        }
    }
}
