/*
 * On a successful melt refresh reply, shows a notice built from the StringTable entry
 * D_EQUIP_MELT00 and two element names. If SetExchangePanel is visible, it then reloads that
 * panel's melt page. Failed replies change nothing, and Execute returns 0.
 */
namespace DorneLix.Network
{
    using System;
    using proto;
    using UI;

    using Locale;

    [MessageHandler(typeof(MSG_SC_EquipMeltRefresh))]
    public sealed class MSG_SC_EquipMeltRefreshHandler
    {

        public static int Execute(MSG_SC_EquipMeltRefresh message)
        {
            if (message.ret == ErrorCode.E_SUCCESS)
            {
                // Both names come from element_type_string. The first is indexed by the static
                // EquipMeltPage.sp_pot_element_value and the second by the manager's current
                // MeltPotElement. They fill the format's first and second arguments in that order.
                string sp = Locale.Text.element_type_string[EquipMeltPage.sp_pot_element_value];
                string prime = Locale.Text.element_type_string[EquipMeltManager.Instance.MeltPotElement];
                UI.UIManager.Instance.Notice(String.Format(Table.StringTable.getValue("D_EQUIP_MELT00"), sp, prime));
                if (UIManager.Instance.IsPanelVisible<SetExchangePanel>())
                {
                    // The panel is fetched through AsyncGetPanel even after the visibility check.
                    // The callback reloads the item by grid index only if one is set, but
                    // FreshData runs either way.
                    UIManager.Instance.StartCoroutine(
                            UIManager.Instance.AsyncGetPanel<SetExchangePanel>((p) =>
                            {
                                var panel = (p as UI.SetExchangePanel);
                                if (panel._equip_melt_page.EquipAdapter != null)
                                {
                                    EquipItemAdapter item = ItemManager.Instance.GetEquipItem(panel._equip_melt_page.EquipAdapter.Info.grid_index);
                                    panel._equip_melt_page.EquipAdapter = item;
                                }

                                panel._equip_melt_page.FreshData();
                            })
                            );
                }
            }

            return 0;
        }



    }
}
