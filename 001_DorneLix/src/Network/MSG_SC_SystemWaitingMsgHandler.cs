/*
 * Shows or hides a circular waiting indicator as the server requests through
 * MSG_SC_SystemWaitingMsg. When open is true, the panel is loaded asynchronously. Unless a popup
 * window is visible, it is then opened with either a plain message or a countdown built from the
 * message's waiting fields. When open is false, the panel is closed. CheckWaitingVisible is a
 * separate coroutine that polls for the indicator and then closes it.
 */
using proto;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.UI;
using DorneLix.Evteno;
using DorneLix;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_SystemWaitingMsg))]
    public sealed class MSG_SC_SystemWaitingMsgHandler
    {
        public static int Execute(proto.MSG_SC_SystemWaitingMsg message)
        {
            Debug.LogWarning("recv cmd 205 = " + message.open);
            if (message.open == true)
            {
                // Loading is asynchronous, so Execute returns 0 before the panel opens; the
                // callback keeps message to read later.
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<CircleWaitPanel>((Panel p) =>
                {
                    CircleWaitPanel panel = null;
                    panel = (CircleWaitPanel)p;
                    // A visible popup window takes precedence, so the freshly loaded wait panel is
                    // unloaded instead of opened.
                    if (!UIManager.Instance.IsPanelVisible<PopupWindowPanel>()) 
                    {
                        Debug.LogWarning("recv cmd 205 OPEN");
                        if (message.countdown == true)
                        {
                            // Countdown mode opens with empty text and lets CountDown supply the
                            // message, duration, timeout hiding and cancel option.
                            panel.Open(string.Empty);
                            panel.CountDown(message.waiting_msg, message.waiting_seconds, message.timeout_hide, message.can_cancel);
                        }
                        else
                        {
                            panel.Open(message.waiting_msg);
                        }
                    }
                    else
                    {
                        UIManager.Instance.UnLoadPanel<CircleWaitPanel>();
                    }
                }));
            }
            else
            {
                UIManager.Instance.ClosePanel<CircleWaitPanel>();
            }
            return 0;
        }
        public static IEnumerator CheckWaitingVisible()
        {
            // Polls up to 100 times at 0.05-second intervals, about 5 seconds in all, and stops
            // early once the panel is visible.
            int times = 100;
            while (times > 0) 
            {
                --times;
                if (!UIManager.Instance.IsPanelVisible<CircleWaitPanel>())
                {
                    Debug.LogWarning("recv cmd 205 visibale false");
                    yield return new WaitForSeconds(0.05f);
                }else
                {
                    Debug.LogWarning("recv cmd 205 visibale true");
                    break;
                }
            }
            // Runs whether the panel became visible or the tries ran out, so the panel is closed
            // either way.
            UIManager.Instance.ClosePanel<CircleWaitPanel>();
        }
    }
}
