/*
 * Applies the server's result of an equip melt to the melt page of SetExchangePanel, and on
 * success to EquipDetailPanel as well. Each branch first swaps the page's item adapter for a fresh
 * ItemManager lookup by its grid index, so the page works from the item as it is after the reply.
 * Success and E_EQUIP_CANNOT_MELT call MeltResult with true or false. Any other code only calls
 * FreshData.
 */
namespace DorneLix.Network
{
    using System.Collections.Generic;
    using proto;
    using UI;
    using UnityEngine;
    using Locale;

    [MessageHandler(typeof(MSG_SC_EquipMelt))]
    public sealed class MSG_SC_EquipMeltHandler
    {
        public static int Execute(MSG_SC_EquipMelt message)
        {
            if (message.ret == ErrorCode.E_SUCCESS)
            {
                if (UIManager.Instance.IsPanelVisible<SetExchangePanel>())
                {
                    var panel = UIManager.Instance.GetPanel<SetExchangePanel>();
                    // The panel is tested through its implicit bool conversion, and the page must
                    // have an item selected; otherwise nothing on the page is touched.
                    if (panel && panel._equip_melt_page.EquipAdapter != null)
                    {
                        // The adapter is replaced before MeltResult runs, so the result display
                        // uses the looked-up item rather than the old adapter.
                        var item = ItemManager.Instance.GetEquipItem(panel._equip_melt_page.EquipAdapter.Info.grid_index);
                        panel._equip_melt_page.EquipAdapter = item;

                        panel._equip_melt_page.MeltResult(true);
                        // Only the success path fires the EquipMelt special guide trigger, and
                        // only when the melt page had an item.
                        GuideManager.Instance.SpecialGuideTriggerCheck("EquipMelt", new List<int>(), true, false, true);
                    }
                }
                // The detail panel refresh on success is independent of the melt page and runs
                // even when SetExchangePanel is closed.
                if (UIManager.Instance.IsPanelVisible<EquipDetailPanel>())
                {
                    UIManager.Instance.GetPanel<EquipDetailPanel>().OnItemUpdate();
                }

            }
            else if (message.ret == ErrorCode.E_EQUIP_CANNOT_MELT)
            {
                if (UIManager.Instance.IsPanelVisible<SetExchangePanel>())
                {
                    var panel = UIManager.Instance.GetPanel<SetExchangePanel>();
                    if (panel && panel._equip_melt_page.EquipAdapter != null)
                    {
                        var item = ItemManager.Instance.GetEquipItem(panel._equip_melt_page.EquipAdapter.Info.grid_index);
                        panel._equip_melt_page.EquipAdapter = item;

                        panel._equip_melt_page.MeltResult(false);
                    }
                }

            }

            else
            {
                if (UIManager.Instance.IsPanelVisible<SetExchangePanel>())
                {
                    var panel = UIManager.Instance.GetPanel<SetExchangePanel>();
                    if (panel && panel._equip_melt_page.EquipAdapter != null)
                    {
                        // Other result codes report no melt outcome; they only reload the item and
                        // redraw the page.
                        var item = ItemManager.Instance.GetEquipItem(panel._equip_melt_page.EquipAdapter.Info.grid_index);
                        panel._equip_melt_page.EquipAdapter = item;
                        panel._equip_melt_page.FreshData();
                    }
                }
            }
            return 0;
        }
    }
}
