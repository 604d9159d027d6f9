/*
 * Spreads one purchase-info message across the shop-related managers. BuyManager and VipManager
 * always parse it. Every other store changes only when its own flag in the message is set, so a
 * single message can update some stores and leave the rest unchanged.
 */
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_BuyInfo))]
    public sealed class MSG_SC_BuyInfoHandler
    {
        public static int Execute( proto.MSG_SC_BuyInfo message )
        {
            BuyManager.Instance.parse(message);

            // The goblin panel refreshes whenever this flag is present, even when it is false and
            // GoblinStoreBuyManager was not updated.
            if (message.is_goblin_buy_fullSpecified)
            {
                if (message.is_goblin_buy_full)
                {
                    GoblinStoreBuyManager.Instance.parse(message);
                }

                if (UI.UIManager.Instance.IsPanelVisible<UI.GoblinMerchantPanel>())
                {
                    UI.UIManager.Instance.GetPanel<UI.GoblinMerchantPanel>().RefreshAllgoods(false);
                }
            }

            VipManager.Instance.parse(message);
            // VIP chest items and the box id are replaced only when the full flag is both present
            // and true.
            if (message.is_vip_box_items_fullSpecified && message.is_vip_box_items_full)
            {
                ItemManager.Instance.VipChestItems = message.vip_box_items;
                ItemManager.Instance.VipChestBoxId = message.vip_box_id;
            }

            // The pit, island and month card updates test their full flag alone, without checking
            // a Specified field first.
            if (message.is_pit_buy_full)
            {
                ColosseumManager.Instance.PitStoreItems = message.pit_store_items;
                ColosseumManager.Instance.PitStoreRefreshTimes = message.pit_refresh_times;
            }

            if (message.is_island_buy_full)
            {
                DesertIslandManager.Instance.island_store_items = message.island_store_items;
                DesertIslandManager.Instance.island_refresh_times = message.island_refresh_times;
            }

            // The melt pot type and the next refresh time are applied independently, each only
            // when present in the message.
            if ( message.melt_typeSpecified )
            {
                EquipMeltManager.Instance.UpdatePotElement( message.melt_type );
            }
            if ( message.melt_next_refresh_timeSpecified )
            {
                EquipMeltManager.Instance.UpdateFreshTime( message.melt_next_refresh_time );
            }

            if (message.is_money_buy_fullSpecified && message.is_money_buy_full)
            {
                MixingIntoManager.Instance.parse(message);
            }

            if (message.is_month_card_info_full)
            {
                BuyManager.Instance.month_card_infos = message.month_card_infos;
            }

            return 0;
        }
    }
}
