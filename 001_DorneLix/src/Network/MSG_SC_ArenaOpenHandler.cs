/*
 * Shows arena data sent by the server. If the arena panel is visible it is refreshed in place.
 * Otherwise the panel is loaded asynchronously and opened with the message.
 */
using UnityEngine;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
    [MessageHandler(typeof(MSG_SC_ArenaOpen))]
    public sealed class MSG_SC_ArenaOpenHandler
    {
        public static int Execute(MSG_SC_ArenaOpen message)
        {
            if (UIManager.Instance.IsPanelVisible<ArenaPanel>() == true)
            {
                ArenaPanel panel = UIManager.Instance.GetPanel<ArenaPanel>();
                panel.FreshData(message);
            }
            else
            {
                // The panel is fetched through a coroutine on the UI manager, so Open runs later
                // in the callback, after Execute has already returned success.
                DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<ArenaPanel>(delegate(Panel p)
                {
                    ArenaPanel arena_panel = (ArenaPanel)p;
                    arena_panel.Open(message);
                },
                false, false));
            }
            return (int)ErrorCode.RESULT_OK;
        }
    }
}
