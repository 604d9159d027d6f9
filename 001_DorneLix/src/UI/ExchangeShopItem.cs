/*
 * Shows one goods entry from one of four exchange shops (arena, pit, guild, island) as a list
 * cell, and sends that shop's buy request when the cell's button is clicked. BindData keeps
 * whichever record type the incoming object is, wires the buy button, and then calls
 * RefreshGoodsInfo. RefreshGoodsInfo fills the icon, price, detail text and button state from the
 * record and from the matching manager's per-slot state, which it looks up by list_index.
 * OnBuyClick then picks the request message by record type, and for the arena it reads the price
 * back from the label that RefreshGoodsInfo wrote.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using proto;
using table;

namespace DorneLix.UI
{
    public class ExchangeShopItem : GridTypeBase
    {
        //购买界面
        public GameObject goods_root;
        public GameObject not_open_close_root;//未开启
        public GameObject goods_bg;
        public UILabel goods_name;
        public GameObject goods_hoder;
        public GameObject goods_new_flag;//新物品的标识
        public UILabel goods_detail;
        public UISprite goods_need_gold;
        public UILabel goods_need_gold_num;
        public GameObject goods_buy_btn;
        public GameObject goods_buy_gray_btn;
        public GameObject goods_solded_yet;//已经购买过
        public GameObject goods_not_open;//帮派商店中是否显示"尚未在本帮开放"

        /// <summary>
        /// Each of these views casts GridData to one record type and returns null when GridData is
        /// not that type, so the non-null one picks the branch in OnBuyClick and RefreshGoodsInfo.
        /// </summary>
        public StoreArenaRecord store_arena_record_data
        {
            get
            {
                return GridData as StoreArenaRecord;
            }
        }

        public StorePitRecord store_colosseum_record_data
        {
            get
            {
                return GridData as StorePitRecord;
            }
        }

        public GuildStoreRecord store_guild_record_data
        {
            get
            {
                return GridData as GuildStoreRecord;
            }
        }
        public StoreIslandRecord store_island_record_data
        {
            get
            {
                return GridData as StoreIslandRecord;
            }
        }
        /// <summary>
        /// Prefab for the award cell; RefreshGoodsInfo instantiates it under goods_hoder once per
        /// item.
        /// </summary>
        [HideInInspector]
        public GameObject goods_grid_award_temp;//奖励单元的预设
        /// <summary>
        /// Created lazily on the first refresh and reused afterwards; OnBuyClick reads its
        /// award_can_click flag to decide whether the bag has room.
        /// </summary>
        private GridAwardSquare goods_grid_award;//实例化的奖励单元

        /// <summary>
        /// When set, RefreshGoodsInfo shows the cell as an empty slot with goods_root hidden and
        /// skips all record-specific setup.
        /// </summary>
        [HideInInspector]
        public bool goods_is_none;

        [HideInInspector]
        public bool has_line;

        //当前列表中的序号
        [HideInInspector]
        public int list_index;


        /// <summary>
        /// 购买并处理是否可购买，有金钱判断
        /// </summary>
        bool CanBuyArenaItem(int price, bool showTips)
        {
            // Fails without a notice when the bound record is not an arena record. The price may
            // equal the coin count: with price 300 and 300 coins the result is true, but with 299
            // coins it is false and the shortage notice is shown when showTips is set.
            if (null != store_arena_record_data)
            {
                int lastPrice = price;

                if (lastPrice > ArenaManager.Instance.PvpCoinNum)
                {
                    if (showTips)
                    {
                        //不足。
                        UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_JJCTIPS012"));
                    }
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The bag check runs first and also catches an award cell that was never created, so no
        /// request is sent before a refresh has happened.
        /// </summary>
        void OnBuyClick()
        {
            if (goods_grid_award == null || !goods_grid_award.award_can_click)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_OTHER005"));//你的背包已满
                return;
            }

            // The arena price is parsed from goods_need_gold_num, which RefreshGoodsInfo set from
            // total_price, so the label must be refreshed before a click. The coin check happens
            // here on the client before the message is sent.
            if (null != store_arena_record_data)
            {
                //购买并处理是否可购买，有金钱判断
                if (CanBuyArenaItem(short.Parse(goods_need_gold_num.text), true))
                {
                    MSG_CS_ArenaStoreBuy msg = new MSG_CS_ArenaStoreBuy();
                    msg.id = store_arena_record_data.id;
                    NetworkManager.Instance.SendMessage(msg, true);
                }
            }
            else if (null != store_colosseum_record_data)
            {
                // A buy_condition above zero names a stage that must already have been battled; if
                // it has not, the click is dropped without a notice.
                if (store_colosseum_record_data.buy_condition > 0
                    && !ColosseumManager.Instance.StageHasBattle(store_colosseum_record_data.buy_condition))
                {
                    return;
                }

                //购买。战神商店
                MSG_CS_PitStoreBuy msg = new MSG_CS_PitStoreBuy();
                msg.id = store_colosseum_record_data.id;
                NetworkManager.Instance.SendMessage(msg, true);
            }
            else if (null != store_guild_record_data)
            {
                //购买。帮派商店
                MSG_CS_GuildStoreBuy msg = new MSG_CS_GuildStoreBuy();
                // The guild request carries the record id in its goods_index field instead of an
                // id field.
                msg.goods_index = store_guild_record_data.id;
                NetworkManager.Instance.SendMessage(msg, true);
            }

            // The island check is a separate if rather than part of the else-if chain, so it runs
            // whatever the earlier branches did.
            if (null != store_island_record_data)
            {
                //购买。岛屿商店
                MSG_CS_IslandStoreBuy msg = new MSG_CS_IslandStoreBuy();
                msg.id = store_island_record_data.id;
                NetworkManager.Instance.SendMessage(msg, true);
            }
        }


        /// <summary>
        /// The casts are tried in order (arena, pit, guild, island) and the first match is kept; if
        /// none matches, GridData ends up null and only the shared setup in RefreshGoodsInfo
        /// applies. The cell is hidden and RefreshGoodsInfo turns it back on. Assigning onClick
        /// with = replaces any earlier handler, so binding the cell again does not stack buy calls.
        /// The result is true in every case.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data as StoreArenaRecord;

            if (null == GridData)
            {
                GridData = grid_data as StorePitRecord;
            }

            if (null == GridData)
            {
                GridData = grid_data as GuildStoreRecord;
            }
            if (null == GridData)
            {
                GridData = grid_data as StoreIslandRecord;
            }

            base.gameObject.SetActive(false);

            UIEventListener.Get(goods_buy_btn).onClick = delegate(GameObject go)
            {
                OnBuyClick();
            };

            this.RefreshGoodsInfo();

            return true;
        }

        /// <summary>
        /// Type 4 shows how many of that prop the player owns, type 5 shows how many of that
        /// equipment, and any other type shows the generic can-buy text.
        /// </summary>
        private string GoodsDetails(int type, int id)
        {
            if (type == 4)
            {
                return string.Format(Text.goods_has_num, ItemManager.Instance.GetPropItemCountByID(id));
            }

            if (type == 5)
            {
                return string.Format(Text.goods_has_num, ItemManager.Instance.GetEquipCountForId(id));
            } 

            return Text.goods_can_buy;
        }

        /// <summary>
        /// The gray button and the not-open marker are reset at the start of each refresh; only the
        /// arena and guild branches turn them back on, and only the guild branch toggles
        /// not_open_close_root.
        /// </summary>
        void RefreshGoodsInfo()
        {
            base.gameObject.SetActive(true);
            goods_buy_gray_btn.SetActive(false);

            if (goods_grid_award == null)
            {
                goods_grid_award = UICommon.InstantiatePrefabToHolder(goods_grid_award_temp, goods_hoder.transform, 1, 0, 0).GetComponent<GridAwardSquare>();

                // The drag-scroll component lets a drag that starts on the award icon still scroll
                // the surrounding list.
                if (goods_grid_award.GetComponent<UIDragScrollView>() == null)
                {
                    goods_grid_award.gameObject.AddComponent<UIDragScrollView>();
                }
            }

            // An empty slot stays visible but shows no goods, and the method returns before any
            // record branch.
            if (goods_is_none)
            {
                this.gameObject.SetActive(true);
                goods_root.gameObject.SetActive(false);
                return;
            }
            else
            {
                goods_root.gameObject.SetActive(true);
            }

            not_open_close_root.SetActive(true);
            goods_not_open.SetActive(false);

            if (null != store_arena_record_data)
            {	//竞技场商品
                var data = store_arena_record_data;

                // The arena, pit and island branches each fill the award cell from the record's
                // type, item id and count.
                if (goods_grid_award != null)
                {
                    goods_grid_award.BindData(new GridAward.AwardInfo(data.type, data.store_item_id, data.store_item_cnt));
                    goods_grid_award.SetDetailClick();
                    goods_grid_award.SetAwardName(goods_name, true);
                }

                //金币
                goods_need_gold.spriteName = Atlas.Sprite.exchang_gold_name[0];
                goods_need_gold_num.text = data.total_price.ToString();
                //当前等级是否可购买
                if (data.rank_limit > 0 && (ArenaManager.Instance._arena_info.highest_rank > data.rank_limit || ArenaManager.Instance._arena_info.highest_rank == 0))
                {	//无法购买，限制等级
                    string tmp = string.Format(Text.arean_level_can_buy, data.rank_limit);
                    goods_detail.text = tmp;
                }else if (data.total_buy_times > 0)
                {
                    // Remaining buys are the record's total minus the manager's count at the same
                    // list_index: total 5 with 2 bought shows 3. The manager's list must therefore
                    // be in the same order as the shop list.
                    string tmp = string.Format(Text.pit_item_left_times, (data.total_buy_times - ArenaManager.Instance.StoreGoodsBuyTimes[list_index]));
                    goods_detail.text = tmp;
                }
                else
                {
                    goods_detail.text = GoodsDetails(data.type, data.store_item_id);
                }

                // A sold-out slot shows the sold marker even when its rank is also too low; only
                // an unsold, rank-locked item gets the gray button.
                if (ArenaManager.Instance.IfStoreGoodsBuy((uint)list_index))
                {
                    goods_buy_btn.SetActive(false);
                    goods_solded_yet.SetActive(true);
                }
                else
                {
                    if (data.rank_limit > 0 && (ArenaManager.Instance._arena_info.highest_rank > data.rank_limit || ArenaManager.Instance._arena_info.highest_rank == 0))
                    {	//无法购买，限制等级
                        goods_buy_gray_btn.SetActive(true);
                        goods_buy_btn.SetActive(false);
                    }
                    else
                    {
                        goods_buy_gray_btn.SetActive(false);
                        goods_buy_btn.SetActive(true);
                    }
                    goods_solded_yet.SetActive(false);
                }
                this.gameObject.SetActive(true);
            }

            if (null != store_colosseum_record_data)
            {
                //战神堂商品
                var data = store_colosseum_record_data;

                if (goods_grid_award != null)
                {
                    goods_grid_award.BindData(new GridAward.AwardInfo(data.type, data.store_item_id, data.store_item_cnt));
                    goods_grid_award.SetDetailClick();
                    goods_grid_award.SetAwardName(goods_name, true);
                }

                //金币
                goods_need_gold.spriteName = Atlas.Sprite.exchang_gold_name[1];
                goods_need_gold_num.text = data.total_price.ToString();
                if (data.total_buy_times > 0)
                {
                    string tmp = string.Format(Text.pit_item_left_times, (data.total_buy_times - ColosseumManager.Instance.PitStoreItems[list_index].buy_times));
                    goods_detail.text = tmp;
                }
                else
                {
                    goods_detail.text = GoodsDetails(data.type, data.store_item_id);
                }

                // The pit shop decides sold-out from the manager's can_buy flag at this index
                // instead of comparing buy counts.
                if (!(ColosseumManager.Instance.PitStoreItems[list_index].can_buy))
                {
                    goods_buy_btn.SetActive(false);
                    goods_solded_yet.SetActive(true);
                }
                else
                {
                    goods_buy_btn.SetActive(true);
                    goods_solded_yet.SetActive(false);
                }
                this.gameObject.SetActive(true);
            }

            if (null != store_guild_record_data)
            {
                //帮派商店商品
                var data = store_guild_record_data;
                // The guild level must be at least the item's level. When it falls short, the
                // detail text names the required level and the not-open marker replaces the normal
                // content.
                bool level_fit = GuildManager.Instance.GuildLevel() >= data.level;

                if (!level_fit)
                {
                    goods_detail.text = string.Format(Text.guild_store_level_lack, data.level);
                }
                else
                {
                    goods_detail.text = Text.goods_can_buy;
                }
                not_open_close_root.gameObject.SetActive(level_fit);
                goods_not_open.SetActive(!level_fit);
                //商品按钮部分处理
                if (GuildManager.Instance.CanBuyStoreGoods(list_index))
                {
                    goods_buy_btn.SetActive(true);
                    goods_solded_yet.SetActive(false);
                }
                else
                {
                    goods_buy_btn.SetActive(false);
                    goods_solded_yet.SetActive(true);
                }

                // Only the first entry of the guild record's goods list is shown, and a record
                // with no goods hides the whole cell. When the level is too low, the award is
                // shown with a count of 0.
                if (data.goods.Count > 0)
                {
                    //显示商品信息
                    GuildStoreStruct.Goods goods_info = data.goods[0];
                    //金币
                    goods_need_gold.spriteName = Atlas.Sprite.exchang_gold_name[2];

                    if (goods_grid_award != null)
                    {
                        goods_grid_award.BindData(new GridAward.AwardInfo(goods_info.type, goods_info.id, (level_fit ? goods_info.num : 0)));
                        goods_grid_award.SetDetailClick();
                        goods_grid_award.SetAwardName(goods_name, true);
                    }
                    goods_need_gold_num.text = goods_info.cost.ToString();
                    this.gameObject.SetActive(true);
                }
                else
                {
                    this.gameObject.SetActive(false);
                }
            }

            if(null != store_island_record_data)
            {
                //沙漠岛漂流商店商品
                var data = store_island_record_data;

                if(goods_grid_award != null)
                {
                    goods_grid_award.BindData(new GridAward.AwardInfo(data.type, data.store_item_id, data.store_item_cnt));
                    goods_grid_award.SetDetailClick();
                    goods_grid_award.SetAwardName(goods_name, true);
                }

                //金币
                goods_need_gold.spriteName = Atlas.Sprite.exchang_gold_name[3];
                goods_need_gold_num.text = data.total_price.ToString();

                // The island branch follows the pit pattern, reading its buy count and can_buy
                // flag from the island manager's list at list_index.
                if(data.total_buy_times > 0)
                {
                    string tmp = string.Format(Text.pit_item_left_times, (data.total_buy_times - DesertIslandManager.Instance.island_store_items[list_index].buy_times));
                    goods_detail.text = tmp;
                }
                else
                {
                    goods_detail.text = GoodsDetails(data.type, data.store_item_id);
                }

                if(!(DesertIslandManager.Instance.island_store_items[list_index].can_buy))
                {
                    goods_buy_btn.SetActive(false);
                    goods_solded_yet.SetActive(true);
                }
                else
                {
                    goods_buy_btn.SetActive(true);
                    goods_solded_yet.SetActive(false);
                }
                this.gameObject.SetActive(true);
            }
        }
    }
}
