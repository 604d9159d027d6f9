/*
 * Handles the MSG_SC_UpdateTransformCode reply. On success, if LoginManager holds pending
 * codeInfo, it shows that code and time in a notice and then clears it, so a repeated reply shows
 * nothing. Failures are ignored, and Execute returns 0.
 */
using UnityEngine;
using DorneLix.Network;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_UpdateTransformCode))]
    public sealed class MSG_SC_UpdateTransformCodeHandler
    {
       

        public MSG_SC_UpdateTransformCodeHandler()
        {
            
        }

        public static int Execute(proto.MSG_SC_UpdateTransformCode message )
        {
            if (message.ret == proto.ErrorCode.Success)
            {
                if (LoginManager.Instance.codeInfo != null)
                {
                    UIManager.Instance.Notice(string.Format("CODE : {0} , TIME : {1}", LoginManager.Instance.codeInfo.code , LoginManager.Instance.codeInfo.time));
                    LoginManager.Instance.codeInfo = null;
                }
            }
            return 0;
        }
    } 
}
