/*
 * Loads the dawn meeting exchange panel asynchronously and opens it with the received exchange
 * data, whatever panel is showing; Open runs from the load callback, and 0 is returned.
 */
using UnityEngine;

using proto;
using DorneLix;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_PrestigeExchangeInfo))]
    public sealed class MSG_SC_PrestigeExchangeInfoHandler
    {
        public static int Execute(proto.MSG_SC_PrestigeExchangeInfo message)
        {
            //黎明集会 —“时节兑换”
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigeDawnMeettingPanel>((Panel p) =>
            {
                (p as PrestigeDawnMeettingPanel).Open(message);
            }, false, false));

            return 0;
		}
    }
}
