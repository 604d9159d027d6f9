/*
 * Handles the reply to grabbing a red packet. On success it looks up the red_package table record
 * for the packet id held by RedPackageManager to decide whether the packet is random. A random
 * packet hides the grab panel and opens the rank panel with the cached sender info and the
 * receiver list; a fixed packet makes the grab panel show its result instead. Friends, guild,
 * arena and colosseum panels are then refreshed if visible, and any error result leaves the UI
 * unchanged.
 */
namespace DorneLix.Network
{
	using proto;
	using UnityEngine;
	using DorneLix;
	using DorneLix.UI;
			[MessageHandler(typeof(MSG_SC_RedPacketGet))]

            public sealed class MSG_SC_RedPacketGetHandler
            {

                public static int Execute(MSG_SC_RedPacketGet message)
                {
					if (message.ret == ErrorCode.kNoError)
					{
						bool isRandomPacket = false;
						var redPacketId = RedPackageManager.Instance.redPackageInfoStore.red_packet_id;
						table.RedPacketsRecord record = TableManager.Instance.red_package.GetRecord(redPacketId);
						// A missing table record counts as a fixed packet; any non-zero random
						// field marks it random.
						if (record != null && record.random != 0)
						{
							isRandomPacket = true;
						}

						if (UIManager.Instance.IsPanelVisible<GetRedPackagePanel>())
						{
							GetRedPackagePanel panel = UIManager.Instance.GetPanel<GetRedPackagePanel>();
							if (isRandomPacket)
							{
								panel.Show = false;
							}
							else
							{
								panel.ShowData(0);
							}
						}

						if (isRandomPacket)
						{
							UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RedPackageRankPanel>((p) =>
							{
								RedPackageRankPanel panel = (RedPackageRankPanel)p;
								// RedPackageGetCacheBu is the sender info stored by the info query
								// handler, so the rank panel shows the sender of the most recently
								// queried packet.
								panel.Open(RedPackageManager.Instance.RedPackageGetCacheBu,
									message.recv_users);
							}));
						}

						if (UIManager.Instance.IsPanelVisible<FriendsPanel>())
						{
							UIManager.Instance.GetPanel<FriendsPanel>().ShowFriendListPage();
						}

                        // 刷新公会界面。
                        if (UIManager.Instance.IsPanelVisible<MyGuildPanel>())
                        {
                            UIManager.Instance.GetPanel<MyGuildPanel>().FreshList();
                        }

                        if (UIManager.Instance.IsPanelVisible<ArenaPanel>())
                        {
                            UIManager.Instance.GetPanel<ArenaPanel>().FreshRedPocket();
                        }

                        if (UIManager.Instance.IsPanelVisible<ColosseumPanel>())
                        {
                            UIManager.Instance.GetPanel<ColosseumPanel>().FreshRedPocket();
                        }
                    }

                    return 0;
                }
            }
	}
