/*
 * Displays one flash-sale offer from a FlashSaleAdapter carrying an activity store item, a
 * beginner-store record, or both. BindData clears both cached sources, hides the slot, and returns
 * false when neither is set; the store item path is checked first and wins when both are present.
 * Either path binds the award square, shows the currency matching the money index, and shows old
 * and new prices. Sold-out state comes from ActivityManager by goods index or from
 * BeginnerMissionManager by day, and beginner offers for later days get a gray button.
 */
using UnityEngine;
using table;
using DorneLix.Table;
using proto;
using DorneLix.Locale;

namespace DorneLix.UI
{
     public class FlashSaleAdapter
     {
         public table.ActivityStoreConfigStruct.Items StoreItem;
         public StoreBeginnerRecord store_beginner_record;
         /// <summary>
         /// goods_index is the key for the activity flash-sale bought flag.
         /// </summary>
         public int goods_index;
     }

    public class SlotFlashSaleItem : SlotTypeBase
    {
        public UILabel script_goods_name;
        public GameObject script_unusual;
        public GameObject script_discount;
        public UILabel script_discound_num;
        public Transform script_item_hoder;
        public UILabel script_buy_times;
        public GameObject[] gold_type;
        public GameObject[] btn_gold_type;
        public UILabel script_gold_old_num;
        public UILabel script_gold_new_num;
        public BtnYellow script_btn_buy;
        public BtnYellow script_btn_not;
        public UISprite script_sold_out;

        [HideInInspector]            
        public GridAwardSquare grid_award_item;

        ActivityStoreConfigStruct.Items store_flash_sale_items = null;
        StoreBeginnerRecord store_begginner_record = null;
        
        public UIEventListener.VoidDelegate BtnClick
        {
            set
            {
                script_btn_buy.BtnClick = value;
            }
        }

        public FlashSaleAdapter StoreItemData
        {
           get
           {
               return GridData as FlashSaleAdapter;
           }
        }

        public override bool Valid
        {
            get
            {
                return GridData != null && ((store_flash_sale_items != null) || (store_begginner_record != null));
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // Both sources are cleared on every bind, so a reused slot never keeps the offer from
            // its previous data.
            store_flash_sale_items = null;
            store_begginner_record = null;
            if (StoreItemData != null)
            {
                store_flash_sale_items = StoreItemData.StoreItem;
                store_begginner_record = StoreItemData.store_beginner_record;
            }
            gameObject.SetActive(false);
            if (Valid == false)
                return false;

            if (store_flash_sale_items != null)
            {
                gameObject.SetActive(true);
                grid_award_item.BindData(new GridAward.AwardInfo(store_flash_sale_items.type,
                store_flash_sale_items.id,
                store_flash_sale_items.cnt));
                grid_award_item.SetDetailClick();
                grid_award_item.SetAwardName(script_goods_name, true);
                script_unusual.gameObject.SetActive(store_flash_sale_items.flag == 2);//Flag：0-无，1-热卖，2-稀有
                script_discount.gameObject.SetActive(store_flash_sale_items.flag == 1);
                // The discount is in tenths of the display price. Price 80 against display 100
                // gives exactly 8 and shows "8"; price 75 gives 7.5 and shows "7.5" with one
                // decimal.
                double goods_discount = store_flash_sale_items.price * 10d / store_flash_sale_items.display_price;
                int discount = 0;
                if (goods_discount % 1 == 0)
                {
                    discount = (int)goods_discount;
                    script_discound_num.text = string.Format(Text.flash_sale_diacount, discount.ToString());
                }
                else
                {
                    script_discound_num.text = string.Format(Text.flash_sale_diacount, goods_discount.ToString("f1"));
                }
                // gold_type and btn_gold_type are indexed together, and only the entry equal to
                // money is active; a money value outside the array hides every entry.
                for (int i = 0; i < gold_type.Length; i++)
                {
                    gold_type[i].gameObject.SetActive(i == store_flash_sale_items.money);
                    btn_gold_type[i].gameObject.SetActive(i == store_flash_sale_items.money);
                }
                script_gold_old_num.text = store_flash_sale_items.display_price.ToString();
                script_gold_new_num.text = store_flash_sale_items.price.ToString();
                //是否买过
                bool buy_flag = ActivityManager.Instance.GetFlashSaleHasBuyFlag(StoreItemData.goods_index);
                // A bought offer shows the sold-out sprite instead of the buy button; the gray
                // button is never used on this path.
                script_sold_out.gameObject.SetActive(buy_flag);
                script_btn_buy.gameObject.SetActive(!buy_flag);
                script_btn_not.gameObject.SetActive(false);
                //无限购(不显示购买次数)
                script_buy_times.gameObject.SetActive(false);
            }
            else
            {
                if (store_begginner_record != null)
                {
                    gameObject.SetActive(true);
                    script_goods_name.text = UICommon.GetAwardName(store_begginner_record.type, store_begginner_record.id);
                    grid_award_item.BindData(new GridAward.AwardInfo(store_begginner_record.type,
                    store_begginner_record.id,
                    store_begginner_record.cnt));
                    grid_award_item.SetDetailClick();
                    grid_award_item.SetAwardName(script_goods_name, true);
                    script_unusual.gameObject.SetActive(false);
                    script_discount.gameObject.SetActive(false);
                    for (int i = 0; i < gold_type.Length; i++)
                    {
                        gold_type[i].gameObject.SetActive(i == store_begginner_record.money);
                        btn_gold_type[i].gameObject.SetActive(i == store_begginner_record.money);
                    }
                    script_gold_old_num.text = store_begginner_record.display_price.ToString();
                    script_gold_new_num.text = store_begginner_record.price.ToString();
                    // day is one-based, while the beginner bought flag is indexed from zero.
                    bool has_buy_flag = BeginnerMissionManager.Instance.GetBeginnerMissionFlashSaleHasBuyFlag(store_begginner_record.day - 1);
                    script_sold_out.gameObject.SetActive(has_buy_flag);

                    // Both buttons are hidden first, so a bought offer shows neither. Otherwise a
                    // day up to CurrentDay gets the buy button; for example day 3 with CurrentDay
                    // 2 gets the gray button with its day text.
                    script_btn_buy.gameObject.SetActive(false);
                    script_btn_not.gameObject.SetActive(false);
                    if (!has_buy_flag)
                    {
                        if (store_begginner_record.day <= (BeginnerMissionManager.Instance.CurrentDay))
                        {
                            script_btn_buy.gameObject.SetActive(true);
                            script_btn_not.gameObject.SetActive(false);
                        }
                        else
                        {
                            script_btn_buy.gameObject.SetActive(false);
                            script_btn_not.gameObject.SetActive(true);
                            script_btn_not.LabelText = string.Format(Text.flash_scale_day_can_buy, store_begginner_record.day);
                            // The handler is reassigned on each bind, and OnGrayBtnClick reads
                            // store_begginner_record at click time, so the notice uses the most
                            // recently bound record's day.
                            UIEventListener.Get(script_btn_not.gameObject).onClick = OnGrayBtnClick;
                        }
                    }

                    //无限购(不显示购买次数)
                    script_buy_times.gameObject.SetActive(false);
                }
            }
            // After the Valid check passes, the method returns true whichever path filled the
            // slot.
            return true;
        }

        void OnGrayBtnClick(GameObject go)
        {
            UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_ACTIVITY_KFMISSION_TIPS08"), store_begginner_record.day));
        }
    }

}
