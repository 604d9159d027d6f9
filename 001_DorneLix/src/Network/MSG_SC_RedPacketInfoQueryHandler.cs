/*
 * Handles a red packet info query by first caching the sender info, which the later grab reply
 * reads. It then opens the rank panel when the packet is not in the kRobApplyed state and has at
 * least one receiver. Otherwise it opens the grab panel with the packet status. Both panels load
 * asynchronously.
 */
namespace DorneLix.Network
{
	using proto;
	using UnityEngine;
	using DorneLix;
	using DorneLix.UI;
			[MessageHandler(typeof(MSG_SC_RedPacketInfoQuery))]

            public sealed class MSG_SC_RedPacketInfoQueryHandler
            {

                public static int Execute(MSG_SC_RedPacketInfoQuery message)
                {
					RedPackageManager.Instance.RedPackageGetCacheBu = message.send_user_info;
					if (message.status != RedPacketStatus.kRobApplyed && message.recv_users != null && message.recv_users.Count > 0)
                    {
						UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RedPackageRankPanel>((p) =>
						{
							RedPackageRankPanel panel = (RedPackageRankPanel)p;
							panel.Open(
								message.send_user_info,
								message.recv_users);
						}));
                    }
                    else
                    {
						UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GetRedPackagePanel>((p) =>
						{
							GetRedPackagePanel panel = (GetRedPackagePanel)p;
							panel.Open(message.status,
								message.send_user_info);
						}));
                    }

					return 0;
                }
            }
	}
