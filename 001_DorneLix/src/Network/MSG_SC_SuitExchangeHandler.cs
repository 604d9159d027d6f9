/*
 * Receives the MSG_SC_SuitExchange reply and returns the server's result code, as an int, to the
 * message dispatcher.
 */
using proto;
using UnityEngine;
using DorneLix.UI;
using DorneLix.Evteno;
using DorneLix;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_SuitExchange))]
    public sealed class MSG_SC_SuitExchangeHandler
    {
        public static int Execute(proto.MSG_SC_SuitExchange message)
        {
            proto.ErrorCode code1 = message.ret;
            // Only the success path looks up the panel; any other code skips straight to the
            // return.
            if(code1 == ErrorCode.ERROR_SUCCESS)
            {
                if (UIManager.Instance.IsPanelVisible<SetExchangePanel>()) 
                {
                    SetExchangePanel panel = UIManager.Instance.GetPanel<SetExchangePanel>();
                    if(panel) 
                    {
                    }
                }
            }
            
            // Casting the enum passes the server's code through unchanged, unlike the handlers
            // that return a fixed 0.
            return (int)code1;
        }
    }
}
