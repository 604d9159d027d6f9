/*
 * Drives a panel where the player spends five kinds of experience props on one hero. Open binds
 * the hero and reload fills each prop slot from the bag. A click on a slot uses one item, and
 * holding a slot keeps using items in steps on the client. During a hold, FakeUse adds experience
 * locally and counts the items in cache_use_cnt_, with CheckUseExpPropIsOverflow checking each
 * step, and ConfirmUse then sends one use request with that count. The use-all button instead
 * works out how many of each prop fit and sends one batch request.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using DorneLix;
using DorneLix.Table;

namespace DorneLix.UI
{
	internal sealed class LineUpHeroUpgradePanel: Panel
	{
		public UIButton script_btn_back;
		public UIButton script_btn_user_prop;
		public List<GridItemProp> script_list_grid_item_prop;
		public List<Transform> script_grid_prop_holder;
		public Transform tf_hero_pos;
		public UILabel lb_hero_level;
		public UISlider slider;
		public UILabel lb_slider_value;

		private PropItemAdapter user_grid_adapter;
		private UserHero use_grid_hero_;
		private GridHero grid_hero;
		/// <summary>
		/// Items used locally during the current press but not yet sent; reload subtracts it from
		/// bag counts, and ConfirmUse sends it and resets it to zero.
		/// </summary>
		private int cache_use_cnt_ = 0;
		/// <summary>
		/// Bag count of the pressed prop when the press began; FakeUse stops consuming once
		/// cache_use_cnt_ reaches it.
		/// </summary>
		private int cache_total_cnt_ = 0;
		/// <summary>
		/// Reset on each press-down so ConfirmUse sends at most one request per press, even when
		/// both the release and a popup button reach it.
		/// </summary>
		private bool has_send_use_ = false;
		/// <summary>
		/// Player level, used as the cap passed to IncExp and compared in BatchUseExpProp; it is
		/// captured at setup and refreshed in CheckUseExpPropIsOverflow.
		/// </summary>
		private int level_limit = -1;
		/// <summary>
		/// True once FakeUse has run for the current press, which makes ConfirmUse send
		/// cache_use_cnt_ instead of a single item.
		/// </summary>
		private bool long_press_mode_;
		/// <summary>
		/// Slot i always shows prop_id_array[i], and the use-all loop walks the array in this
		/// order.
		/// </summary>
		private int[] prop_id_array = new int[] { 4411001,	4411002, 4411003, 4411004, 4411005 };
		private List<uint> prop_id_list = new List<uint>();
		private List<uint> prop_count_list = new List<uint>();
		
		public LineUpHeroUpgradePanel()
			: base()
		{
		}

		protected override void OnLoadRes()
		{
			//Resource资源初始化
			AddLoadRes("Prefabs_UI/Common/grid_item_prop", ResourceManager.AssetType.UI);
			AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			GameObject grid_item_prop_prefab = GetLoadRes("Prefabs_UI/Common/grid_item_prop") as GameObject;
			GameObject grid_hero_prefab = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;

			//初始化5个用户金币道具
			for (int i = 0;i < script_grid_prop_holder.Count;i++)
			{
				// Creates one prop grid per holder at 0.8 scale; reload and OnAddAllExpButtonClick
				// then index these grids with the same index as prop_id_array.
				script_list_grid_item_prop.Add(UICommon.InstantiatePrefabGameObjectComponent<GridItemProp>(grid_item_prop_prefab, script_grid_prop_holder[i], 0.8f));
			}

			grid_hero = UICommon.InstantiatePrefabGameObjectComponent<GridHero>(grid_hero_prefab, tf_hero_pos, 0.75f);

			UIEventListener.Get(script_btn_user_prop.gameObject).onClick += OnAddAllExpButtonClick;
			UIEventListener.Get(script_btn_back.gameObject).onClick += OnCloseButtonClick;

			// Taken only at setup, so a player level change shows up here only after
			// CheckUseExpPropIsOverflow runs.
			level_limit = UserManager.Instance.DynamicInfo.level;
		}

		/// <summary>
		/// 使用相似的经验道具按钮
		/// </summary>
		/// <param name="go"></param>
		private void OnAddSimilarExpButtonClick(GameObject go)
		{
			if (go == null)
			{
				return;
			}

			// The handler gets the icon object, so the slot's adapter comes from the GridItemProp
			// parent.
			PropItemAdapter adapter = go.GetComponentInParent<GridItemProp>().PropItemData;
			if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
			{
				return;
			}

			UserHero hero = use_grid_hero_;
			if (hero == null || !hero.IsActive)
			{
				return;
			}
			// cache_total_cnt_ is only set on a press-down, so a click with no owned items, or
			// before any press, stops here.
			if (cache_total_cnt_ == 0)
			{
				return;
			}
			
			int max_exp = 0;
			// A zero result means the hero can take no more experience, and the else branch only
			// tells the player whether the hero has hit its own max level or the player-level cap.
			int next_level_require_exp = ItemManager.Instance.GetHeroNeedExp(use_grid_hero_, ref max_exp);
			
			if (next_level_require_exp != 0)
			{
				user_grid_adapter = go.GetComponentInParent<GridItemProp>().PropItemData;
				if (user_grid_adapter != null && user_grid_adapter.Valid && (!user_grid_adapter.Info.remove_flag))
				{
					// The overflow check also does the sending: for a normal click,
					// long_press_mode_ is false, so it calls ConfirmUse and one item is used.
					CheckUseExpPropIsOverflow(user_grid_adapter);
				}
			}
			else
			{
				if (use_grid_hero_.RawInfo.level == use_grid_hero_.MaxLevel && ItemManager.Instance.GetHeroNeedExp(use_grid_hero_, ref max_exp) == 0)
				{
					UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS014")));
					return;
				}
				UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS013")));
				return;
			}

		}

		/// <summary>
		/// 一次性使用所有的经验道具
		/// </summary>
		/// <param name="go"></param>
		public void OnAddAllExpButtonClick(GameObject go)
		{
			//检查参数是否正确
			if (use_grid_hero_ == null || !use_grid_hero_.IsActive)
			{
				return;
			}

			int use_cup = 0;
			List<uint> prop_ids = new List<uint>();
			List<uint> prop_counts = new List<uint>();
			
			int max_exp = 0;
			int next_level_require_exp = ItemManager.Instance.GetHeroNeedExp(use_grid_hero_, ref max_exp);

			// Max level with no experience needed gives the max-level notice, while zero needed
			// below max level means the player-level cap.
			if (use_grid_hero_.RawInfo.level == use_grid_hero_.MaxLevel && next_level_require_exp == 0)
			{
				UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS014")));
				return;
			}
			else
			{
				if (next_level_require_exp == 0)
				{
					UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS013")));
					return;
				}
			}

			int temp_need_exp = 0;
			for (int i = 0; i < prop_id_array.Length; i++)
			{
				user_grid_adapter = script_list_grid_item_prop[i].PropItemData;
				if (user_grid_adapter == null || !user_grid_adapter.Valid)
				{
					continue;
				}

				// Experience per item is the first parameter of the prop record; the count comes
				// from the whole bag, not from the displayed stack.
				int prop_exp = user_grid_adapter.Record.use_gen_param[0].cnt;
				int total_cnt = ItemManager.Instance.GetPropItemCountByID(prop_id_array[i]);
				if (total_cnt == 0)
				{
					continue;
				}

				// Adds one item at a time until the running total, carried across all props, goes
				// past temp_need_exp. For example, with 100 exp per item, five owned and
				// temp_need_exp 250, it stops at j = 3 and sends the earlier stacks in full plus
				// three of this prop.
				for (int j = 1; j <= total_cnt; j++)
				{
					//以此使用一个道具后的总经验
					use_cup += prop_exp;
					ItemManager.Instance.GetHeroNeedExp(use_grid_hero_, ref temp_need_exp);
					if (temp_need_exp < use_cup)
					{
						// If the hero is already at the player's level, the extra experience would
						// be wasted, so nothing is sent.
						int temp_limit = UserManager.Instance.DynamicInfo.level;
						if (temp_limit == use_grid_hero_.RawInfo.level)
						{
							UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS013")));
							return;
						}

						prop_ids.Add((uint)prop_id_array[i]);
						prop_counts.Add((uint)j);
						BatchUseExpProp(prop_ids, prop_counts);
						return;
					}
				}
				
				// Runs when every owned item fits, so the whole stack joins the batch and the loop
				// moves on to the next prop.
				if(total_cnt != 0)
				{
					prop_ids.Add((uint)prop_id_array[i]);
					prop_counts.Add((uint)total_cnt);
				}
			}

			// Reached when no prop went past the need; if nothing was owned the lists are empty,
			// and BatchUseExpProp opens the shortage panel instead.
			BatchUseExpProp(prop_ids, prop_counts);
		}


		public void Open(UserHero use_grid_hero)
		{
			if (use_grid_hero == null)
			{
				return;
			}

			Show = true;
			// The hero must be set before BindHeroData and reload, because both read
			// use_grid_hero_.
			use_grid_hero_ = use_grid_hero;
			BindHeroData();
			reload();
		}

		/// <summary>
		/// 刷新经验界面
		/// </summary>
		public void reload()
		{
			for (int i = 0; i < script_list_grid_item_prop.Count; i++)
			{
				PropItemAdapter adapter = null;
				script_list_grid_item_prop[i].DisplayPlus = false;

				// Picks the bag entry with the largest overlap for this prop id, so the slot shows
				// the biggest stack.
				foreach (PropItemAdapter it in ItemManager.Instance.Props.Values)
				{
					if (it == null || !it.Valid || it.Info.remove_flag)
					{
						continue;
					}
				
					if (it.Record.id == prop_id_array[i])
					{
						if (adapter == null)
						{
							adapter = it;
						}
						else if (it.Info.overlap > adapter.Info.overlap)
						{
							adapter = it;
						}
					}
				}

				//如果没有该道具则新建一个
				if (adapter == null)
				{
					// Adds a zero-count placeholder with the table record, so that a prop the
					// player lacks still shows as an icon in red with an add sprite.
					proto.PropItemInfo info = new proto.PropItemInfo();

					info.grid_index = System.UInt32.MaxValue;
					info.prop_item_id = prop_id_array[i];
					info.remove_flag = false;
					info.timeout = 0;
					info.overlap = 0;
					adapter = new PropItemAdapter(info, TableManager.Instance.prop_item_.GetRecord(prop_id_array[i]));
				}

				// Subtracting items already used in the current press keeps the plus marker right
				// during a hold; the marker shows when more items exist than the displayed stack
				// holds.
				int item_count = ItemManager.Instance.GetPropItemCountByID(adapter.Record.id) - cache_use_cnt_;
				
				if (item_count > adapter.Info.overlap)
				{
					script_list_grid_item_prop[i].DisplayPlus = true;
				}

				script_list_grid_item_prop[i].DisplayOne = true;
				script_list_grid_item_prop[i].BindData(adapter);
				script_list_grid_item_prop[i].DisplayAddSprite = adapter.Info.overlap <= 0;
				// Click and press handlers are set again on each reload, so each slot keeps one
				// handler of each kind.
				script_list_grid_item_prop[i].IconClick = OnAddSimilarExpButtonClick;
				script_list_grid_item_prop[i].IconPress = OnUseExpProp;

				script_list_grid_item_prop[i].script_overlap_label.color = adapter.Info.overlap > 0 ? Color.white : Color.red;
			}
			
			SetSliderValue();
			GuideManager.Instance.GuideResumeCheck(this.GetType().Name, new List<int>(), false);
		}

		private void ConfirmUse()
		{
			Debug.Log("Stop FakeUse");
			// Stops the repeating local use before sending, so no more FakeUse steps count items
			// after the request has gone.
			CancelInvoke("FakeUse");
			if (!has_send_use_)
			{
				has_send_use_ = true;

				// For example, after a hold that used four items locally, four are sent; a plain
				// click sends exactly one.
				uint use_count = long_press_mode_ ? (uint)cache_use_cnt_ : 1;

				// A hold that was cancelled before any item counted leaves cache_use_cnt_ at 0, so
				// no request is sent.
				if (use_count > 0 && null != user_grid_adapter)
				{
					List<uint> up_id_list = new List<uint>();
					up_id_list.Add((uint)user_grid_adapter.Record.id);

					List<int> hero_id_list = new List<int>();
					hero_id_list.Add(use_grid_hero_.heroRecord.id);
					ItemManager.Send_MSG_CS_PropItemOperByID(proto.PropItemOperType.PIOT_USE, up_id_list, use_count, hero_id_list);
					cache_use_cnt_ = 0;
				}
			}
		}

		/// <summary>
		/// 绑定英雄数据
		/// </summary>
		private void BindHeroData()
		{
			grid_hero.BindData(use_grid_hero_);

			grid_hero.DisplayStar = false;
			grid_hero.IsSoul = false;
		}

		/// <summary>
		/// 设置slider的值
		/// </summary>
		public void SetSliderValue()
		{
			table.HeroRecord rec = use_grid_hero_.heroRecord;
			if (rec == null)
			{
				return;
			}

			// The level row is found from the hero's level-up config id and its current level;
			// max_exp is the bar's full value at that level.
			table.HeroLevelRecord hero_level_rec = TableManager.Instance.hero_level_.GetRecord(
				TableMetaInfo.HeroLevelMeta.get_map_key(rec.levelup_conf_id, use_grid_hero_.RawInfo.level));

			if (hero_level_rec == null)
			{
				return;
			}

			if (hero_level_rec != null && hero_level_rec.max_exp > 0)
			{
				// For example, exp 150 and max_exp 600 give a slider value of 0.25 and the label
				// "150/600".
				this.slider.value = (float)use_grid_hero_.RawInfo.exp / (float)hero_level_rec.max_exp;
				lb_slider_value.text = string.Format("{0}/{1}", use_grid_hero_.RawInfo.exp, hero_level_rec.max_exp);
			}
			else
			{
				slider.value = 0f;
				lb_slider_value.text = string.Empty;
			}

			lb_hero_level.text = string.Format(Locale.Text.s_LevelString, use_grid_hero_.RawInfo.level);

		}

		/// <summary>
		/// 批量使用经验道具
		/// </summary>
		/// <param name="ids"></param>
		/// <param name="use_count"></param>
		private void BatchUseExpProp(List<uint> ids, List<uint> use_count)
		{
			//把英雄信息传送过去
			if (ids.Count != 0 && use_count.Count != 0)
			{
				ItemManager.Send_MSG_CS_ExpUse((uint)use_grid_hero_.heroRecord.id, ids, use_count);
			}
			else
			{
				// An empty batch means no prop was owned, and the shortage panel points to
				// prop_id_array[2] when level_limit is below the global G_EXPERIENCE_LIMIT_LEVEL,
				// or to prop_id_array[4] otherwise.
				int level_limit_rev = TableManager.Instance.GetGlobalInt("G_EXPERIENCE_LIMIT_LEVEL", 0);
				bool is_vip_limit = (level_limit < level_limit_rev);
				UIManager.Instance.OpenNeedNotEnoughPanel(prop_id_array[is_vip_limit ? 2 : 4],
				table.AwardType.AT_PROP_ITEM, 0);
			}
		}

		private bool CheckUseExpPropIsOverflow(PropItemAdapter adapter)
		{
			if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
			{
				return false;
			}

			UserHero hero = use_grid_hero_;
			if (hero == null || !hero.IsActive)
			{
				return false;
			}
			// Refreshing level_limit here keeps the IncExp cap in FakeUse in step with the
			// player's current level.
			int cache_level_limit = UserManager.Instance.DynamicInfo.level;
			if (cache_level_limit != level_limit)
			{
				level_limit = cache_level_limit;
			}

			int total_cnt = ItemManager.Instance.GetPropItemCountByID(adapter.Record.id);
			int max_exp = 0;
			int next_level_require_exp = ItemManager.Instance.GetHeroNeedExp(use_grid_hero_, ref max_exp);

			if (total_cnt > 0)
			{
				// Checks are ordered: the player-level cap first, then the hero max level, then
				// quality 0 props, which are used without any overflow check.
				if (use_grid_hero_.RawInfo.level >= cache_level_limit)
				{
					UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS013")));
				}
				else if (use_grid_hero_.RawInfo.level >= use_grid_hero_.MaxLevel)
				{
					UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS014")));
				}
				else if (adapter.Record.quality == 0)//using coin ,don't alert
				{
					if (!long_press_mode_)
					{
						ConfirmUse();
					}
				}
				else
				{
					int exp = adapter.Record.use_gen_param[0].cnt;
					// One item would give more than the next level needs. This opens a popup with
					// continue and keep buttons, stops the repeating use and returns true so
					// FakeUse adds no more.
					if (exp > next_level_require_exp)
					{
						if (next_level_require_exp != 0)
						{
							// Clearing long_press_mode_ makes the release of the press only cancel
							// FakeUse, which leaves the send to the popup buttons.
							long_press_mode_ = false;
							List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
							btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.continue_use, OnConfirmUse));
							btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.keep_prop, OnCancelButtonClick));

							UIManager.Instance.PopupWindow(null,
							string.Format(StringTable.getValue("D_BAG_TIPS028"), adapter.Name),
							btns, false, null);
						}
						else
						{
							UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS013")));
						}

						CancelInvoke("FakeUse");
						return true;
					}
					else
					{
						if (!long_press_mode_)
						{
							ConfirmUse();
						}
					}
				}
			}
			else
			{
				UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS016"), adapter.Name));
			}

			// Runs after the branches above, so a hero that needs no experience still makes
			// FakeUse stop, after a notice.
			if (next_level_require_exp == 0)
			{
				UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS013")));
				return true;
			}

			return false;
		}

		private void OnSureUseExpProp(GameObject go)
		{
			// Sends whatever ids and counts prop_id_list and prop_count_list hold, through the
			// same batch path as the use-all button.
			BatchUseExpProp(prop_id_list, prop_count_list);
		}

		private void OnCancelUseExpProp(GameObject go)
		{

		}

		//道具溢出确认使用
		private void OnConfirmUse(GameObject go)
		{
			long_press_mode_ = true;

			// Counts the overflowing item as well. For example, three items used during a hold and
			// then continue sends four; keep sends the three.
			++cache_use_cnt_;
			ConfirmUse();
		}

		//道具溢出取消使用
		private void OnCancelButtonClick(GameObject go)
		{
			long_press_mode_ = true;

			ConfirmUse();
		}
		/// <summary>
		/// 当使用钱包经验道具时候
		/// </summary>
		/// <param name="go"></param>
		/// <param name="state"></param>
		private void OnUseExpProp(GameObject go, bool state)
		{
			Debug.LogWarning("on presssss" + state);
			if (go == null)
			{
				return;
			}
			user_grid_adapter = go.GetComponentInParent<GridItemProp>().PropItemData;
			UserHero hero = use_grid_hero_;
			if (hero == null)
			{
				return;
			}

			if (!hero.IsActive)
			{
				return;
			}
			table.HeroRecord rec = use_grid_hero_.heroRecord;
			if (rec == null)
			{
				return;
			}

			//用长按方式确定
			if (state)
			{
				// Press-down starts a new press: it resets the counters and the send guard and
				// records the current bag count for the FakeUse limit.
				cache_use_cnt_ = 0;
				cache_total_cnt_ = ItemManager.Instance.GetPropItemCountByID(user_grid_adapter.Record.id);

				long_press_mode_ = false;
				has_send_use_ = false;

				if (cache_total_cnt_ > 0)
				{
					if (UserManager.Instance.DynamicInfo.level == hero.RawInfo.level)
					{
						if (IsInvoking("FakeUse"))
						{
							CancelInvoke("FakeUse");
						}
						UIManager.Instance.Notice(string.Format(StringTable.getValue("D_BAG_TIPS013")));
					}
					else
					{

						Debug.Log("Invoke FakeUse");
						//每0.1秒使用一次经验道具
						InvokeRepeating("FakeUse", 0.2f, 0.1f);
					}
				}
				else 
				{
					UIManager.Instance.OpenNeedNotEnoughPanel(user_grid_adapter.Record.id, table.AwardType.AT_PROP_ITEM, 0);
				}
			}
			else
			{
				// On release after at least one FakeUse step, the accumulated count is sent;
				// otherwise the pending repeat is just cancelled.
				if (long_press_mode_)
				{
					ConfirmUse();
				}
				else
				{
					CancelInvoke("FakeUse");
					Debug.Log("Canel Invoke FakeUse");
				}
		    }
        }

		private void FakeUse()
		{
			if (user_grid_adapter == null || cache_use_cnt_ >= cache_total_cnt_)
			{
				return;
			}
			UserHero hero = use_grid_hero_;
			if (!hero.IsActive)
			{
				return;
			}
			table.HeroRecord rec = use_grid_hero_.heroRecord;
			if (rec == null)
			{
				return;
			}

			// Only props with use_gen_type 3 and exactly one positive parameter can be used step
			// by step; the repeat keeps running but does nothing for other props.
			if (user_grid_adapter.Record.use_gen_type != 3)
			{
				return;
			}
			int use_gen_param_list_count = user_grid_adapter.Record.use_gen_param.Count;
			if (use_gen_param_list_count != 1)
			{
				return;
			}
			int exp = user_grid_adapter.Record.use_gen_param[0].cnt;
			if (exp <= 0)
			{
				return;
			}
			long_press_mode_ = true;

			//校验是否溢出
			bool over = CheckUseExpPropIsOverflow(user_grid_adapter);
			if (over)
			{
				return;
			}

			// Experience is added on the client with level_limit as the cap, so the bar moves
			// during the hold before the server request goes out.
			hero.IncExp(exp, level_limit, false);

			// Once the unused items fit inside the displayed stack, its overlap is lowered, so the
			// shown stack shrinks in step with the hold.
			if (cache_total_cnt_ - cache_use_cnt_ <= user_grid_adapter.Info.overlap)
			{
				user_grid_adapter.Info.overlap -= 1; //防止界面数据不同步
			}

			++cache_use_cnt_;
			reload();
		}
		protected override void OnInvisible()
		{
			base.OnInvisible();

			if (UIManager.Instance.IsPanelVisible<RewardControlPanel>())
			{
				UIManager.Instance.GetPanel<RewardControlPanel>(null).Show = false;
			}

			if (UIManager.Instance.IsPanelVisible<LineUpComparePanel>())
			{
				UIManager.Instance.GetPanel<LineUpComparePanel>(null).FreshIdleHerosData();
			}

			// Clearing the hero makes the handlers that null-check it return early until Open sets
			// a hero again.
			use_grid_hero_ = null;
		}

		private void OnCloseButtonClick(GameObject go)
		{
			Show = false;
		}
	}
}
