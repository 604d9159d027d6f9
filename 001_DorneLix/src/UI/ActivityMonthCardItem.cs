/*
 * Fills one month-card slot from a diamond store record. BindData stores the record, and
 * RefreshData looks up the record's month-card table row, fills the labels and sprites, and merges
 * the player's purchase state from BuyManager to decide which claim button and day counter to
 * show. When a slot's buy or claim button is pressed, the owning page reads store_month_card and
 * last_days back from that slot, so RefreshData must have run for those fields to be current. A
 * card row with is_on of 0 leaves the slot hidden.
 */
using DorneLix;
using DorneLix.Locale;
using proto;
using UnityEngine;
using table;

namespace DorneLix.UI
{
    public class ActivityMonthCardItem : SlotTypeBase
    {
        public UISprite card_name;
        public TexturePoint icon_diamond;
        public UISprite recommend_sprite;
        public GameObject btn_buy;
        public UILabel get_diamond_num;
        public UILabel need_money_num;
        public UILabel every_get_diamond_num;
        public UILabel month_user_days;
        public UILabel month_user_days_text;
        public UILabel month_user_days_last_text;
        public UILabel all_days_can_use;
        public GameObject get_diamond_btn;
        public GameObject gray_get_btn;

        public GameObject[] bgs;

        /// <summary>
        /// Assigns rather than adds the handler, so setting it again on each refresh replaces the
        /// previous delegate instead of stacking calls.
        /// </summary>
        public UIEventListener.VoidDelegate BuyClick
        {
            set
            {
                UIEventListener.Get(btn_buy).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate GetDiamondClick
        {
            set
            {
                UIEventListener.Get(get_diamond_btn).onClick = value;
            }
        }

        /// <summary>
        /// Set by RefreshData; it stays null when the card id has no table row.
        /// </summary>
        [HideInInspector]
        public StoreMonthCardRecord store_month_card;

        /// <summary>
        /// Remaining effective days taken from BuyManager, or 0 when the card is not in the
        /// player's list.
        /// </summary>
        [HideInInspector]
        public int last_days;

        public StoreDiamondRecord Data { get { return GridData as StoreDiamondRecord; } }

        public override bool BindData(object grid_data)
        {
            this.GridData = grid_data;
            // The slot is hidden first, so one whose data fails the base Valid check stays
            // invisible.
            gameObject.SetActive(false);
            if (!Valid)
                return false;

            RefreshData();
            return true;
        }

        private void RefreshData()
        {
            gameObject.SetActive(true);

            store_month_card = TableManager.Instance.store_month_card_.GetRecord(Data.month_card_id);
            if (store_month_card != null)
            {
                if (store_month_card.is_on == 0)
                {
                    gameObject.SetActive(false);
                    return;
                }
                recommend_sprite.gameObject.SetActive(store_month_card.recommend == 1);
                card_name.spriteName = store_month_card.name;
                card_name.MakePixelPerfect();
                need_money_num.text = "￥" + Data.price.ToString();
                icon_diamond.SetIcon(Data.icon, false, true);
                every_get_diamond_num.text = store_month_card.every_day_cnt.ToString() + DorneLix.Locale.Text.diamond;
                get_diamond_num.text = Data.cnt.ToString() + DorneLix.Locale.Text.diamond;

                int flag = 0;
                // The card icon selects a style index from 0 to 2, shared by the backgrounds and
                // ColorConst.month_card_type_color; an icon that matches none of the three falls
                // back to 0.
                if (Data.icon == DorneLix.Locale.Text.month_card_icons[0])
                {
                    flag = 0;
                }
                else if (Data.icon == DorneLix.Locale.Text.month_card_icons[1])
                {
                    flag = 1;
                }
                else if (Data.icon == DorneLix.Locale.Text.month_card_icons[2])
                {
                    flag = 2;
                }
                // Only the background whose index equals flag is shown; with flag 1, bgs[1] is
                // active and every other entry is hidden.
                for (int i = 0; i < bgs.Length; i++)
                {
                    bgs[i].gameObject.SetActive(flag == i);
                }
                Color color = ColorConst.month_card_type_color[flag];

                need_money_num.color = color;
                get_diamond_num.effectColor = color;
                every_get_diamond_num.effectColor = color;

                bool has_buy = false;
                last_days = 0;
                bool has_award = false;
                // The first entry with a matching id wins; with no match, has_buy, has_award and
                // last_days keep their defaults of false, false and 0.
                for (int i = 0; i < BuyManager.Instance.month_card_infos.Count; i++)
                {
                    if (Data.month_card_id == BuyManager.Instance.month_card_infos[i].id)
                    {
                        last_days = BuyManager.Instance.month_card_infos[i].effective_days;
                        has_buy = BuyManager.Instance.month_card_infos[i].has_buy;
                        has_award = BuyManager.Instance.month_card_infos[i].has_award;
                        break;
                    }
                }

                // Both claim buttons start hidden. A bought card shows the gray one once today's
                // award is taken, or the active one while days remain and the award is unclaimed;
                // an unbought card shows neither.
                get_diamond_btn.SetActive(false);
                gray_get_btn.SetActive(false);
                if (has_buy)
                {
                    if (has_award)  
                    {
                        gray_get_btn.SetActive(true);
                    }
                    else if (last_days > 0 && !has_award)
                    {
                        get_diamond_btn.SetActive(true);
                    }
                }                

                month_user_days.text = store_month_card.valid_period.ToString();
                month_user_days_text.gameObject.SetActive(true);
                month_user_days_last_text.gameObject.SetActive(false);

                // The default layout shows the card's full valid_period at x 26; the
                // remaining-days layout below moves the number to x 51.
                month_user_days.transform.localPosition = new Vector3(26, 110, 0);
                // Type 0 cards show the all-days label instead of a day count.
                if (store_month_card.type == 0)
                {
                    all_days_can_use.gameObject.SetActive(true);
                    month_user_days.gameObject.SetActive(false);
                }
                else
                {
                    all_days_can_use.gameObject.SetActive(false);
                    month_user_days.gameObject.SetActive(true);
                    if (has_buy)
                    {
                        // The day count is yellow above 5 days, on the last day once it has been
                        // claimed, or at 0 or below; otherwise it is red, so 3 remaining days show
                        // red.
                        if (last_days > 5)
                        {
                            month_user_days.color = ColorConst.yellow_color;
                        }
                        else if((last_days == 1 && has_award == true) || last_days <= 0)
                        {
                            month_user_days.color = ColorConst.yellow_color;
                        }
						else
						{
                            month_user_days.color = ColorConst.label_red;
						}
						

                        // On the final day with the award taken, both buttons are hidden and the
                        // full period stays shown. In every other case with days left, the label
                        // switches to the remaining count, so 4 days shows "4" with the last-days
                        // text.
                        if (last_days > 0)
                        {
                            if(last_days == 1 && has_award == true)
                            {
                                get_diamond_btn.SetActive(false);
                                gray_get_btn.SetActive(false);
                            }
                            else
                            {
                                month_user_days_text.gameObject.SetActive(false);
                                month_user_days_last_text.gameObject.SetActive(true);
                                month_user_days.text = last_days.ToString();
                                month_user_days.transform.localPosition = new Vector3(51, 110, 0);
                            }
                        }
                    }
                    else
                    {
                        month_user_days.color = ColorConst.yellow_color;
                    }
                }

            }

            // The object name joins the class prefix, "0" for a recommended card or "1" otherwise,
            // and the card id padded to five digits, so comparing names puts recommended cards
            // before the rest and then orders them by id.
            if (store_month_card != null)
                name = string.Format("{0}{1:D2}{2:D5}", "ActivityMonthCardItem", store_month_card.recommend == 1 ? "0" : "1", store_month_card.id);
        }
    }
}
