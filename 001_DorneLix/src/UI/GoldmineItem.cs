/*
 * Draws one row of the gold mine diamond rewards. It binds a GoldMineGetDiamondRecord, shows its
 * icon, required level and diamond amount, and shows the markers that match get_type. get_type
 * must be set before BindData, because RefreshAward reads it during binding. Both click setters
 * replace the handler on their button rather than adding to it.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix;
using DorneLix.Locale;
using table;

namespace DorneLix.UI
{
    public class GoldmineItem : SlotTypeBase
    {
        public UISprite icon_bg;
        public TexturePoint icon;
        public UILabel need_level;
        public UILabel give_diamond_num;

        public GameObject get_award_btn;
        public GameObject can_get_red;
        public GameObject gray_can_not_get;
        public GameObject gray_get_yet;

        [HideInInspector]
        public GoldMineAward get_type;

        public UIEventListener.VoidDelegate GetBtnClick
        {
            set { UIEventListener.Get(get_award_btn).onClick = value; }
        }
        public UIEventListener.VoidDelegate GetBtnGrayClick
        {
            set { UIEventListener.Get(gray_can_not_get).onClick = value; }
        }

        public GoldMineGetDiamondRecord gold_mine_get_diamond_record
        {
            get { return GridData as GoldMineGetDiamondRecord; }
        }

        /// <summary>
        /// Any data that is not a GoldMineGetDiamondRecord, including null, hides the row and
        /// returns false.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            if (gold_mine_get_diamond_record == null)
            {
                gameObject.SetActive(false);
                return false;
            }
            gameObject.SetActive(true);
            RefreshAward();
            return true;
        }

        private void RefreshAward()
        {
            icon.SetIcon(gold_mine_get_diamond_record.icon);
            // The level shows as the number followed by the Text.level suffix.
            need_level.text = gold_mine_get_diamond_record.need_level.ToString() + Text.level;
            give_diamond_num.text = gold_mine_get_diamond_record.can_get_diamond_num.ToString();
            // The claim button shows for cant_set (can_get_now, which adds its red point) and
            // can_get_tomorrow; the two others have their own marker.
            get_award_btn.SetActive(get_type == GoldMineAward.cant_set || get_type == GoldMineAward.can_get_tomorrow);
            // Each of these three markers is tied to exactly one get_type value, so at most one of
            // them shows at a time.
            can_get_red.SetActive(get_type == GoldMineAward.can_get_now);
            gray_can_not_get.SetActive(get_type == GoldMineAward.can_not_get);
            gray_get_yet.SetActive(get_type == GoldMineAward.get_yet);
        }
    }
}
