/*
 * Slot components for the prestige screens: a military rank row, an exchange shop cell, a
 * per-force gift package row and a per-level exchange preview. Each one receives its data through
 * BindData from a grid owner, reads prestige state from PrestigeManager and records from
 * TableManager, and fills labels and sprites. The exchange cell and package row build their award
 * icons from a template in SetupPrefabGameObject, which must run before BindData, since BindData
 * uses those icons. Button clicks check some limits locally and then send a request message; the
 * screen itself does not change on send.
 */
using System;
using System.Collections.Generic;
using System.Text;
using proto;
using UnityEngine;
using DorneLix.Network;
using DorneLix.Locale;
using DorneLix.TableMetaInfo;
using table;
using HeroRace = proto.HeroRace;

namespace DorneLix.UI
{
	/// <summary>
	/// One rank row, grayed out until world prestige reaches the rank's minimum and framed while
	/// prestige lies in the rank's range.
	/// </summary>
	internal class SlotPresitgeMilitaryRankItem : SlotTypeBase
	{
        /// <summary>
        /// Holds the whole rank list plus this row's position, so the row can total bonuses over
        /// earlier ranks.
        /// </summary>
        public class RankData
        {
            public List<PrestigeRankRecord> recordList_;
            public int record_index;
        }

		public UILabel lb_rank;
		public UILabel lb_max_num;
        public UILabel lb_max_num_desc;
		public UISprite sp_badge;
		public UISprite sp_bg;
		public UILabel lb_attr_;
        public UISprite[] sp_stars;
		public GameObject obj_bg_frame;

        /// <summary>
        /// Indexes the list directly, so a record_index outside the list throws instead of
        /// returning null.
        /// </summary>
        private PrestigeRankRecord Record { get { return Data.recordList_[Data.record_index]; } }
        private RankData Data { get { return GridData as RankData; } }

		/// <summary>
		/// Always reports success, even when the record is null and nothing is refreshed.
		/// </summary>
		public override bool BindData(object grid_data)
		{
			GridData = grid_data;

            if (Record != null)
            {
                Refresh();
            }
			
			return true;
		}

