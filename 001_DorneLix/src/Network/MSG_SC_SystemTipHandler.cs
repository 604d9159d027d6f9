/*
 * Routes a system tip to the UI by type: notices go to Notice and broadcasts go to the system
 * broadcast channel.
 */
namespace DorneLix.Network
{
	using proto;
	using UnityEngine;
	using DorneLix;
			[MessageHandler(typeof(MSG_SC_SystemTip))]

            public sealed class MSG_SC_SystemTipHandler
            {

                public static int Execute(MSG_SC_SystemTip message)
                {
					if (message.type == proto.SystemTipType.kNotice) {
                        UI.UIManager.Instance.Notice(message.content);
                    } else if (message.type == proto.SystemTipType.kBroadcast) {
						// The last flag is true only when priority is specified and equals 1.
						UI.UIManager.Instance.Broadcast(UI.eBroadcast.System, message.content, false, (message.prioritySpecified && message.priority == 1));
						// A broadcast marked fake is also queued as a fake roll message, and the
						// fake roll is reset after every broadcast.
						if (message.fake) {
							ChatManager.Instance.AddFakeRollMsg(message.content);
						}
						ChatManager.Instance.ResetFakeRoll();
                    }
                    return 0;
                }
            }
	}
