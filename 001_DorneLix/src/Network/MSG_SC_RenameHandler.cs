/*
 * After a successful rename it closes the rename panel and refreshes the bag, main and user info
 * panels, each only if visible, so they redraw from current data. A failed rename changes nothing.
 */
namespace DorneLix.Network
{
	using proto;
	using UnityEngine;
	using DorneLix;
	using DorneLix.UI;
			[MessageHandler(typeof(MSG_SC_Rename))]

            public sealed class MSG_SC_RenameHandler
            {

                public static int Execute(MSG_SC_Rename message)
                {
                    if (message.ret == ErrorCode.kNoError)
                    {
                        if(UIManager.Instance.IsPanelVisible<ChangePlayerName>()) UIManager.Instance.GetPanel<ChangePlayerName>().Show = false;
                        if (UIManager.Instance.IsPanelVisible<UserBagPanel>()) UIManager.Instance.GetPanel<UserBagPanel>().OnItemUpdate();
                        if (UIManager.Instance.IsPanelVisible<MainPanel>()) UIManager.Instance.GetPanel<MainPanel>().UpdateInfo();
                        if (UIManager.Instance.IsPanelVisible<UserInfoPanel>()) UIManager.Instance.GetPanel<UserInfoPanel>().UpdatePanel();
                    }
                    return 0;
                }
            }
	}