		private void Refresh()
		{
            int prestige = PrestigeManager.Instance.WorldPrestige;

            bool bActivited = (prestige >= Record.prestige_min);
            if (!bActivited)
            {
                lb_rank.color = Color.gray;
                lb_max_num.color = Color.gray;
                lb_attr_.color = Color.gray;
                lb_max_num_desc.color = Color.gray;
                for (int i = 0; i < sp_stars.Length; ++i )
                {
                    sp_stars[i].color = Color.gray;
                }
            }
            else if (Record.color.Count >= 3)
            {
                // The table stores 0–255 channel values. Dividing by 255 maps them to Unity's 0–1
                // range, for example (255, 128, 0) becomes (1, 0.502, 0).
                lb_rank.color = new Color(Record.color[0] / (float)255, Record.color[1] / (float)255, Record.color[2] / (float)255);
            }

            lb_max_num.text = Record.prestige_min.ToString();
			lb_rank.text = Table.StringTable.getValue(Record.name);

			
			StringBuilder sb_attribute = new StringBuilder ();
			List<table.PrestigeRankStruct.Hero_attr_add> ptr_co_hero_attr = Record.hero_attr_add;
            
			if(ptr_co_hero_attr.Count == 0)
				sp_stars[1].gameObject.SetActive(false);
			
			// The frame marks the current rank: the minimum counts as inside the range, the
			// maximum does not.
			if(prestige >= Record.prestige_min && prestige < Record.prestige_max)
				obj_bg_frame.SetActive(true);
			else
				obj_bg_frame.SetActive(false);

			// Active rows use brown and green markup colors, while inactive rows use white so they
			// read as grayed.
			sb_attribute.AppendFormat (Locale.Text.prestige_rank_desc, !bActivited ? Locale.Text.colorWhrite : Locale.Text.colorBrown);
			for (int i = 0; i < ptr_co_hero_attr.Count; i++) 
            {
                if(i > 0)
                    sb_attribute.AppendFormat("[{0}],[-]", !bActivited ? Locale.Text.colorWhrite : Locale.Text.colorBrown);

                // A negative attribute id stands for a bonus to all attributes. Other ids index
                // the localized attribute-name array, so an id past its end would throw. An add
                // type of 1 appends "%".
                if (ptr_co_hero_attr[i].id < 0)
                {
                    sb_attribute.AppendFormat(Locale.Text.prestige_rank_attr_all,
                                                     !bActivited ? Locale.Text.colorWhrite : Locale.Text.colorBrown,
                                                     !bActivited ? Locale.Text.colorWhrite : Locale.Text.colorGreen,
                                                     ptr_co_hero_attr[i].value,
                                                     Record.hero_attr_add_type == 1 ? "%" : string.Empty);
                }
                else
                {
                    sb_attribute.AppendFormat(Locale.Text.prestige_rank_attr,
                                                      !bActivited ? Locale.Text.colorWhrite : Locale.Text.colorBrown,
                                                      Locale.Text.basic_property_up_names[ptr_co_hero_attr[i].id],
                                                      !bActivited ? Locale.Text.colorWhrite : Locale.Text.colorGreen,
                                                      ptr_co_hero_attr[i].value,
                                                      Record.hero_attr_add_type == 1 ? "%" : string.Empty);
                }

                
			}

			// Cumulative bonus: sums every value of list entries from position 0 up to the
			// position equal to Record.id. Example: Record.id 2 with value lists [5], [3, 2], [4]
			// gives 14.
			if (prestige >= Record.prestige_min) {
				float num = 0.0f;
				for(int i = 0; i < Data.recordList_.Count;i++)
				{
					if(i > Record.id)
						break;
					List<table.PrestigeRankStruct.Hero_attr_add> ptr_co_hero_attr1 = Data.recordList_[i].hero_attr_add;
					for (int j = 0; j < ptr_co_hero_attr1.Count; j++) {
						num += ptr_co_hero_attr1[j].value;
					}
				}
				sb_attribute.AppendFormat(Locale.Text.prestige_rank_add_count,Locale.Text.colorBrown,num);
			}
			lb_attr_.text = sb_attribute.ToString ();
			
			sp_badge.spriteName = Record.icon;
			
			gameObject.SetActive (true);
		}
	}

    /// <summary>
    /// A prestige exchange cell. An award type of -1 marks a locked cell with no item.
    /// </summary>
    class SlotPrestigeDawnMeettingItem : SlotTypeBase
    {
        public class PrestigeDawnMeettingItemData
        {
            public int award_type;
            public int id;
            public int item_num;
            public int presitge_cost;
            public bool ifExchaged;
            public int grid_index;
        }

        public Transform tf_item_pos_;
        public GameObject obj_lock;
        public GameObject obj_exchange_btn;
        public GameObject obj_had_exchanged;
        public UILabel lb_prestige_num;
        public UILabel lb_name;
        public GameObject obj_cost_prestige;

        /// <summary>
        /// Created once in SetupPrefabGameObject and rebound on every BindData.
        /// </summary>
        GridAward grid_award_;
        int _grid_index;

        /// <summary>
        /// Must run once before the first BindData. It also wires the exchange and lock clicks.
        /// </summary>
        public void SetupPrefabGameObject(GameObject grid_award)
        {
            UIEventListener.Get(obj_exchange_btn).onClick = OnExchangeClick;
            UIEventListener.Get(obj_lock).onClick = OnLockClick;

            grid_award_ = UICommon.InstantiatePrefabToHolder(grid_award, tf_item_pos_).GetComponent<GridAward>();
            grid_award_.SetDetailClick();
            grid_award_.LoadIconSync = true;
        }

