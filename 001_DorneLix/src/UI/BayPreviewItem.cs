/*
 * One row of the treasure bay preview list, bound to a TreasureBayLevelRecord. BindData stores the
 * record and hides the row if the data is not of that type; otherwise it calls Refresh. Refresh
 * compares the player's level with the use_level of the prop the bay needs. Below that level it
 * shows the locked view and the required level. At or above it, it shows the prop icon, the owned
 * count and one of three buttons: select when the prop is owned, compound when a bag fragment can
 * be compounded into it, and get otherwise. The owning panel assigns the button handlers through
 * the write-only properties.
 */
using UnityEngine;
using table;

namespace DorneLix.UI
{
    public class BayPreviewItem : SlotTypeBase
    {
        public GameObject[] types;
        public UISprite bg_light;
        public UILabel bay_name;
        public GameObject icon_hoder;
        public UILabel item_num;
        public GameObject[] btns;
        public UILabel open_level;
        [HideInInspector]
        public GridAward grid_award_temp;
        private GridAward grid_award;
        /// <summary>
        /// The btns indexes are fixed: 0 is compound, 1 is select and 2 is get; Refresh depends on
        /// the same order.
        /// </summary>
        public UIEventListener.VoidDelegate GoToCompond
        {
            set
            {
                UIEventListener.Get(btns[0]).onClick = value;
            }
        }
        public UIEventListener.VoidDelegate GoToSelect
        {
            set
            {
                UIEventListener.Get(btns[1]).onClick = value;
            }
        }
        public UIEventListener.VoidDelegate GoToGet
        {
            set
            {
                UIEventListener.Get(btns[2]).onClick = value;
            }
        }
        public TreasureBayLevelRecord treasure_bay_level_record
        {
            get
            {
                return GridData as TreasureBayLevelRecord;
            }
        }
        public override bool  BindData(object grid_data)
        {
            GridData = grid_data;

            // When the base Valid check fails, the method returns before the row's visibility is
            // changed.
            if (!Valid)
                return false;

            if (treasure_bay_level_record == null)
            {
                gameObject.SetActive(false);
                return false;
            }
            gameObject.SetActive(true);

            Refresh();

            return true;
        }

        private void Refresh()
        {
            // If the needed prop has no record, the row stays locked and shows open level 0.
            bool b_use_level = false;
            int use_level = 0;
            PropItemRecord record = TableManager.Instance.prop_item_.GetRecord(treasure_bay_level_record.need_prop_id);
            if (record != null)
            {
                b_use_level = UserManager.Instance.DynamicInfo.level >= record.use_level;
                use_level = record.use_level;
            }

            // types[0] holds the unlocked view and types[1] the locked view; exactly one of them
            // is active.
            types[0].gameObject.SetActive(b_use_level);
            types[1].gameObject.SetActive(!b_use_level);

            bg_light.gameObject.SetActive(false);

            if (b_use_level)
            {
                if (grid_award == null)
                {
                    grid_award = UICommon.InstantiatePrefabToHolder(grid_award_temp.gameObject, icon_hoder.transform).GetComponent<GridAward>();
                }
                if (grid_award != null)
                {
                    var dinfo = new GridAward.AwardInfo((int)AwardType.AWARD_TYPE_PROP, treasure_bay_level_record.need_prop_id, 1);
                    if (dinfo != null)
                    {
                        grid_award.BindData(dinfo);
                        grid_award.SetDetailClick();
                        grid_award.SetAwardName(bay_name);
                    }
                }

                // Every button is hidden first so that only the single button chosen below is left
                // visible.
                for (int i = 0; i < btns.Length; ++i)
                    btns[i].gameObject.SetActive(false);

                int count = ItemManager.Instance.GetPropItemCountByID(treasure_bay_level_record.need_prop_id);

                // The requirement is one prop; owning 0 shows "0/1" in red, and owning 3 shows
                // "3/1" in white with the select button.
                item_num.text = count + "/1";
                item_num.color = (count > 0) ? Color.white : ColorConst.label_red;
                if (count > 0)
                {
                    btns[1].gameObject.SetActive(true);
                    bg_light.gameObject.SetActive(true);
                }
                else
                {
                    bool can_comp = false;

                    //view packet first
                    foreach (var packet_item in ItemManager.Instance.Props.Values)
                    {
                        // This scans the bag for usable fragments whose use_gen_param lists the
                        // needed prop and that report CanCompond; the first match ends both loops.
                        if (packet_item != null && packet_item.Valid && !packet_item.Info.remove_flag && packet_item.Record != null && packet_item.IsItemFrag)
                        {
                            for (int c = 0; c < packet_item.Record.use_gen_param.Count; ++c)
                            {
                                if (packet_item.Record.use_gen_param[c].id == treasure_bay_level_record.need_prop_id && packet_item.CanCompond)
                                {
                                    can_comp = true;
                                    break;
                                }
                            }
                            if (can_comp)
                                break;
                        }
                    }

                    if (can_comp)
                    {
                        btns[0].gameObject.SetActive(true);
                    }
                    else
                    {
                        btns[2].gameObject.SetActive(true);
                    }
                }
            }
            else
            {
                open_level.text = string.Format(Locale.Text.open_level, use_level);
            }
        }
    }
}
