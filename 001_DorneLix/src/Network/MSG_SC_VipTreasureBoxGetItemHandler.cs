/*
 * On a successful MSG_SC_VipTreasureBoxGetItem reply, runs the pending VipChestGetPropFinished
 * callback and closes a visible VIP chest panel, then refreshes a visible bag panel. Failures do
 * nothing, and Execute returns 0 either way.
 */
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_VipTreasureBoxGetItem))]
    public sealed class MSG_SC_VipTreasureBoxGetItemHandler
    {
        public MSG_SC_VipTreasureBoxGetItemHandler()
        {

        }

        public static int Execute(proto.MSG_SC_VipTreasureBoxGetItem message)
        {
            if (message.ret == proto.ErrorCode.Success)
            {

                if (UIManager.Instance.IsPanelVisible<VipChestPanel>())
                {
                    // The chest panel is fetched by coroutine, so its close may come after the bag
                    // refresh below.
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<VipChestPanel>(p =>
                        {
                            var vipChestPanel = p as VipChestPanel;
                            if (vipChestPanel)
                            {
                                if (ItemManager.Instance.VipChestGetPropFinished != null)
                                {
                                    ItemManager.Instance.VipChestGetPropFinished();
                                    // Clearing the callback after it runs means it fires at most
                                    // once.
                                    ItemManager.Instance.VipChestGetPropFinished = null;
                                }
                                vipChestPanel.Show = false;
                            }
                        }));   
                }

                if (UIManager.Instance.IsPanelVisible<UserBagPanel>())
                {
                    var _userBagPanel = UIManager.Instance.GetPanel<UserBagPanel>();
                    _userBagPanel.OnItemUpdate();
                }
            }

            return 0;
        }
    }
}