        /// <summary>
        /// Data must be a PrestigeDawnMeettingItemData; any other object makes item_data null and
        /// the next line throws.
        /// </summary>
        public override bool BindData(object data)
        {
            PrestigeDawnMeettingItemData item_data = data as PrestigeDawnMeettingItemData;
            this._grid_index = item_data.grid_index;
            int id = item_data.id;
            int item_num = item_data.item_num;
            int presitge_cost = item_data.presitge_cost;
            bool ifExchaged = item_data.ifExchaged;
            int award_type = item_data.award_type;

            // Locked cells hide the item and its cost and show only the lock, which responds to
            // clicks with a notice.
            tf_item_pos_.gameObject.SetActive(award_type != -1);
            obj_lock.SetActive(award_type == -1);
            obj_cost_prestige.SetActive(award_type != -1);

            obj_exchange_btn.SetActive(!ifExchaged);
            obj_had_exchanged.SetActive(ifExchaged);

            lb_prestige_num.text = presitge_cost.ToString();
            lb_name.text = UICommon.GetAwardName(award_type,id);

            // A failed icon bind returns false before the cell is activated, although the labels
            // above are already updated.
            if (grid_award_.BindData(new GridAward.AwardInfo(award_type, id, item_num)) == false)
            {
                return false;
            }

            gameObject.SetActive(true);
            return true;
        }

        public void GetExchangeItem()
        {
            obj_exchange_btn.SetActive(false);
            obj_had_exchanged.SetActive(true);
        }

        public void OnExchangeClick(GameObject go)
        {
            // Remaining exchanges are the global limit (0 when the key is absent) minus those
            // already used, for example 5 - 5 = 0, which shows the out-of-times notice. After
            // that, the cost is parsed back from the price label and compared with current
            // prestige.
            int exchange_max_times = TableManager.Instance.GetGlobalInt("G_PRESTIGE_EXCHANGE_TIMES", 0);
            if (exchange_max_times - PrestigeManager.Instance.ExchangeTimes <= 0)
            {
                UIManager.Instance.Notice(DorneLix.Locale.Text.prestige_exchange_time_out);
                return;
            }
            else if (Int32.Parse(lb_prestige_num.text) > PrestigeManager.Instance.Prestige)
            {
                UIManager.Instance.Notice(Locale.Text.prestige_lack);
                return;
            }

            // Only the cell's grid index is sent, and the buttons are left unchanged.
            // GetExchangeItem switches the cell to its exchanged state.
            MSG_CS_PrestigeExchangeGet mess = new MSG_CS_PrestigeExchangeGet();
            mess.grid_index = this._grid_index;
            NetworkManager.Instance.SendMessage(mess);
        }

        public void OnLockClick(GameObject go)
        {
            UIManager.Instance.Notice(DorneLix.Locale.Text.prestige_exchange_fresh);
        }

        public void OnIconClick(GameObject go)
        {
            // Expects go to carry a GridAward component and opens the detail view for its award.
            GridAward.AwardInfo info = go.GetComponent<GridAward>().AwardData;
            UICommon.AwardClickDetail(info.type, info.id);
        }


    }

    /// <summary>
    /// One gift row for a force and prestige level. It shows up to ITEM_COUNT awards and a claim
    /// button once the force has reached that level.
    /// </summary>
    class SlotPrestigePackageItem : SlotTypeBase
    {
        /// <summary>
        /// The fixed number of award cells per row. A gift with more awards shows only the first
        /// four.
        /// </summary>
        const int ITEM_COUNT = 4;
        public Transform tf_grid_;
        public UILabel lb_force;
        public UILabel lb_prestige_level;
        public GameObject obj_get_reward_btn;
        public GameObject obj_not_to_get;
        public UIWidget script_widget_bg_;
        public UILabel[] lb_awards_name;
        public UILabel lb_need_;

        public PrestigeForceLevelRecord ForceLevelRecord
        {
            get { return GridData as PrestigeForceLevelRecord; }
        }

        /// <summary>
        /// Filled by SetupPrefabGameObject, which must run before BindData.
        /// </summary>
        GridAward[] slot_reward_item_ = new GridAward[ITEM_COUNT]; 

