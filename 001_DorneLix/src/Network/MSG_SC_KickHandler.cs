/*
 * Turns a server kick message into the matching popup, or into a return to login. If a kick
 * arrives while a scene is loading, it is stored in a static cache instead. ClearCache later
 * either replays the stored kick through Execute or drops it. The circle loading indicator is
 * hidden first in every case.
 */
using UnityEngine;
using DorneLix;
using DorneLix.Locale;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_Kick))]
    public sealed class MSG_SC_KickHandler
    {
        /// <summary>
        /// Holds at most one deferred kick, so a later kick during loading overwrites an earlier
        /// one.
        /// </summary>
        public static proto.MSG_SC_Kick cache_kick_message = null;
        /// <summary>
        /// Does nothing when no kick is cached. When replaying, Execute runs before the field is
        /// cleared; if loading is still in progress, Execute caches the same message again and the
        /// clear below then drops it.
        /// </summary>
        public static void ClearCache(bool exe_before_clear) {
            if (cache_kick_message != null) {
                if (exe_before_clear) {
                    Execute(cache_kick_message);
                }
                cache_kick_message = null;
            }
        }

        public static int Execute(proto.MSG_SC_Kick message)
        {
            UI.UIManager.Instance.HideCircleLoading(UI.CirclePanel.MaskType.kNum);
            if (MainRoot.Instance.isLoadingScene) {
                cache_kick_message = message;
                return 0;
            }
            switch (message.type)
            {
                case proto.KickType.kLongTimeNoAction:
                    // Account change is offered only when the optional flag is both present and
                    // true; otherwise the reconnect popup is shown.
                    if (message.enable_change_accountSpecified && message.enable_change_account)
                    {
                        UI.UIManager.Instance.PopupQuitBBSWindow(true, true, message.msg);
                    }
                    else
                    {
                        UI.UIManager.Instance.PopupReconnectWindow(true, true, message.msg);
                    }
                    break;
                case proto.KickType.kNetWorkError:
                    UI.UIManager.Instance.PopupReconnectWindow(false, false, message.msg);
                    break;
                case proto.KickType.kSameAccount:
                    // Shows a fixed localized text and does not read message.msg.
                    UI.UIManager.Instance.PopupQuitLoginWindow(true, true, Text.reconnect_replace);
                    break;
                case proto.KickType.kCDKeyError:
                    UI.UIManager.Instance.PopupQuitLoginWindow(true, false, message.msg);
                    break;
                case proto.KickType.kForbidAccount:
                    UI.UIManager.Instance.PopupQuitBBSWindow(true, true, message.msg);
                    break;
                // Both service stop and pause go back to login and then show the server's text as
                // a notice.
                case proto.KickType.kRebackServiceStatusStop:
                case proto.KickType.kRebackServiceStatusPause:
                    UI.UIManager.Instance.OnClickReturn2Login(null);
                    UI.UIManager.Instance.Notice(message.msg);
                    break;
                // Unknown kick types show nothing, although the loading indicator has already been
                // hidden.
                default:
                    break;
            }
            return 0;
        }
    }
}
