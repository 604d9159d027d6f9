/*
 * Keeps the player's bag as a singleton: equipment and prop adapters keyed by grid index, backed
 * by the raw item message held in DataBuilder. parse merges each incoming item message into
 * DataBuilder and replaces the adapters for the grids it carries. It then saves the bag to disk
 * unless the data came from local storage, rebuilds cached flags, counts and refine-material lists
 * in RecalcItemState, and fires the prop and equip UI notifiers. The red-point and count queries
 * read those caches, so they reflect the state as of the last RecalcItemState. The static Send_
 * methods copy their arguments into request messages and hand them to NetworkManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using proto;
using DorneLix.TableMetaInfo;
using DorneLix.Atlas;
using table;

namespace DorneLix
{
	public class ItemManager
	{
		/// <summary>
		/// Created eagerly when the type initializes, so Instance is never null.
		/// </summary>
		private static ItemManager s_instance = new ItemManager();
		/// <summary>
		/// Entries are added or replaced by parse and dropped only by CleanUp; a removed item stays
		/// as an entry whose Info has remove_flag set, which is why every lookup also checks Valid
		/// and remove_flag.
		/// </summary>
		private Dictionary<uint, EquipItemAdapter> _equips = new Dictionary<uint, EquipItemAdapter>();
		private Dictionary<uint, PropItemAdapter> _props = new Dictionary<uint, PropItemAdapter>();

		/// <summary>
		/// Grid indices of spare SacrificeObject equips that RecalcItemState judged usable as
		/// refine material; HasRedPointRefineMaterials reads it.
		/// </summary>
		private List<uint> rp_all_refine_materials_equip_holy_indices = new List<uint>();
		/// <summary>
		/// Same as the list above, for equips of every other type.
		/// </summary>
		private List<uint> rp_all_refine_materials_equip_none_holy_indices = new List<uint>();
		/// <summary>
		/// Set when some prop can act as refine material for non-SacrificeObject equips.
		/// </summary>
		private bool rp_has_refine_materials_props_none_holy = false;
		private bool rp_has_refine_materials_props_holy = false;

		/// <summary>
		/// Summary flags and per-prop-id totals, all cleared and rebuilt in RecalcItemState.
		/// </summary>
		private bool cache_equip_has_can_be_refine = false;
		private bool cache_equip_has_can_be_solid = false;
		private bool cache_equip_has_can_be_melt = false;
		private bool cache_prop_has_peculiar = false;
		private Dictionary<int, int> cache_prop_id_2_cnt = new Dictionary<int, int>();
		
		/// <summary>
		/// Prop id read from the global table, with 0 when the key is absent; RecalcItemState
		/// compares refine materials against it to sort them into the holy group.
		/// </summary>
		public static int holy_cream
		{
			get
			{
				return TableManager.Instance.GetGlobalInt("G_HOLY_REFINE_NEED_PROP_ID", 0);
			}
		}

		/// <summary>
		/// Falls back to the colour at index 0 when the record is null or its quality is past the
		/// end of the table.
		/// </summary>
		public string EquipBgSpriteName(EquipItemRecord Record)
        {
			if (Record != null && Sprite.quality_to_color_string.Length > Record.quality)
				return Sprite.quality_to_color_string[Record.quality];
			return Sprite.quality_to_color_string[0];
		}
		public string PropBgSpriteName( PropItemRecord propRecord)
        {
			if (propRecord != null && Sprite.quality_to_color_string.Length > propRecord.quality)
			{
				return Sprite.quality_to_color_string[propRecord.quality];
			}
			return Sprite.quality_to_color_string[0];
		}
		public static ItemManager Instance { get { return s_instance; } }

		public MSG_SC_ItemInfo DataBuilder { get; set; }
		public List<GoblinStoreItemInfo> VipChestItems { get; set; }
		public int VipChestBoxId { get; set; }

		public delegate void VipchestGetItemDelegate();
		public VipchestGetItemDelegate VipChestGetPropFinished = null;

		bool vip_chest_checking = false;
		/// <summary>
		/// The setter acts only on a change from true to false: it then fetches the bag panel
		/// asynchronously and runs its peculiar-item check, and only after that stores the new
		/// value.
		/// </summary>
		public bool BagVipChestCheck
		{
			get { return vip_chest_checking; }
			set 
			{
				if (vip_chest_checking && !value)
				{
					UI.UIManager.Instance.StartCoroutine(UI.UIManager.Instance.AsyncGetPanel<UI.UserBagPanel>(
					(UI.Panel p) =>
					{
						(p as UI.UserBagPanel).CheckPeculiar();
					}));
				}
				vip_chest_checking = value;
			}
		}

		public bool isVipChestFromStage { get; set; }

		/// <summary>
		/// Sums max_exp for each level from the hero's current level up to a cap, where the cap is
		/// user level times the line-up magnification, clamped to hero.MaxLevel; current exp is
		/// subtracted. Example: level 3, cap 5, max_exp 100 per level, exp 30 gives 300 - 30 = 270,
		/// and at i = 4 the ref value becomes 200 - 30 = 170. If the loop never reaches cap - 1,
		/// the ref value is left unchanged. Levels with no table record add nothing.
		/// </summary>
		public int GetHeroNeedExp(UserHero hero, ref int all_use_level_limit_exp)
		{
			if (hero == null || !hero.IsActive)
				return 0;
			int user_level = UserManager.Instance.DynamicInfo.level * LineUpManager.Instance.HeroLevelLimitMagnification;
			user_level = Math.Min(hero.MaxLevel, user_level);
			int total_level_need_exp = 0;
			for (int i = hero.RawInfo.level; i <= user_level; ++i)
			{
				var level_record = TableManager.Instance.hero_level_.GetRecord(HeroLevelMeta.get_map_key(hero.heroRecord.levelup_conf_id, i));
				if (level_record == null)
					continue;
				
				total_level_need_exp += level_record.max_exp;
				if (i == user_level - 1)
					all_use_level_limit_exp = total_level_need_exp - hero.RawInfo.exp;
			}
			return total_level_need_exp - hero.RawInfo.exp;
		}

		/// <summary>
		/// Resets all bag state and then calls RecalcItemState so the caches match the now empty
		/// maps; parse dereferences DataBuilder, so it must be assigned, for example here, before
		/// the first parse.
		/// </summary>
		public void CleanUp()
		{
			DataBuilder = new MSG_SC_ItemInfo();
			_equips = new Dictionary<uint, EquipItemAdapter>();
			_props = new Dictionary<uint, PropItemAdapter>();
			VipChestItems = null;
			VipChestBoxId = 0;
			vip_chest_checking = false;
			OperVipBoxItem = null;
			LastOperEquipItem = null;
			isVipChestFromStage = false;
			VipChestGetPropFinished = null;
			RecalcItemState();
		}

		public Dictionary<uint, EquipItemAdapter> Equips { get { return _equips; } }
		public Dictionary<uint, PropItemAdapter> Props { get { return _props; } }

		/// <summary>
		/// Returns null for a grid that is absent, not Valid or flagged removed.
		/// </summary>
		public EquipItemAdapter GetEquipItem(uint grid)
		{
			if (!_equips.ContainsKey(grid))
				return null;
			EquipItemAdapter item = _equips[grid];
			if (!item.Valid || item.Info.remove_flag)
				return null;
			return item;
		}
		/// <summary>
		/// Linear scan returning the first live equip whose table id matches; with duplicates,
		/// which one is returned depends on dictionary enumeration order.
		/// </summary>
		public EquipItemAdapter EquipItemAdapterByID(int id)
        {
			foreach (EquipItemAdapter EI_adapter in Equips.Values)
            {
				if (EI_adapter == null || !EI_adapter.Valid || EI_adapter.Info.remove_flag)
					continue;
				if (EI_adapter.Record.id == id)
					return EI_adapter;
			}
			return null;
        }
		public int GetEquipCountForId(int equip_id)
        {
			int count = 0;
			foreach (EquipItemAdapter adapter in Equips.Values)
			{
				if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
					continue;

				if (adapter.Record.id == equip_id)
					count++;
			}
			return count;
		}

		/// <summary>
		/// Like GetEquipCountForId, but skips any equip whose grid LineUpManager reports as on the
		/// line-up.
		/// </summary>
		public int GetEquipCountForIdOutOffLineUp(int equip_id)
        {
			int count = 0;
			foreach (EquipItemAdapter adapter in Equips.Values)
			{
				if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
					continue;
				if (LineUpManager.Instance.isEquipOnLineUp(adapter.Info.grid_index))
					continue;
				if (adapter.Record.id == equip_id)
					count++;
			}
			return count;
		}

		public PropItemAdapter GetPropItem(uint grid)
		{
			if (!_props.ContainsKey(grid) || _props[grid].Info.remove_flag)
				return null;
			PropItemAdapter item = _props[grid];
			if (!item.Valid || item.Info.remove_flag)
				return null;
			return item;
		}

		/// <summary>
		/// index -1 runs both checks, 2 only the compose check, 1 only the usable-prop check. Pass
		/// one looks for a live prop that the fragment filter keeps (Prop type on the prop page,
		/// All otherwise) and that CanCompond. Pass two runs only on the prop page: with filter
		/// type All it takes props the filter rejects, and true needs use_level at most the user
		/// level plus either type Normal or use_gen_type equal to 5.
		/// </summary>
		public bool IsUserBagRedOn(int index, bool is_prop_page = true)
        {
			BagFragFilter FilterFrag = new BagFragFilter();
			FilterFrag.FilterType = is_prop_page ? BagFragFilter.BagFragFilterType.Prop : BagFragFilter.BagFragFilterType.All;
			foreach (PropItemAdapter adapter in _props.Values)
			{
				if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
					continue;

				if (index == -1 || index == 2)
				{
					if (!FilterFrag.IsFilterOut(adapter))
					{
						if (adapter.CanCompond)
							return true;
					}
				}
			}
			if (is_prop_page)
			{
				FilterFrag.FilterType = BagFragFilter.BagFragFilterType.All;
				foreach (PropItemAdapter adapter in _props.Values)
				{
					if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
						continue;

					if (index == -1 || index == 1)
					{
						if (FilterFrag.IsFilterOut(adapter))
						{
							bool userLevelCheck = UserManager.Instance.DynamicInfo.level >= adapter.Record.use_level;
							bool normalType = adapter.Record.type == (int)PropType.Normal;
							bool crimeType = 5 == adapter.Record.use_gen_type;
							if (userLevelCheck)
							{
								if ( normalType || crimeType )
								{
									return true;
								}
							}

						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// True as soon as any equip reports a solid or refine red point.
		/// </summary>
		public bool UserEquipRedOn()
        {
			foreach (EquipItemAdapter EI_adapter in _equips.Values)
			{
				if (EI_adapter.RedPointCanSolid || EI_adapter.RedPointCanRefine)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// tab_index picks the collection and filter: 0 equips, 1 props, 2 fragments. filter_index
		/// is cast straight to that filter's enum, and any other tab_index returns false. Each
		/// branch returns true on the first live item that passes the filter and meets its
		/// red-point condition.
		/// </summary>
		public bool IsUserFilterRedOn(int tab_index, int filter_index)
        {
			switch(tab_index)
            {
				case 0:
					{
						foreach (EquipItemAdapter adapter in _equips.Values)
						{
							BagEquipFilter Filter = new BagEquipFilter();
							Filter.FilterType = (BagEquipFilter.BagEquipFilterType)filter_index;

							if (adapter != null && adapter.Valid && !adapter.Info.remove_flag)
							{
								if (Filter.IsFilterOut(adapter))
									continue;
								if (adapter.RedPointCanRefine)
									return true;
								if (adapter.RedPointCanSolid)
									return true;
								
							}
						}
					}
					break;
				case 1:
					{
						foreach (PropItemAdapter adapter in _props.Values)
						{
							BagPropFilter Filter = new BagPropFilter();
							Filter.FilterType = (BagPropFilter.BagPropFilterType)filter_index;

							if (adapter != null && adapter.Valid && !adapter.Info.remove_flag)
							{
								if (Filter.IsFilterOut(adapter))
									continue;
								bool userLevelCheck = UserManager.Instance.DynamicInfo.level >= adapter.Record.use_level;
								bool normalType = adapter.Record.type == (int)PropType.Normal;
								bool crimeType = 5 == adapter.Record.use_gen_type;
								if (userLevelCheck)
								{
									if (normalType || crimeType)
									{
										return true;
									}
								}
							}
						}
					}
					break;
				case 2:
					{
						foreach (PropItemAdapter adapter in _props.Values)
						{
							BagFragFilter Filter = new BagFragFilter();
							Filter.FilterType = (BagFragFilter.BagFragFilterType)filter_index;

							if (adapter != null && adapter.Valid && !adapter.Info.remove_flag)
							{
								if (Filter.IsFilterOut(adapter))
									continue;
								if (adapter.CanCompond)
									return true;
							}
						}
					}
					break;
			}
			return false;
		}

		public bool IsRedPointOnExchangeEquipPage(int currentQuality, int Occupation)
        {
			return false;
		}

		/// <summary>
		/// Runs three passes over the bag. The prop pass sums stack sizes per prop id and sets the
		/// peculiar and refine-material flags. The first equip pass collects spare equips usable as
		/// refine material. The second equip pass sets the summary flags and recalculates each
		/// adapter's refine calculator, so the lists are already complete when it runs.
		/// </summary>
		public void RecalcItemState()
		{
			rp_has_refine_materials_props_none_holy = false;
			rp_has_refine_materials_props_holy = false;
			rp_all_refine_materials_equip_holy_indices.Clear();
			rp_all_refine_materials_equip_none_holy_indices.Clear();
			cache_equip_has_can_be_refine = false;
			cache_equip_has_can_be_solid = false;
			cache_equip_has_can_be_melt = false;
			cache_prop_has_peculiar = false;
			cache_prop_id_2_cnt.Clear();

			foreach (PropItemAdapter adapter in _props.Values)
			{
				if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
					continue;
				// Stacks of one id are added together: two live stacks of id 7 with overlap 10 and
				// 5 store 15.
				if (cache_prop_id_2_cnt.ContainsKey(adapter.Info.prop_item_id))
					cache_prop_id_2_cnt[adapter.Info.prop_item_id] += adapter.Info.overlap;
				else
					cache_prop_id_2_cnt[adapter.Info.prop_item_id] = adapter.Info.overlap;
				if (adapter.IsPeculiar)
					cache_prop_has_peculiar = true;
				if (adapter.IsRefineFrag)
				{
					// Reads use_gen_param[0], so a refine fragment is expected to have at least
					// one generation parameter; only fragments whose generated equip has quality 1
					// or lower count.
					EquipItemRecord equip_rec = TableManager.Instance.equip_item_.GetRecord(adapter.Record.use_gen_param[0].id);
					if (equip_rec != null && equip_rec.quality <= 1)
					{
						if (equip_rec.type == (int)EquipItemType.SacrificeObject)
							rp_has_refine_materials_props_holy = true;
						else
							rp_has_refine_materials_props_none_holy = true;
					}
				}
				if (adapter.IsRefineMaterial)
				{
					if (adapter.Record.id == holy_cream)
						rp_has_refine_materials_props_holy = true;
					else
						rp_has_refine_materials_props_none_holy = true;
				}
			}
			// A candidate equip must be refinable, not solidified and not on the line-up. A
			// SacrificeObject also needs refine_level 0 and quality 2 or lower, excluding quality
			// 2 with HolyLevel 4. Any other type needs quality 1 or lower.
			foreach (EquipItemAdapter adapter in _equips.Values)
			{
				if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
					continue;
				if (!adapter.CanBeRefined)
					continue;
				if (adapter.Info.solid_level > 0)
					continue;
				if (LineUpManager.Instance.isEquipOnLineUp(adapter.Info.grid_index))
					continue;
				if (adapter.Record.type == (int)EquipItemType.SacrificeObject)
				{
					if (adapter.Info.refine_level > 0)
						continue;
					if (adapter.Record.quality > 2)
						continue;
					if (adapter.Record.quality == 2 && adapter.HolyLevel == 4)
						continue;
					rp_all_refine_materials_equip_holy_indices.Add(adapter.Info.grid_index);
				}
				else
				{
					if (adapter.Record.quality > 1)
						continue;
					rp_all_refine_materials_equip_none_holy_indices.Add(adapter.Info.grid_index);
				}
			}
			foreach (EquipItemAdapter adapter in _equips.Values)
			{
				if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
					continue;

				if (adapter.RedPointCanSolid)
					cache_equip_has_can_be_solid = true;
				if (adapter.RedPointCanRefine)
					cache_equip_has_can_be_refine = true;
				// Melt needs quality of at least WHITE, solid_level at SOLID_MAX_LEVEL or above,
				// and type Weapon.
				if ( adapter.Record.quality >= (int)QualityType.WHITE && 
					adapter.Info.solid_level >= (int)SolidConstant.SOLID_MAX_LEVEL &&
                    adapter.Record.type == (int)EquipItemType.Weapon)
					cache_equip_has_can_be_melt = true;

				adapter.RecalcRefineValueCalculator();
			}
		}

		/// <summary>
		/// An equip may not be its own material. Props of the matching group count at once;
		/// otherwise some other grid must be in the matching list. Example: with the holy list {4},
		/// a holy equip at grid 4 gets false (count 1, includes itself) and one at grid 9 gets
		/// true.
		/// </summary>
		public bool HasRedPointRefineMaterials(EquipItemAdapter self_adapter)
		{
			if (self_adapter == null || !self_adapter.Valid || self_adapter.Info.remove_flag)
				return false;
			bool is_equip_holy_type = self_adapter.Record.type == (int)EquipItemType.SacrificeObject;
			uint self_grid = self_adapter.Info.grid_index;
			if (is_equip_holy_type)
			{
				if (rp_has_refine_materials_props_holy)
					return true;
				bool self_be_included_holy = rp_all_refine_materials_equip_holy_indices.Contains(self_grid);
				if (!self_be_included_holy && rp_all_refine_materials_equip_holy_indices.Count > 0)
					return true;
				if (self_be_included_holy && rp_all_refine_materials_equip_holy_indices.Count > 1)
					return true;
			}
			else
			{
				if (rp_has_refine_materials_props_none_holy)
					return true;
				bool self_be_included_none_holy = rp_all_refine_materials_equip_none_holy_indices.Contains(self_grid);
				if (!self_be_included_none_holy && rp_all_refine_materials_equip_none_holy_indices.Count > 0)
					return true;
				if (self_be_included_none_holy && rp_all_refine_materials_equip_none_holy_indices.Count > 1)
					return true;
			}
			return false;
		}

		/// <summary>
		/// The three getters return values cached by the last RecalcItemState.
		/// </summary>
		public bool GetAllEquipHasCanBeSolid()
		{
			return cache_equip_has_can_be_solid;
		}
		public bool GetAllEquipHasCanBeRefine()
		{
			return cache_equip_has_can_be_refine;
		}
		public bool GetAllEquipHasCanBeMelt()
		{
			return cache_equip_has_can_be_melt;
		}

		public void ClearPropItemNewFlag()
		{
			foreach (PropItemAdapter adapter in _props.Values)
			{
				if (adapter == null)
					continue;
				if( adapter.NewAddFlag )
					adapter.NewAddFlag = false;
			}
		}

		/// <summary>
		/// Clears the new flag only on props that the prop filter for filter_index keeps.
		/// </summary>
		public void ClearPropItemNewFlagByID( int filter_index)
		{
			foreach (PropItemAdapter adapter in _props.Values)
			{
				if (adapter == null)
					continue;
				BagPropFilter Filter = new BagPropFilter();
				Filter.FilterType = (BagPropFilter.BagPropFilterType)filter_index;
				if (adapter.NewAddFlag && !Filter.IsFilterOut(adapter))
				{
					adapter.NewAddFlag = false;
				}

			}
		}

		/// <summary>
		/// Keeps live Vip_Chest props with use_gen_type 5 whose store_goblin record, looked up by
		/// the first generation parameter, has a type equal to the given AwardType.
		/// </summary>
		public List<PropItemAdapter> GetVipChestList(AwardType type, bool need_sort = false)
		{
			List<PropItemAdapter> List_Temp = new List<PropItemAdapter>();
			foreach (PropItemAdapter adapter in _props.Values)
			{
				if (adapter == null || !adapter.Valid || adapter.Info.remove_flag)
					continue;

				if (adapter.Record.type == (int)PropType.Vip_Chest && 
					5 == adapter.Record.use_gen_type &&
					adapter.Record.use_gen_param != null)
				{
					StoreGoblinRecord rec = TableManager.Instance.store_goblin_.GetRecord(adapter.Record.use_gen_param[0].id);
					if (rec == null)
						continue;
					if (rec.type != (int)type)
						continue;
					List_Temp.Add(adapter);
				}
			}
			if (need_sort)
			{
				// Builds zero-padded keys so a string comparison orders by sort_id and then id:
				// sort_id 3 and id 12 give "000000000003_0000000012", which sorts before sort_id
				// 10. This holds for non-negative values.
				List_Temp.Sort((PropItemAdapter a, PropItemAdapter b) =>
				{
					string sort1 = string.Format("{0:D12}_{1:D10}", a.Record.sort_id, a.Record.id);
					string sort2 = string.Format("{0:D12}_{1:D10}", b.Record.sort_id, b.Record.id);
					return sort1.CompareTo(sort2);
				}
				);
			}
			return List_Temp;
		}

		public List<EquipItemAdapter.FateSuitHeroData> GetFateSuitHero(int equip_id)
		{
			return new List<EquipItemAdapter.FateSuitHeroData>();
		}
		public PropItemAdapter OperVipBoxItem { get; set; }
		public EquipItemAdapter LastOperEquipItem { get; set; }
		/// <summary>
		/// Copies each non-null list into the message's repeated fields in order; a null list
		/// leaves that field empty.
		/// </summary>
		public static void Send_MSG_CS_PropItemOper(PropItemOperType type, List<uint> grid_ids, uint use_times, List<uint> grid_cnts, List<int> use_params = null)
		{
			MSG_CS_PropItemOper msg = new MSG_CS_PropItemOper();
			msg.type = type;
			msg.use_times = use_times;
			if (grid_ids != null)
			{
				foreach (uint grid in grid_ids)
				{
					msg.grid_ids.Add(grid);
				}
			}
			if (grid_cnts != null)
			{
				for (int i = 0; i < grid_cnts.Count; ++i)
					msg.grid_cnts.Add(grid_cnts[i]);
			}
			if (use_params != null)
			{
				for (int i = 0; i < use_params.Count; ++i)
					msg.use_params.Add(use_params[i]);
			}
			Network.NetworkManager.Instance.SendMessage(msg, true);
		}

		/// <summary>
		/// Same pattern as Send_MSG_CS_PropItemOper, but items are named by id instead of by grid.
		/// </summary>
		public static void Send_MSG_CS_PropItemOperByID(PropItemOperType type, List<uint> ids, uint use_times, List<int> use_params)
		{
			MSG_CS_PropItemOperByID msg = new MSG_CS_PropItemOperByID();
			msg.type = type;
			msg.use_times = use_times;
			if (ids != null)
			{
				for (int i = 0; i < ids.Count; ++i)
					msg.ids.Add(ids[i]);
			}
			if (use_params != null)
			{
				for (int i = 0; i < use_params.Count; ++i)
					msg.use_params.Add(use_params[i]);
			}
			Network.NetworkManager.Instance.SendMessage(msg, true);
		}
		public static void Send_MSG_CS_EquipItemOper(EquipItemOperType type, List<uint> grid_ids, bool auto_solid)
		{
			MSG_CS_EquipItemOper msg = new MSG_CS_EquipItemOper();
			msg.type = type;
			msg.auto_solid = auto_solid;
			if (grid_ids != null)
			{
				for (int i = 0; i < grid_ids.Count; ++i)
					msg.grid_ids.Add(grid_ids[i]);
			}
			Network.NetworkManager.Instance.SendMessage(msg, true);
		}

		/// <summary>
		/// ids and use_count go into separate repeated fields, element by element, in the order
		/// given.
		/// </summary>
		public static void Send_MSG_CS_ExpUse(uint _target_hero_id, List<uint> ids, List<uint> use_count)
		{
			MSG_CS_ExpUse msg = new MSG_CS_ExpUse();
			msg.target_hero_id = _target_hero_id;
			if (ids != null)
			{
				for (int i = 0; i < ids.Count; ++i)
					msg.ids.Add(ids[i]);
			}
			if (use_count != null)
			{
				for (int i = 0; i < use_count.Count; ++i)
					msg.use_times.Add(use_count[i]);
			}
			Network.NetworkManager.Instance.SendMessage(msg, true);
		}

		/// <summary>
		/// Works in grid-index space. Each section runs only when its version field is specified.
		/// It pads DataBuilder's list with removed blank entries up to the new grid count, then
		/// overwrites the entries for the items the message carries. Grids that the message leaves
		/// out keep their old entries and adapters.
		/// </summary>
		public void parse( MSG_SC_ItemInfo message, bool local_data = false)
		{
			bool props_valid = false;
			bool equips_valid = false;
			if (message.prop_versionSpecified)
			{
				DataBuilder.prop_version = message.prop_version;
				DataBuilder.prop_grid_cnt = message.prop_grid_cnt;
				// Padding lets grid_index be used as a list index. Example: grid count 50 with 40
				// entries adds blanks for grids 40 to 49, so an incoming item at grid 45 can be
				// stored. An index at or above the grid count would be out of range.
				if (DataBuilder.prop_items.Count < DataBuilder.prop_grid_cnt)
				{
					for (int i = DataBuilder.prop_items.Count; i < DataBuilder.prop_grid_cnt; ++i)
					{
						PropItemInfo blank = new PropItemInfo();
						blank.grid_index = (uint)i;
						blank.remove_flag = true;
						DataBuilder.prop_items.Add(blank);
					}
				}
				for (int i = 0; i < message.prop_items.Count; ++i)
				{
					PropItemInfo p_info = message.prop_items[i];
					DataBuilder.prop_items[(int)p_info.grid_index] = p_info;
					var last_givi_prop_adapter = _props.ContainsKey(p_info.grid_index) ? _props[p_info.grid_index] : null;
					// The new adapter is built from the grid index after DataBuilder's entry has
					// been replaced.
					var adapter = new PropItemAdapter((int)p_info.grid_index);
					adapter.NewAddFlag = false;
					// New flag rule: a slot that was empty, invalid or removed is marked new
					// unless the data is local; a live slot that was already flagged keeps the
					// flag; a live unflagged slot stays unflagged.
					if (last_givi_prop_adapter == null || !last_givi_prop_adapter.Valid || last_givi_prop_adapter.Info.remove_flag)
					{
						if (!local_data)
							adapter.NewAddFlag = true;
					}
					if (last_givi_prop_adapter != null && last_givi_prop_adapter.Valid && !last_givi_prop_adapter.Info.remove_flag)
					{
						if (last_givi_prop_adapter.NewAddFlag)
							adapter.NewAddFlag = true;
					}
					_props[p_info.grid_index] = adapter;
				}
				props_valid = true;
			}
			if (message.equip_versionSpecified)
			{
				DataBuilder.equip_version = message.equip_version;
				DataBuilder.equip_grid_cnt = message.equip_grid_cnt;
				if (DataBuilder.equip_items.Count < DataBuilder.equip_grid_cnt)
				{
					for (int i = DataBuilder.equip_items.Count; i < DataBuilder.equip_grid_cnt; ++i)
					{
						EquipItemInfo blank = new EquipItemInfo();
						blank.grid_index = (uint)i;
						blank.remove_flag = true;
						DataBuilder.equip_items.Add(blank);
					}
				}
				for (int i = 0; i < message.equip_items.Count; ++i)
				{
					EquipItemInfo eq_info = message.equip_items[i];
					DataBuilder.equip_items[(int)eq_info.grid_index] = eq_info;
					EquipItemAdapter adapter = new EquipItemAdapter((int)eq_info.grid_index);
					_equips[eq_info.grid_index] = adapter;
					// Tells LineUpManager about every updated equip grid so the line-up can react
					// to the new attributes.
					LineUpManager.Instance.OnEquipAttrUpdate((int)eq_info.grid_index);
				}
				equips_valid = true;
			}
			// Only server data is written back to disk; local loads skip the save.
			if (!local_data)
				DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.UserBag);
			// Runs before the notifiers so listeners that query counts or red points see the
			// merged state.
			RecalcItemState();

			if (props_valid)
				UI.UIManager.Instance.propNotifyer.Notify();
			if (equips_valid)
				UI.UIManager.Instance.equipNotifyer.Notify();
		}

		/// <summary>
		/// Total stack count across all live grids holding this prop id, taken from the cache; 0
		/// for an id not held.
		/// </summary>
		public int GetPropItemCountByID(int id)
        {
			if (cache_prop_id_2_cnt.ContainsKey(id))
				return cache_prop_id_2_cnt[id];
			return 0;
        }

		public bool HasPeculiar()
		{
			return cache_prop_has_peculiar;
		}


		public bool return_skill_red_point(UserHero hero)
		{
			if (!UserManager.Instance.IsFuncOpen(FunctionID.INGE_ACTIVE, false))
				return false;
			if (hero == null || !hero.IsActive)
				return false;

			HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
			if (heroRecord == null)
				return false;

			GlobalRecord global_rec = TableManager.Instance.global_.GetRecord("G_HERO_SKILL_RED_SHOW_LEVEL");
			if (global_rec == null)
				return false;
			bool level_check = UserManager.Instance.DynamicInfo.level < global_rec.r_int[0];
			return level_check && false;
		}

		/// <summary>
		/// Takes the first id in the G_ENERGY_ITEM_ID list that the player holds at least one of
		/// and stops there. The quick-buy request is sent either way, with an empty list when no id
		/// matches or the global record is missing.
		/// </summary>
		public void EneryBuyQuick()
        {
			List<long> idList = new List<long>();
			GlobalRecord global_rec = TableManager.Instance.global_.GetRecord("G_ENERGY_ITEM_ID");
			if (global_rec != null)
            {
				for (int i = 0; i < global_rec.r_int.Count; i++)
				{
					if (Instance.GetPropItemCountByID(global_rec.r_int[i]) > 0)
					{
						idList.Add(global_rec.r_int[i]);
						break;
					}
				}
			}
			BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Value(eQBuyValueLogicType.TreasureGem, 0, idList);
		}
	}
}