        public override UIWidget ElementBG
        {
            get { return script_widget_bg_; }
        }

        /// <summary>
        /// The claim button handler is set here once, and award cells are created for all four
        /// positions.
        /// </summary>
        public void SetupPrefabGameObject(GameObject objTemplate)
        {
            UIEventListener.Get(obj_get_reward_btn).onClick =
                (GameObject go) =>
                {
                    GetRewardClick();
                };

            for (int i = 0; i < ITEM_COUNT; i++)
            {
                slot_reward_item_[i] = UICommon.InstantiatePrefabToHolder(objTemplate, tf_grid_).GetComponent<GridAward>();
                slot_reward_item_[i].LoadIconSync = true;
            }
        }

        /// <summary>
        /// The force and level values index the localized name arrays directly. A missing gift or
        /// level record makes this return false before the row is activated.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            
            if (ForceLevelRecord == null)
                return false;

            lb_force.text = Locale.Text.prestige_force[ForceLevelRecord.force];
            lb_prestige_level.text = Locale.Text.prestige_level[ForceLevelRecord.level];


            PrestigeGiftRecord gift = TableManager.Instance.prestige_gift_.GetRecord(ForceLevelRecord.gift_id);
            if (gift == null)
                return false;

            for (int i = 0; i < ITEM_COUNT; i++)
            {
                // Unused cells are bound with award type -1 and their name labels are hidden, so
                // they display empty rather than stale awards.
                if (i < gift.award.Count)
                {
                    slot_reward_item_[i].BindData(new GridAward.AwardInfo(gift.award[i].type, gift.award[i].id, gift.award[i].num));
                    lb_awards_name[i].gameObject.SetActive(true);
                    lb_awards_name[i].text = UICommon.GetAwardName(gift.award[i].type, gift.award[i].id);
                    UICommon.SetName(slot_reward_item_[i], lb_awards_name[i]);
                }
                else
                {
                    slot_reward_item_[i].BindData(new GridAward.AwardInfo(-1, 0, 0));
                    lb_awards_name[i].gameObject.SetActive(false);
                }
            }

            // The button shows when the force's current level is at or above this row's level.
            // Otherwise the not-reached marker and the prestige requirement are shown.
            obj_get_reward_btn.SetActive(PrestigeManager.Instance.GetForceInfo((HeroRace)ForceLevelRecord.force).LevelID >= ForceLevelRecord.level);
            obj_not_to_get.SetActive(PrestigeManager.Instance.GetForceInfo((HeroRace)ForceLevelRecord.force).LevelID < ForceLevelRecord.level);
            PrestigeLevelRecord prestige_level_record = TableManager.Instance.prestige_level_.GetRecord(ForceLevelRecord.level);
            if (prestige_level_record == null) return false;
            lb_need_.text = string.Format(Locale.Text.prestige_force_need_num,prestige_level_record.prestige_min);
            lb_need_.gameObject.SetActive(PrestigeManager.Instance.GetForceInfo((HeroRace)ForceLevelRecord.force).LevelID < ForceLevelRecord.level);
            gameObject.SetActive(true);
         
            
            return true;
        }

