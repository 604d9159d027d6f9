/*
 * Draws one diamond recharge offer from a store diamond record, or an empty placeholder when the
 * bound data is null. Refresh picks a corner flag, fills the price, icon and diamond counts, and
 * renames the object so that its name encodes hot status and id. The buy button's handler is set
 * from outside through IconClick.
 */
using DorneLix.Table;
using table;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    public class RechargeItem : SlotTypeBase
    {
        public UISprite flag;
        public UILabel need_money;
        public TexturePoint icon;     

        public UILabel give_diamond_num;
        public UILabel give_diamond_more_num;

        public GameObject btn_buy;
        public GameObject line;

        public GameObject center_root;

        [HideInInspector]
        public bool has_line;

        public UIEventListener.VoidDelegate IconClick
        {
            set
            {
                // Assigns rather than adds, so repeated binding keeps only the latest handler.
                UIEventListener.Get(btn_buy).onClick = value;
            }
        }


        public StoreDiamondRecord Data
        {
            get
            {
                return GridData as StoreDiamondRecord;
            }
        }

        /// <summary>
        /// The object stays hidden when the base Valid check fails.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            this.gameObject.SetActive(false);
            if (!Valid)
            {
                return false;
            }
            Refresh();
            return true;
        }

        void Refresh()
        {
            this.gameObject.SetActive(true);
            if (Data == null)//隐藏起来
            {
                center_root.gameObject.SetActive(false);
                // Placeholder name; "1" is a string, so the D2 format leaves it unchanged, giving
                // recharge_item19999.
                this.name = string.Format("{0}{1:D2}{2:D5}", "recharge_item", "1", 9999);
                return;
            }

            
            center_root.gameObject.SetActive(true);
            // Later checks override earlier ones: a record that is both super value and hot gets
            // flag 1, and a first-charge double wins with flag 0.
            int flag_idx = -1;
            if (Data.super_value > 0) flag_idx = 2;           
            if (Data.hot > 0) flag_idx = 1;
            if (Data.multi > 0)
            {
                var double_flags = BuyManager.Instance.buy_first_charge_double_flags;
                if (double_flags == null) 
                {
                    return;
                }
                if (Data.id > double_flags.Count - 1)
                {
                    return;
                }
                // The double flags are indexed by the record id, e.g. id 2 reads the third flag.
                if (double_flags[Data.id] == true)
                {
                    flag_idx = 0;
                }
            }

            // Indexes outside the sprite list hide the flag instead of indexing past the array.
            if (flag_idx > -1 && flag_idx < Atlas.Sprite.recharge_flag.Length)
            {
                flag.gameObject.SetActive(true);
                flag.spriteName = Atlas.Sprite.recharge_flag[flag_idx];
            }
            else
            {
                flag.gameObject.SetActive(false);
            }
            need_money.text = "￥" + Data.price.ToString();            
            icon.SetIcon(Data.icon);
            give_diamond_num.text = Data.cnt.ToString() + Locale.Text.diamond;            
            // When doubled, the extra label shows the table's add count; otherwise it repeats the
            // base count.
            if (flag_idx == 0)
            {
                give_diamond_more_num.text = Data.add_cnt.ToString();
            }
            else
            {
                give_diamond_more_num.text = Data.cnt.ToString();
            }
            line.gameObject.SetActive(has_line);
            // Hot items get 0 and others 1, followed by the five-digit id, so a hot item with id
            // 12 is named recharge_item000012.
            this.name = string.Format("{0}{1:D2}{2:D5}", "recharge_item", Data.hot == 1 ? "0" : "1", Data.id);
        }
    }
}
