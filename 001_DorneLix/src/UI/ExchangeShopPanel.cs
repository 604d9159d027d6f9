/*
 * Shows an exchange shop with four main tabs, each listing goods from its own store table or
 * server-sent item list and showing the matching currency balance. Setup on becoming visible hides
 * main tabs by player level, wires click handlers and puts each toggle row in its own radio group;
 * tab clicks and Open update the now_* indices and then call RefreshPages, which rebuilds the
 * scroll list from them. The arena tab has its own row of two sub-tabs, while the colosseum and
 * island tabs share one row of three sub-tabs, with their lock icons and markers relabelled for
 * whichever main tab is active. The refresh button either sends a store-refresh message at once or
 * first asks for confirmation of a cost. Closing the panel pushes red-dot state to other panels
 * that are still visible.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using proto;
using table;
using DorneLix;
using DorneLix.UI;
using DorneLix.Network;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
		/// <summary>
		/// Main tab indices used throughout are 0 arena, 1 colosseum/pit, 2 guild and 3 island,
		/// matching the order of tab_toggles, banners and the currency sprite table.
		/// </summary>
		public class ExchangeShopPanel : Panel
		{
				/// <summary>
				/// Red dot for the arena main tab, shown when the arena rank tab still has goods to
				/// buy.
				/// </summary>
				public GameObject arena_red;
				public GameObject colosseum_red;
				/// <summary>
				/// Main tab toggles; RefreshPages and Open index them, and the handlers of the
				/// first four are wired in OnVisible.
				/// </summary>
				public UIToggle[] tab_toggles;
				public GameObject[] banners;
				public UIToggle[] tab_arena_toggles;
				public GameObject arena_rank_toggle_red;
				public UIToggle[] tab_colosseum_toggles;
				/// <summary>
				/// Per-sub-tab red dots, used only while the colosseum tab is active and cleared on
				/// every other tab.
				/// </summary>
				public GameObject[] tab_colosseum_reds;
				/// <summary>
				/// Per-sub-tab "new" markers, used only while the island tab is active and cleared
				/// on every other tab.
				/// </summary>
				public GameObject[] tab_new_open;
				public UILabel[] tab_names;
				/// <summary>
				/// Lock icons on the three shared sub-tabs; the lock at index type minus one
				/// belongs to the sub-tab whose table tab number equals the type value.
				/// </summary>
				public UISprite[] colosseum_locks;
				public GameObject obj_new_open_arena;
				public UIGrid tabs_grid;
				public UISprite need_gold;
				public UILabel need_gold_name;
				public UILabel has_gold_num;
				public GameObject refresh_btn;
				public ContainerScrollView container_scroll_view;
				public ExchangeShopItem shop_item_temp;

				/// <summary>
				/// Award grid prefab handed to each new shop item; it comes from the resource
				/// registered in OnLoadRes.
				/// </summary>
				private GameObject grid_award_temp;

				/// <summary>
				/// Active main tab, read by the lock, sub-tab and refresh handlers to pick the
				/// store they act on.
				/// </summary>
				private int now_tab_index;
				private int now_arena_tab_index;
				/// <summary>
				/// Colosseum and island sub-tab indices are 0-based; store records hold the tab
				/// number, so filters compare with index plus one.
				/// </summary>
				private int now_colosseum_index;
				private int now_desertLand_index;

				/// <summary>
				/// Cached from the tables on each show; the lock and tip helpers scan them for the
				/// record of a given tab.
				/// </summary>
				private List<table.StorePitRecord> store_pit_records;
				private List<table.StoreIslandRecord> store_is_land_records;

				public ExchangeShopPanel ()
				{
				}

				/// <summary>
				/// Runs after the resources from OnLoadRes are loaded, so the prefab path here must
				/// match the one registered there.
				/// </summary>
				protected override void OnEventSetup ()
				{
						grid_award_temp = GetLoadRes ("Prefabs_UI/Common/new_grid_award_square") as GameObject;

						// Uses += here, unlike the = assignments in OnVisible, so this handler is
						// attached once at setup.
						UIEventListener.Get (refresh_btn).onClick += OnRefreshBtnClick;

						container_scroll_view.Init (shop_item_temp.gameObject, 1, 0, 0);
				}

				/// <summary>
				/// Registers the award grid prefab so OnEventSetup can fetch it with GetLoadRes.
				/// </summary>
				protected override void OnLoadRes ()
				{
						AddLoadRes ("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
				}
	
				protected override void OnVisible ()
				{
						base.OnVisible ();

						// Re-read on every show so the lock and tip helpers see the current table
						// rows.
						store_pit_records = TableManager.Instance.store_pit_.RecordList;
						store_is_land_records = TableManager.Instance.store_island_.RecordList;

						// Each row gets a fresh group value, so a toggle turns off only the others
						// in its own row and the three rows stay independent.
						var tg0 = GenTabGroupValue ();
						for (int i = 0; i < tab_toggles.Length; i++) {
								tab_toggles [i].group = tg0;
						}

						var tg1 = GenTabGroupValue ();
						for (int i = 0; i < tab_arena_toggles.Length; i++) {
								tab_arena_toggles [i].group = tg1;
						}

						var tg2 = GenTabGroupValue ();
						for (int i = 0; i < tab_colosseum_toggles.Length; i++) {
								tab_colosseum_toggles [i].group = tg2;
						}

						// Each main tab is shown only when the player's level reaches the open
						// level of its function record; when the record is missing the tab keeps
						// its current state.
						FunctionConfigRecord function_config_huodong_vip = TableManager.Instance.function_config_.GetRecord ((int)table.FunctionID.EQUIP_SMELTING);
						if (function_config_huodong_vip != null) {
								tab_toggles [0].gameObject.SetActive (UserManager.Instance.DynamicInfo.level >= function_config_huodong_vip.open_level);

								// Zero-padding to twelve digits makes tab names compare as text in
								// the order of their open levels, e.g. open level 5 gives
								// tab_slot000000000005, which sorts before level 30.
								tab_toggles [0].name = "tab_" + string.Format ("slot{0:D12}", function_config_huodong_vip.open_level);
						}
						FunctionConfigRecord function_config_JingJiChang = TableManager.Instance.function_config_.GetRecord ((int)table.FunctionID.PVP);
						if (function_config_JingJiChang != null) {
								tab_toggles [1].gameObject.SetActive (UserManager.Instance.DynamicInfo.level >= function_config_JingJiChang.open_level);
        
								tab_toggles [1].name = "tab_" + string.Format ("slot{0:D12}", function_config_JingJiChang.open_level);
						}
						FunctionConfigRecord function_config_XiaoYingTuan = TableManager.Instance.function_config_.GetRecord ((int)table.FunctionID.GUILD);
						if (function_config_XiaoYingTuan != null) {
								// The guild tab also needs the player to be in a guild.
								tab_toggles [2].gameObject.SetActive (UserManager.Instance.DynamicInfo.level >= function_config_XiaoYingTuan.open_level && GuildManager.Instance.IsHaveGuild ());

								tab_toggles [2].name = "tab_" + string.Format ("slot{0:D12}", function_config_XiaoYingTuan.open_level);
						}
						FunctionConfigRecord function_config_DesertLand = TableManager.Instance.function_config_.GetRecord (((int)table.FunctionID.DESERT_ISLAND));
						if (function_config_DesertLand != null) {
								tab_toggles [3].gameObject.SetActive (UserManager.Instance.DynamicInfo.level >= function_config_DesertLand.open_level);
						
								tab_toggles [3].name = "tab_" + string.Format ("slot{0:D12}", function_config_DesertLand.open_level);
						}

						// Lays the tabs out again now that some may have been hidden.
						tabs_grid.repositionNow = true;
						tabs_grid.Reposition ();
			
						// Handlers are assigned with = rather than +=, so showing the panel again
						// replaces them instead of stacking duplicate calls.
						UIEventListener.Get (tab_toggles [0].gameObject).onClick = OnTab0Click;
						UIEventListener.Get (tab_toggles [1].gameObject).onClick = OnTab1Click;
						UIEventListener.Get (tab_toggles [2].gameObject).onClick = OnTab2Click;
						UIEventListener.Get (tab_toggles [3].gameObject).onClick = OnTab3Click;

						UIEventListener.Get (tab_arena_toggles [0].gameObject).onClick = OnArenaTab0Click;
						UIEventListener.Get (tab_arena_toggles [1].gameObject).onClick = OnArenaTab1Click;
		
						UIEventListener.Get (tab_colosseum_toggles [0].gameObject).onClick = OnColosseumTab0Click;
						UIEventListener.Get (tab_colosseum_toggles [1].gameObject).onClick = OnColosseumTab1Click;
						UIEventListener.Get (tab_colosseum_toggles [2].gameObject).onClick = OnColosseumTab2Click;

						// Tapping a lock explains what opens that sub-tab; the text depends on
						// whether the colosseum or island tab is active.
						UIEventListener.Get (colosseum_locks [0].gameObject).onClick = OnLock1Click;
						UIEventListener.Get (colosseum_locks [1].gameObject).onClick = OnLock2Click;
						UIEventListener.Get (colosseum_locks [2].gameObject).onClick = OnLock3Click;

						// Markers start hidden; RefreshPages recomputes them for the arena tab.
						obj_new_open_arena.SetActive (false);
						arena_rank_toggle_red.SetActive (false);

						arena_red.gameObject.SetActive (false);
				}

				/// <summary>
				/// On the guild or arena tab a lock tap does nothing.
				/// </summary>
				void OnLock1Click (GameObject go)
				{
						if (now_tab_index == 1) {
								ClickColosseumTips (colosseumTabs.one);
						} else if (now_tab_index == 3) {
								ClickDesertLinesTips (colosseumTabs.one);
						}
				}

				/// <summary>
				/// Shows which pit gate must be cleared to open the given colosseum sub-tab.
				/// </summary>
				void ClickColosseumTips (colosseumTabs type)
				{
						int pit_gate_id = -1;
						// The loop does not stop at the first match, so the last store record with
						// this tab number decides the gate.
						for (int i = 0; i < store_pit_records.Count; i++) {
								if (store_pit_records [i].tab == (int)type) {
										pit_gate_id = store_pit_records [i].tab_open_gate;
								}
						}
						// A gate id of -1 means no record matched, and no notice is shown.
						if (pit_gate_id >= 0) {
								var pit_gate_record = TableManager.Instance.pit_gates_.GetRecord (pit_gate_id);
								if (pit_gate_record != null) {
										// The mode name is picked by the gate's vip value: index 0
										// when it is negative, index 1 otherwise.
										UIManager.Instance.Notice (string.Format (Text.pit_gate_open_prev_limit, StringTable.getValue (pit_gate_record.name), pit_gate_record.vip < 0 ? Text.pit_mode_name [0] : Text.pit_mode_name [1]));
								}
						}
				}

				/// <summary>
				/// Shows the required level for the given island sub-tab, and only while the player
				/// is still below it; only the first record with the tab number is checked.
				/// </summary>
				void ClickDesertLinesTips (colosseumTabs type)
				{
						for (int i = 0; i < store_is_land_records.Count; i++) {
								if (store_is_land_records [i].tab == (int)type) {
										if (UserManager.Instance.DynamicInfo.level < store_is_land_records [i].tab_open_level) {
												UIManager.Instance.Notice (string.Format (Text.open_level, store_is_land_records [i].tab_open_level));
										}
										break;
								}
						}
				}

				void OnLock2Click (GameObject go)
				{
						if (now_tab_index == 1) {
								ClickColosseumTips (colosseumTabs.two);
						} else if (now_tab_index == 3) {
								ClickDesertLinesTips (colosseumTabs.two);
						}
				}

				void OnLock3Click (GameObject go)
				{
						if (now_tab_index == 1) {
								ClickColosseumTips (colosseumTabs.three);
						} else if (now_tab_index == 3) {
								ClickDesertLinesTips (colosseumTabs.three);
						}
				}

				/// <summary>
				/// Main-tab dot shows while any colosseum sub-tab index is left in the manager's
				/// set; per-sub-tab dots are set only while the colosseum tab is active.
				/// </summary>
				void RefreshAllColosseumReds ()
				{
						colosseum_red.gameObject.SetActive (ColosseumManager.Instance.has_red_tab_indexs.Count > 0);
						if (now_tab_index == 1) {
								for (int i = 0; i < tab_colosseum_reds.Length; i++) {
										// The set holds 1-based tab numbers, so sub-tab i checks i
										// + 1; the island markers on the same row are hidden here.
										tab_colosseum_reds [i].gameObject.SetActive (ColosseumManager.Instance.has_red_tab_indexs.Contains (i + 1));
										tab_new_open [i].gameObject.SetActive (false);
								}
						}
				}

				/// <summary>
				/// Sets both sub-tab indices because the colosseum and island tabs share this
				/// toggle row; the pages are rebuilt before the seen flags are cleared.
				/// </summary>
				void OnColosseumTab0Click (GameObject go)
				{
						now_colosseum_index = 0;
						now_desertLand_index = 0;

						this.RefreshPages ();

						// On the colosseum tab, viewing a sub-tab removes its tab number from the
						// red-dot set and redraws the dots.
						if (now_tab_index == 1) {
								if (ColosseumManager.Instance.has_red_tab_indexs.Contains (1)) {
										ColosseumManager.Instance.has_red_tab_indexs.Remove (1);
										RefreshAllColosseumReds ();
								}
						} else {
								// Any main tab other than colosseum takes this path, which clears
								// the island "new" flag stored under the tab number (index plus
								// one) when the flag collection's count reaches that number, then
								// hides the marker.
								if (DesertIslandManager.Instance.island_shop_tab_flags.Count >= now_desertLand_index + 1) {
										DesertIslandManager.Instance.island_shop_tab_flags [now_desertLand_index + 1] = false;
								}
								tab_new_open [now_desertLand_index].gameObject.SetActive (false);
						}
				}

				void OnColosseumTab1Click (GameObject go)
				{
						now_colosseum_index = 1;
						now_desertLand_index = 1;

						this.RefreshPages ();

						if (now_tab_index == 1) {
								if (ColosseumManager.Instance.has_red_tab_indexs.Contains (2)) {
										ColosseumManager.Instance.has_red_tab_indexs.Remove (2);
										RefreshAllColosseumReds ();
								}
						} else {
								if (DesertIslandManager.Instance.island_shop_tab_flags.Count >= now_desertLand_index + 1) {
										DesertIslandManager.Instance.island_shop_tab_flags [now_desertLand_index + 1] = false;
								}
								tab_new_open [now_desertLand_index].gameObject.SetActive (false);
						}
				}

				void OnColosseumTab2Click (GameObject go)
				{
						now_colosseum_index = 2;
						now_desertLand_index = 2;

						this.RefreshPages ();

						if (now_tab_index == 1) {
								if (ColosseumManager.Instance.has_red_tab_indexs.Contains (3)) {
										ColosseumManager.Instance.has_red_tab_indexs.Remove (3);
										RefreshAllColosseumReds ();
								}
						} else {
								if (DesertIslandManager.Instance.island_shop_tab_flags.Count >= now_desertLand_index + 1) {
										DesertIslandManager.Instance.island_shop_tab_flags [now_desertLand_index + 1] = false;
								}
								tab_new_open [now_desertLand_index].gameObject.SetActive (false);
						}

				}

				/// <summary>
				/// Sub-tab 0 lists goods without a positive rank limit, sub-tab 1 goods with a
				/// non-zero rank limit; see RefreshPages.
				/// </summary>
				void OnArenaTab0Click (GameObject go)
				{
						now_arena_tab_index = 0;
						RefreshPages ();
				}

				void OnArenaTab1Click (GameObject go)
				{
						now_arena_tab_index = 1;
						RefreshPages ();
				}

				/// <summary>
				/// Switching to the arena tab always resets to the first sub-tab and shows both
				/// sub-toggles; RefreshPages then hides the rank toggle again if no rank goods
				/// remain.
				/// </summary>
				void OnTab0Click (GameObject go)
				{
						now_tab_index = 0;
						now_arena_tab_index = 0;
						for (int i = 0; i < tab_arena_toggles.Length; i++) {
								tab_arena_toggles [i].gameObject.SetActive (true);
						}
						tab_arena_toggles [0].value = true;

						RefreshPages ();
				}

				/// <summary>
				/// Sub-tab state must be reset and the locks rebuilt before RefreshPages, which
				/// lists goods for now_colosseum_index.
				/// </summary>
				void OnTab1Click (GameObject go)
				{
						now_tab_index = 1;
						now_colosseum_index = 0;
						for (int i = 0; i < tab_colosseum_toggles.Length; i++) {
								tab_colosseum_toggles [i].gameObject.SetActive (true);
						}
						tab_colosseum_toggles [0].value = true;

						// All locks are cleared first because the lock helpers only ever turn a
						// lock on.
						for (int i = 0; i < colosseum_locks.Length; i++) {
								colosseum_locks [i].gameObject.SetActive (false);
						}
						SetColosseumName ();
						RefreshColosseumTabLock (colosseumTabs.one);
						RefreshColosseumTabLock (colosseumTabs.two);
						RefreshColosseumTabLock (colosseumTabs.three);
	
						RefreshAllColosseumReds ();
	
						RefreshPages ();
				}

				void OnTab2Click (GameObject go)
				{
						now_tab_index = 2;
			
						RefreshPages ();
				}

				/// <summary>
				/// Same setup as the colosseum tab but with island labels, level-based locks and
				/// the island "new" markers.
				/// </summary>
				void OnTab3Click (GameObject go)
				{
						now_tab_index = 3;
						now_desertLand_index = 0;
						for (int i = 0; i < tab_colosseum_toggles.Length; i++) {
								tab_colosseum_toggles [i].gameObject.SetActive (true);
						}
						tab_colosseum_toggles [0].value = true;

						for (int i = 0; i < colosseum_locks.Length; i++) {
								colosseum_locks [i].gameObject.SetActive (false);
						}
						SetDesertLinesName ();
						RefreshDesertLandsTabLock (colosseumTabs.one);
						RefreshDesertLandsTabLock (colosseumTabs.two);
						RefreshDesertLandsTabLock (colosseumTabs.three);

						RefreshPages ();
				}

				/// <summary>
				/// Only the first two sub-tab labels are rewritten; they switch between the
				/// colosseum and island text sets.
				/// </summary>
				void SetColosseumName ()
				{
						tab_names [0].text = Text.melt_select_tab [3];
						tab_names [1].text = Text.melt_select_tab [4];
				}

				void SetDesertLinesName ()
				{
						tab_names [0].text = Text.item_color_string [3];
						tab_names [1].text = Text.item_color_string [4];
				}

				/// <summary>
				/// Locks the sub-tab when its first matching record names an open gate (not -1)
				/// that the player has not finished.
				/// </summary>
				void RefreshColosseumTabLock (colosseumTabs type)
				{
						for (int i = 0; i < store_pit_records.Count; i++) {
								if (store_pit_records [i].tab == (int)type) {
										if (store_pit_records [i].tab_open_gate != -1 && !ColosseumManager.Instance.IsGateFinish (store_pit_records [i].tab_open_gate)) {
												colosseum_locks [(int)type - 1].gameObject.SetActive (true);
										}
										break;
								}
						}
				}

				/// <summary>
				/// Locks the sub-tab while the player's level is below its open level, then shows
				/// the "new" marker from the island flag stored under the tab number.
				/// </summary>
				void RefreshDesertLandsTabLock (colosseumTabs type)
				{
						for (int i = 0; i < store_is_land_records.Count; i++) {
								if (store_is_land_records [i].tab == (int)type) {
										if (UserManager.Instance.DynamicInfo.level < store_is_land_records [i].tab_open_level) {
												colosseum_locks [(int)type - 1].gameObject.SetActive (true);
										}
										break;
								}
						}

						// The flag is read only when the collection's count reaches the tab
						// number; otherwise the marker is hidden.
						if (DesertIslandManager.Instance.island_shop_tab_flags.Count >= (int)type) {
								tab_new_open [(int)type - 1].gameObject.SetActive (DesertIslandManager.Instance.island_shop_tab_flags [(int)type]);
						} else {
								tab_new_open [(int)type - 1].gameObject.SetActive (false);
						}
				}

				/// <summary>
				/// Rebuilds the list for the active main tab; other code may call this to refresh
				/// after a purchase or a new store list.
				/// </summary>
				public void RefreshPages ()
				{
						RefreshPages (now_tab_index);
				}

				/// <summary>
				/// Arena and guild refreshes ask for confirmation of a cost first; colosseum and
				/// island refreshes send their request straight away.
				/// </summary>
				private void OnRefreshBtnClick (GameObject go)
				{
						if (now_tab_index == 0) {	//竞技场
								// The cost list is indexed by how many refreshes were already
								// done, e.g. costs 10, 20, 50 after one refresh cost 20; once the
								// count reaches the list length nothing happens.
								List<int> refresh_cost = TableManager.Instance.global_.GetRecord ("G_ARENA_STORE_REFRESH_COST").r_int;
								if (ArenaManager.Instance.StoreRefreshTimes < refresh_cost.Count) {
										int cost_momnry_num = refresh_cost [ArenaManager.Instance.StoreRefreshTimes];
										if (ArenaManager.Instance.PvpCoinNum < cost_momnry_num) {
												UIManager.Instance.Notice (Text.arena_store_fresh_not_enough_money);
												return;
										} else {
												List<PopupWindowPanel.BtnSetup> btn_list = new List<PopupWindowPanel.BtnSetup> ();
												btn_list.Add (new PopupWindowPanel.BtnSetup (Text.s_Cancel, OnCancelClick));
												btn_list.Add (new PopupWindowPanel.BtnSetup (Text.s_OK, SendFreshArenaStore));
							
												// The prompt text gets the cost and the number of
												// refreshes done so far; confirming calls
												// SendFreshArenaStore.
												UIManager.Instance.PopupWindow (null, string.Format (StringTable.getValue ("D_ACTIVITY_JJCTIPS013"), cost_momnry_num, ArenaManager.Instance.StoreRefreshTimes), btn_list);
										}
								}
						} else if (now_tab_index == 1) {	//要塞
				
								MSG_CS_PitStoreRefresh msg = new MSG_CS_PitStoreRefresh ();
								NetworkManager.Instance.SendMessage (msg);
						} else if (now_tab_index == 2) {	//公会
								// Guild refresh costs come from the first guild config record;
								// without it the click does nothing.
								GuildConfigRecord record = TableManager.Instance.guild_config_.GetRecord (0);
								if (record != null) {
										// cur_count minus one equals the number of refreshes done,
										// so this indexes the cost list the same way as the arena
										// branch.
										int cur_count = GuildManager.Instance.StoreRefreshTimes + 1;
										if (cur_count - 1 < record.refresh_store_guild_coin_cost.Count) {
												int costnum = record.refresh_store_guild_coin_cost [cur_count - 1];
												if (costnum <= GuildManager.Instance.GuildCoin) {
														List<PopupWindowPanel.BtnSetup> btn_list = new List<PopupWindowPanel.BtnSetup> ();
														btn_list.Add (new PopupWindowPanel.BtnSetup (Text.s_Cancel, OnCancelClick));
														btn_list.Add (new PopupWindowPanel.BtnSetup (Text.s_OK, SendFreshGuildStore));

														UIManager.Instance.PopupWindow (null, string.Format (Text.guild_store_fresh_cost, costnum), btn_list);
												} else {
														UIManager.Instance.Notice (StringTable.getValue ("D_GUILD_STORE003"));
												}
										}
								} else {
										return;
								}
						} else if (now_tab_index == 3) {	//海岛
								// No cost check is made on the client before this request.
								MSG_CS_IslandStoreRefresh msg = new MSG_CS_IslandStoreRefresh ();
								NetworkManager.Instance.SendMessage (msg);
						}
				}

				/// <summary>
				/// Cancel button of both confirmation popups.
				/// </summary>
				private void OnCancelClick (GameObject go)
				{
						UIManager.Instance.ClosePopupWindow ();
				}

				/// <summary>
				/// Confirm button of the arena popup; the list is redrawn only when RefreshPages is
				/// called again elsewhere.
				/// </summary>
				private void SendFreshArenaStore (GameObject go)
				{
						MSG_CS_ArenaStoreRefresh msg = new MSG_CS_ArenaStoreRefresh ();
						NetworkManager.Instance.SendMessage (msg);
				}

				private void SendFreshGuildStore (GameObject go)
				{
						MSG_CS_GuildStoreRefresh msg = new MSG_CS_GuildStoreRefresh ();
						NetworkManager.Instance.SendMessage (msg);
				}

				/// <summary>
				/// Opens the panel on a given main tab, doing the same per-tab setup as the tab
				/// click handlers before the list is built.
				/// </summary>
				public void Open (int tab_index)
				{
						// The tab index is stored before the panel is shown so any code running on
						// show already sees the requested tab.
						now_tab_index = tab_index;
						Show = true;
						tab_toggles [tab_index].value = true;
						// The guild tab needs no setup here; RefreshPages handles it.
						if (tab_index == 0) {
								now_arena_tab_index = 0;
								tab_arena_toggles [0].gameObject.SetActive (true);
						} else if (tab_index == 1) {
								now_colosseum_index = 0;
								for (int i = 0; i < colosseum_locks.Length; i++) {
										colosseum_locks [i].gameObject.SetActive (false);
								}
								SetColosseumName ();
								RefreshColosseumTabLock (colosseumTabs.one);
								RefreshColosseumTabLock (colosseumTabs.two);
								RefreshColosseumTabLock (colosseumTabs.three);
						} else if (tab_index == 3) {
								now_desertLand_index = 0;
								for (int i = 0; i < colosseum_locks.Length; i++) {
										colosseum_locks [i].gameObject.SetActive (false);
								}
								SetDesertLinesName ();
								RefreshDesertLandsTabLock (colosseumTabs.one);
								RefreshDesertLandsTabLock (colosseumTabs.two);
								RefreshDesertLandsTabLock (colosseumTabs.three);
						}

						// Redraws the colosseum red dots, which only touches the per-sub-tab dots
						// when tab 1 is active.
						RefreshAllColosseumReds ();
						RefreshPages ();
				}

				/// <summary>
				/// Pushes the current red-dot and shop marker state to the colosseum, main and
				/// arena panels, but only to those still visible.
				/// </summary>
				protected override void OnInvisible ()
				{
						base.OnInvisible ();

						if (UIManager.Instance.IsPanelVisible<ColosseumPanel> ()) {
								UIManager.Instance.GetPanel<ColosseumPanel> ().obj_exchange_red.gameObject.SetActive (ColosseumManager.Instance.has_red_tab_indexs.Count > 0);
						}

						if (UIManager.Instance.IsPanelVisible<MainPanel> ()) {
								UIManager.Instance.GetPanel<MainPanel> ().FreshPitRedDot ();
								UIManager.Instance.GetPanel<MainPanel> ().FreshArenaRedDot ();
						}

						if (UIManager.Instance.IsPanelVisible<ArenaPanel> ()) {
								UIManager.Instance.GetPanel<ArenaPanel> ().FreshShopSymbol ();
						}
				}

				/// <summary>
				/// True when any arena record is still buyable (its buy cap is zero or below, or
				/// above the player's buy count) and has a non-zero rank limit; it decides whether
				/// the rank sub-tab is shown.
				/// </summary>
				private bool ShowRankBuyToggle ()
				{
						for (int i = 0; i < TableManager.Instance.store_arena_.RecordList.Count; i++) {
								StoreArenaRecord goods_record = TableManager.Instance.store_arena_.RecordList [i];
								if (goods_record != null) {
										// Buy counts are indexed by the record's position in the
										// table list, so both lists are read in parallel.
										if (goods_record.total_buy_times > ArenaManager.Instance.StoreGoodsBuyTimes [i]
												|| goods_record.total_buy_times <= 0) {
												if (goods_record.rank_limit != 0) {
														return true;
												}
										}
								}
						}

						return false;
				}

				/// <summary>
				/// Rebuilds the shop list for one main tab: hides all elements, refills them in
				/// order under keys "0", "1", ..., pads the last row to three and lays out the
				/// view.
				/// </summary>
				private void RefreshPages (int tabs_index)
				{
						// Banners and currency sprites are indexed by main tab, so they need an
						// entry per tab.
						for (int i = 0; i < banners.Length; i++) {
								banners [i].gameObject.SetActive (tabs_index == i);
						}

						int count = 0;

						need_gold.spriteName = Atlas.Sprite.exchang_gold_name [tabs_index];

						// Elements are reused by key, so hiding them first keeps leftovers from a
						// longer earlier list out of view.
						container_scroll_view.HideAll ();
						refresh_btn.gameObject.SetActive (true);

						// Colosseum dots and island markers live on the shared sub-tab row, so
						// they are cleared on any tab that does not own them.
						if (tabs_index != 1) {
								for (int i = 0; i < tab_colosseum_reds.Length; i++) {
										tab_colosseum_reds [i].gameObject.SetActive (false);
								}
						}

						if (tabs_index != 3) {
								for (int i = 0; i < tab_new_open.Length; i++) {
										tab_new_open [i].gameObject.SetActive (false);
								}
						}

						if (tabs_index == 0) {	//竞技场
								// Viewing the rank sub-tab while its "new" marker shows hides the
								// marker and records that in the arena manager; otherwise the
								// marker follows whether new goods opened.
								if (now_arena_tab_index == 1 && obj_new_open_arena.activeSelf) {
										obj_new_open_arena.SetActive (false);
										ArenaManager.Instance.SetHighCathe ();
								} else {
										obj_new_open_arena.SetActive (ArenaManager.Instance.NewGoodInStoreOpen ());
								}

								// The rank tab's red dot is hidden while its "new" marker shows,
								// so the two never appear together.
								arena_rank_toggle_red.SetActive (!obj_new_open_arena.activeSelf && ArenaManager.Instance.ShopRankTabHasGoodsBuy ());

								arena_red.SetActive (ArenaManager.Instance.ShopRankTabHasGoodsBuy ());

								for (int i = 0; i < tab_colosseum_toggles.Length; i++) {
										tab_colosseum_toggles [i].gameObject.SetActive (false);
								}
								for (int i = 0; i < colosseum_locks.Length; i++) {
										colosseum_locks [i].gameObject.SetActive (false);
								}

								need_gold_name.text = Text.s_PvpCoin;
								has_gold_num.text = ArenaManager.Instance.PvpCoinNum.ToString ();

								// The rank sub-tab is offered only when rank goods remain; if it
								// was selected and none remain, selection falls back to sub-tab 0
								// before items are listed.
								tab_arena_toggles [1].gameObject.SetActive (ShowRankBuyToggle ());
								if (now_arena_tab_index == 1) {
										if (ShowRankBuyToggle ()) {
												refresh_btn.gameObject.SetActive (false);
										} else {
												now_arena_tab_index = 0;
												tab_arena_toggles [0].value = true;
										}
								}
				
								bool res = false;
								// Sub-tab 0 keeps buyable goods with rank_limit zero or below,
								// sub-tab 1 those with rank_limit non-zero, so a negative rank
								// limit appears on both.
								for (int i = 0; i < TableManager.Instance.store_arena_.RecordList.Count; i++) {
										StoreArenaRecord goods_record = TableManager.Instance.store_arena_.RecordList [i];
										if (goods_record != null) {
												if (goods_record.total_buy_times > ArenaManager.Instance.StoreGoodsBuyTimes [i]
														|| goods_record.total_buy_times <= 0) {
														if (now_arena_tab_index == 0) {
																if (goods_record.rank_limit > 0) {
																		continue;
																}
														} else {
																if (goods_record.rank_limit == 0) {
																		continue;
																}
														}
														// Elements are looked up by the running count; a new
														// one is created only when none exists, and only
														// then gets the award prefab.
														ExchangeShopItem go = container_scroll_view.GetElement<ExchangeShopItem> (count.ToString ());
														if (go == null) {
																go = container_scroll_view.NewElement<ExchangeShopItem> (count.ToString ());
																go.goods_grid_award_temp = grid_award_temp;
														}
														// The zero-padded count keeps element names in list
														// order when compared as text.
														go.name = "ExchangeShopItem" + string.Format ("slot{0:D12}", count);

														count++;

														go.goods_is_none = false;
														// count is already incremented, so this is true for
														// the 2nd, 5th, 8th... item, the middle of each row
														// of three.
														go.has_line = (count % 3 == 2);
														go.list_index = i;
														go.BindData (goods_record);
														res = true;
												}
										}
								}
								// The refresh button is shown only when at least one item was
								// listed, which overrides the earlier visibility choice in this
								// branch.
								refresh_btn.gameObject.SetActive (res);
						} else if (tabs_index == 1) {	//要塞
								obj_new_open_arena.SetActive (false);
								arena_rank_toggle_red.SetActive (false);
						
								for (int i = 0; i < tab_arena_toggles.Length; i++) {
										tab_arena_toggles [i].gameObject.SetActive (false);
								}
								for (int i = 0; i < tab_colosseum_toggles.Length; i++) {
										tab_colosseum_toggles [i].gameObject.SetActive (true);
								}
	
								need_gold_name.text = Text.s_PveCoin;
								has_gold_num.text = UserManager.Instance.DynamicInfo.pve_money.ToString ();
								bool res = false;
	
								// Lists come from the server-sent store items, each looked up in
								// the pit store table; entries without a set id are skipped.
								for (int i = 0; i < ColosseumManager.Instance.PitStoreItems.Count; i++) {
										StorePitRecord goods_record = TableManager.Instance.store_pit_.GetRecord (ColosseumManager.Instance.PitStoreItems [i].id);
										if (goods_record != null && ColosseumManager.Instance.PitStoreItems [i].idSpecified) {
												if (goods_record.total_buy_times > ColosseumManager.Instance.PitStoreItems [i].buy_times
														|| goods_record.total_buy_times <= 0) {
														// Only goods for the active sub-tab are shown, and
														// goods with a positive buy condition also need that
														// stage to have been battled.
														if (goods_record.tab != now_colosseum_index + 1) {
																continue;
														}
														if (goods_record.buy_condition > 0) {
																if (!ColosseumManager.Instance.StageHasBattle (goods_record.buy_condition)) {
																		continue;
																}
														}
														ExchangeShopItem go = container_scroll_view.GetElement<ExchangeShopItem> (count.ToString ());
														if (go == null) {
																go = container_scroll_view.NewElement<ExchangeShopItem> (count.ToString ());
																go.goods_grid_award_temp = grid_award_temp;
														}
														res = true;
			
														go.name = "ExchangeShopItem" + string.Format ("slot{0:D12}", count);
							
														count++;
			
														go.goods_is_none = false;
														go.has_line = (count % 3 == 2);
														// list_index here is the position in the server item
														// list, not in the table.
														go.list_index = i;
														go.BindData (goods_record);
												}
										}
								}

								refresh_btn.gameObject.SetActive (res);

						} else if (tabs_index == 2) {	//公会
								obj_new_open_arena.SetActive (false);
								arena_rank_toggle_red.SetActive (false);

								for (int i = 0; i < tab_arena_toggles.Length; i++) {
										tab_arena_toggles [i].gameObject.SetActive (false);
								}
								for (int i = 0; i < tab_colosseum_toggles.Length; i++) {
										tab_colosseum_toggles [i].gameObject.SetActive (false);
								}
								for (int i = 0; i < colosseum_locks.Length; i++) {
										colosseum_locks [i].gameObject.SetActive (false);
								}

								need_gold_name.text = Text.s_GuildCoin;
								has_gold_num.text = GuildManager.Instance.GuildCoin.ToString ();

								// Every guild store record is listed with no buy-count or tab
								// filter, and the refresh button stays on.
								List<GuildStoreRecord> guild_store_records = TableManager.Instance.guild_store_.RecordList;

								for (int i = 0; i < guild_store_records.Count; i++) {
										ExchangeShopItem go = container_scroll_view.GetElement<ExchangeShopItem> (count.ToString ());
										if (go == null) {
												go = container_scroll_view.NewElement<ExchangeShopItem> (count.ToString ());
												go.goods_grid_award_temp = grid_award_temp;
										}
										go.name = "ExchangeShopItem" + string.Format ("slot{0:D12}", count);
					
										count++;

										go.goods_is_none = false;
										go.has_line = (count % 3 == 2);
										go.list_index = i;
										go.BindData (guild_store_records [i]);
								}
								refresh_btn.gameObject.SetActive (true);
						} else if (tabs_index == 3) {   //海岛
								obj_new_open_arena.SetActive (false);
								arena_rank_toggle_red.SetActive (false);

								for (int i = 0; i < tab_arena_toggles.Length; i++) {
										tab_arena_toggles [i].gameObject.SetActive (false);
								}
								for (int i = 0; i < tab_colosseum_toggles.Length; i++) {
										tab_colosseum_toggles [i].gameObject.SetActive (true);
								}
								need_gold_name.text = Text.s_IslandCoin;
								has_gold_num.text = DesertIslandManager.Instance.Coin.ToString ();
								bool res = false;

								// Same shape as the colosseum list, filtered by the island sub-tab
								// and by each record's show level.
								for (int i = 0; i < DesertIslandManager.Instance.island_store_items.Count; i++) {
										StoreIslandRecord goods_record = TableManager.Instance.store_island_.GetRecord (DesertIslandManager.Instance.island_store_items [i].id);
										if (goods_record != null && DesertIslandManager.Instance.island_store_items [i].idSpecified) {
												if (goods_record.total_buy_times > DesertIslandManager.Instance.island_store_items [i].buy_times
												    || goods_record.total_buy_times <= 0) {
														if (goods_record.tab != now_desertLand_index + 1) {
																continue;
														}

														if (UserManager.Instance.DynamicInfo.level < goods_record.show_level) {
																continue;
														}

														ExchangeShopItem go = container_scroll_view.GetElement<ExchangeShopItem> (count.ToString ());
														if (go == null) {
																go = container_scroll_view.NewElement<ExchangeShopItem> (count.ToString ());
																go.goods_grid_award_temp = grid_award_temp;
														}
														// Island elements are named by record id rather than
														// list position, so text order of names follows the
														// ids.
														go.name = "ExchangeShopItem" + string.Format ("slot{0:D12}", goods_record.id);
					
														count++;
														go.goods_is_none = false;
														go.has_line = (count % 3 == 2);
														go.list_index = i;
														go.BindData (goods_record);
														res = true;
												}
										}
								}
								refresh_btn.gameObject.SetActive (res);
						}

						// Pads the last row with empty placeholders, e.g. 7 items leave a
						// remainder of 1, so 2 blanks are added and count ends at 9.
						int diff = count % 3;
						if (diff != 0) {
								for (int i = 0; i < 3 - diff; i++) {
										ExchangeShopItem go = container_scroll_view.GetElement<ExchangeShopItem> (count.ToString ());
										if (go == null) {
												go = container_scroll_view.NewElement<ExchangeShopItem> (count.ToString ());
										}
										// Placeholders share one large padded number so their
										// names compare after those of listed goods with smaller
										// numbers.
										go.name = "ExchangeShopItem" + string.Format ("slot{0:D12}", 9999999);
					
										count++;
					
										go.goods_is_none = true;
										go.has_line = (count % 3 == 2);
										go.goods_grid_award_temp = grid_award_temp;
										// Placeholders are bound to this panel's object and
										// flagged goods_is_none instead of a store record.
										go.BindData (gameObject);
								}
						}
			
						// Lays out the visible elements once all have been filled.
						container_scroll_view.Reposition ();
				}
		}
}