        /// <summary>
        /// Sends the row's force and level; the claim result is handled elsewhere.
        /// </summary>
        public void GetRewardClick()
        {
            if (ForceLevelRecord == null)
                return;

            MSG_CS_PrestigeGiftGet mess = new MSG_CS_PrestigeGiftGet();
            mess.force = ForceLevelRecord.force;
            mess.level = ForceLevelRecord.level;
            NetworkManager.Instance.SendMessage(mess);
        }
    }

    /// <summary>
    /// A preview of the exchange items that a force unlocks at one prestige level, listing only
    /// items that are new compared with the level below.
    /// </summary>
    public class SlotPrestigePreviewItem : SlotTypeBase
    {
        public GridPreviewCell slot_item;
        public UIGrid gird;
        public UILabel lb_force_level;
        public UILabel lb_need_prestige;
        public UISprite sp_bg;
        public PrestigeForceLevelRecord FLRecord
        {
            get { return GridData as PrestigeForceLevelRecord; }
        }

        public override bool BindData(object data)
        {
            GridData = data;

            if (GridData != null)
            {
                FreshData();

                gameObject.SetActive(true);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Hides all existing cells, then rebinds them in order for each new item and creates more
        /// cells when the grid runs out, so cells beyond the current count stay hidden.
        /// </summary>
        void FreshData()
        {
            // Record for the same force one level lower. When none exists, no items are filtered
            // out.
            PrestigeForceLevelRecord before_record = TableManager.Instance.prestige_force_level_.GetRecord(PrestigeForceLevelMeta.get_map_key(FLRecord.force, FLRecord.level-1));

            List<PrestigeForceLevelStruct.Exchange> list = FLRecord.exchange;

            List<Transform> gridList = gird.GetChildList();
            for (int e = 0; e < gridList.Count; e++)
            {
                gridList[e].gameObject.SetActive(false);
            }
            int index = 0;
            for (int i = 0; i < list.Count; i++)
            {
                PrestigeExchangeItemRecord record = TableManager.Instance.prestige_exchange_item_.GetRecord(list[i].item);
                if (record == null)
                    continue;

                // Items with the same item id and count as one at the previous level are skipped.
                // Missing exchange records are skipped as well.
                if (ConformNewSameAward(before_record, record.item_id, record.item_num))
                    continue;
                else
                {
                    if (index < gridList.Count)
                    {
                        GridPreviewCell temp = gridList[index].GetComponent<GridPreviewCell>();
                        temp.BindData(record);
                        temp.award_.SetDetailClick();
                    }
                    else
                    {

                        GridPreviewCell temp = UICommon.InstantiatePrefabComponent<GridPreviewCell>(slot_item.gameObject, gird.transform);
                        temp.BindData(record);
                        temp.award_.SetDetailClick();
                    }
                    index++;
                }
            }

            // The background grows by one cell height for each row of four cells, rounded up, plus
            // 50. Example: 5 items with cellHeight 100 give 2 × 100 + 50 = 250; 0 items give 50.
            if (index % 4 == 0)
 
            {
                sp_bg.height = (index / 4) * (int)(gird.cellHeight) + 50;
            }
            else
            {
                sp_bg.height = ((index / 4) + 1) * (int)(gird.cellHeight) + 50;
            }

            // Levels above 0 use the "newly added" wording. Level 0 shows only the level name.
            if (FLRecord.level > 0)
            {
                lb_force_level.text = string.Format(Locale.Text.pretige_new_add_preview, Locale.Text.prestige_level[FLRecord.level]);
            }
            else
            {
                lb_force_level.text = Locale.Text.prestige_level[FLRecord.level];
            }
            PrestigeLevelRecord prestige_level_record = TableManager.Instance.prestige_level_.GetRecord(FLRecord.level);
            // A missing level record returns early, so the requirement label and grid layout are
            // not updated.
            if (prestige_level_record == null) return;
            lb_need_prestige.text = string.Format(Locale.Text.s_prestigePreviewShow, prestige_level_record.prestige_min
                                                        ,prestige_level_record.level_require);

            // Repositioning comes after all cells are bound and toggled, so the layout uses the
            // final set of visible children.
            gird.repositionNow = true;
            gird.Reposition();
        }

        /// <summary>
        /// Returns true when the earlier level already offers an exchange whose item record has the
        /// same item id and the same count. A differing count counts as new.
        /// </summary>
        bool ConformNewSameAward(PrestigeForceLevelRecord before_record, int item_id, int num)
        {
            if (before_record == null)
                return false;

            for (int i = 0; i < before_record.exchange.Count; i++)
            {
                PrestigeExchangeItemRecord record = TableManager.Instance.prestige_exchange_item_.GetRecord(before_record.exchange[i].item);
                if (record != null && record.item_id == item_id && record.item_num == num)
                {
                    return true;
                }

            }

            return false;
        }
    }
}
