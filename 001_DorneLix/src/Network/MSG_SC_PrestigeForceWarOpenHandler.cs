/*
 * Loads the force war panel asynchronously and opens it with only the id from the server message;
 * no other field of the message is passed on.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PrestigeForceWarOpen))]
    public sealed class MSG_SC_PrestigeForceWarOpenHandler
    {
        public static int Execute(proto.MSG_SC_PrestigeForceWarOpen message)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigeForceWarPanel>((Panel p) =>
            {
                (p as PrestigeForceWarPanel).Open(message.id);
            }, false, false));
            return 0;
		}
    }
}
