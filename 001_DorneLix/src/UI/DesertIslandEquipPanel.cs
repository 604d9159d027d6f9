/*
 * Lets the player equip each hero of an adjustable lineup across six equipment kinds. OnEventSetup
 * builds, for each HeroInfo row, a hero grid and six equipment slots with hidden effect points,
 * and records which row owns each slot. Open stores the LineUpAdjust and shows the panel, which
 * runs FreshData. Slot clicks open a selection panel whose callback equips or unequips through
 * LineUpAdjust, and the equip-all button equips a whole row. Before each change the row index and
 * a copy of its equipment are saved, so FreshData can play an effect and sound on changed slots.
 * Hiding the panel syncs the lineup to the server.
 */
using System;
using System.Collections.Generic;

using DorneLix.Table;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    public class DesertIslandEquipPanel : Panel
    {
        [Serializable]
        public class HeroInfo
        {
            public GameObject objInfo;
            public UILabel lb_name;
            public UISprite occupation;
            public UISprite occupation_bg;
            public UILabel lb_power;
            public UILabel lb_level;
            public Transform pos;
            public UIGrid grid;
            public GameObject obj_equip_all;
        }

        /// <summary>
        /// Each value is a slot's position in a row's equipList. equip_display_pos_2_type maps it
        /// to an equipment type, and that type is the index into a hero's Equips list. Max sizes
        /// the slot arrays.
        /// </summary>
        private enum EquipDisplayPosKind
        {
            Invalid = -1,

            Weapon = 0,
            Necklace = 3,
            Ring = 4,
            Diamond = 2,
            Mantle = 5,
            Belt = 1,

            Max = 6
        }

        public class LineupPosCache
        {
            public GridHero gridHero;
            public GridItemEquip[] equipList = new GridItemEquip[(int)EquipDisplayPosKind.Max];
            [HideInInspector]
            public EffectPoint[] epList = new EffectPoint[(int)EquipDisplayPosKind.Max];
        }

        public HeroInfo[] info_;

        public GameObject[] pages;
        public List<UIToggle> toggle_list_group;
        public ContainerTabGroup btn_tab_group;

        public EffectPoint ep_point;

        private LineupPosCache[] lineup_pos_cache_list;

        /// <summary>
        /// Maps every equipment slot to the row it was created in, so a slot click can find its
        /// hero position.
        /// </summary>
        private Dictionary<GridItemEquip, int> equip_2_lineup_pos = new Dictionary<GridItemEquip, int>();

        private LineUpAdjust lineup_ajust_;

        private GameObject slot_equip_obj;
        private GameObject slot_grid_hero_obj;

        public GameObject btn_close;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            slot_equip_obj = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;
            slot_grid_hero_obj = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;

            btn_tab_group.Init<ToggleBtnTab>(true);
            btn_tab_group.ElementClick = OnTabButtonClick;

            UIEventListener.Get(btn_close).onClick = (go) =>
            {
                this.Show = false;
            };

            // Rows are built from info_, so info_, ep_point and both loaded prefabs must be set
            // before setup runs.
            lineup_pos_cache_list = new LineupPosCache[info_.Length];
            for (int i = 0; i < info_.Length; i++)
            {
                lineup_pos_cache_list[i] = new LineupPosCache();
                lineup_pos_cache_list[i].gridHero = UICommon.InstantiatePrefabGameObjectComponent<GridHero>(slot_grid_hero_obj, info_[i].pos, 1.2f, 0, 0);

                UIEventListener.Get(info_[i].obj_equip_all).onClick = AllEquipClick;

                for (int j = 0; j < lineup_pos_cache_list[i].equipList.Length; j++)
                {
                    var script = UICommon.InstantiatePrefabGameObjectComponent<GridItemEquip>(slot_equip_obj, info_[i].grid.transform, 0.6f, 0, 0);
                    EffectPoint new_ep = UICommon.InstantiatePrefabGameObjectComponent<EffectPoint>(ep_point.gameObject, script.transform, 1f);
                    lineup_pos_cache_list[i].epList[j] = new_ep;
                    new_ep.gameObject.SetActive(false);
                    script.DisplayLevel = false;
                    script.DisPlayInnerFrame = true;
                    // Slot j shows the type mapped from display position j. For example, j = 1 is
                    // Belt, so the second slot in every row holds belts.
                    var ep = equip_display_pos_2_type[(EquipDisplayPosKind)j];
                    script.eequiptype = ep;
                    script.script_bg.spriteName = Atlas.Sprite.equip_types[(int)ep];
                    script.DataIndex = j;
                    script.BindData(null);
                    script.gameObject.SetActive(true);
                    script.iconClickDelegate = EquipItemClick;

                    lineup_pos_cache_list[i].equipList[j] = script;

                    equip_2_lineup_pos.Add(script, i);
                }
            }

        }
        protected override void OnVisible()
        {
            FreshData();
        }


        public void Open(LineUpAdjust lineup_ajust)
        {
            this.lineup_ajust_ = lineup_ajust;
            this.Show = true;
        }

        private Dictionary<EquipDisplayPosKind, EquipItemType> equip_display_pos_2_type = new Dictionary<EquipDisplayPosKind, EquipItemType>
		{
			{EquipDisplayPosKind.Weapon,EquipItemType.WEAPON},
			{EquipDisplayPosKind.Necklace,EquipItemType.NECKLACE},
			{EquipDisplayPosKind.Ring,EquipItemType.RING},
			{EquipDisplayPosKind.Diamond,EquipItemType.DIAMOND},
			{EquipDisplayPosKind.Mantle,EquipItemType.MANTLE},
			{EquipDisplayPosKind.Belt,EquipItemType.BELT},
		};

        /// <summary>
        /// Copy of one row's equipment taken just before a change. FreshData compares against it
        /// and then clears it.
        /// </summary>
        private List<EquipItemAdapter> equip_old_list = new List<EquipItemAdapter>();

        /// <summary>
        /// Redraws at most info_.Length rows from the lineup proxy and ignores any extra lineup
        /// positions.
        /// </summary>
        private void FreshData()
        {
            var lineup = lineup_ajust_.GetProxy().ListUpHeroList();

            bool need_show_ep = false;

            for (int i = 0; i < lineup.Count; i++)
            {
                if (i >= info_.Length) break;
                LineUpPos pos = lineup[i];
                var dst_gridhero = lineup_pos_cache_list[i].gridHero;

                dst_gridhero.gameObject.SetActive(false);
                dst_gridhero.BindHero(pos.Hero);

                // A row without a hero hides its info block, but its equipment slots are still
                // updated below.
                info_[i].objInfo.SetActive(pos.Hero != null);

                if (pos.Hero != null)
                {
                    info_[i].lb_power.text = pos.GetCombatPower().ToString();
                    info_[i].lb_level.text = pos.Hero.RawInfo.level.ToString();
                    info_[i].lb_name.text = pos.Hero.Name;

                    table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(pos.Hero.RawInfo.id);
                    info_[i].occupation.spriteName = (hero_record == null) ? string.Empty : hero_record.occupation_icon;
                }

                GridItemEquip[] equip_slot_list = lineup_pos_cache_list[i].equipList;
                for (int j = 0; j < equip_slot_list.Length; j++)
                {

                    // Effects are reset on every refresh, so they play only for changes found in
                    // this pass.
                    lineup_pos_cache_list[i].epList[j].gameObject.SetActive(false);

                    int index = (int)equip_slot_list[j].eequiptype;

                    // A slot whose type index is past the hero's Equips list is skipped and keeps
                    // what it showed before.
                    if (index >= pos.Equips.Count) continue;

                    if (pos.Equips[index] == null)
                    {
                        equip_slot_list[j].Empty = true;
                        equip_slot_list[j].BindData(null);
                    }
                    else
                    {
                        equip_slot_list[j].Empty = false;
                        equip_slot_list[j].BindData(pos.Equips[index]);
                        equip_slot_list[j].gameObject.SetActive(true);

                        // Only the row recorded by the last change is compared. A slot counts as
                        // new when the old entry was empty or had a different grid_index; for
                        // example, swapping one ring for another plays the effect on the ring slot
                        // only.
                        if (line_up_index == i && index < equip_old_list.Count)
                        {
                            if (equip_old_list[index] == null || equip_old_list[index].Info.grid_index != pos.Equips[index].Info.grid_index)
                            {
                                lineup_pos_cache_list[i].epList[j].gameObject.SetActive(true);
                                lineup_pos_cache_list[i].epList[j].Play();
                                need_show_ep = true;
                            }
                        }
                    }
                }
            }

            if (need_show_ep)
            {
                // One sound plays for the whole pass, however many slots changed.
                UISound.Play(10008);
            }

            // Clearing the marker and snapshot means a later refresh, such as on reopening, plays
            // no effects.
            line_up_index = -1;
            equip_old_list = new List<EquipItemAdapter>();
        }

        /// <summary>
        /// Shows only the pages whose toggle at the same index is on. pages and toggle_list_group
        /// must share one order, and the toggle list must be at least as long as pages.
        /// </summary>
        void OnTabButtonClick(GameObject go)
        {
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i].gameObject.SetActive(false);
                if (toggle_list_group[i].value)
                {
                    pages[i].gameObject.SetActive(true);
                }
            }
        }

        /// <summary>
        /// Local lineup changes are pushed to the server every time the panel hides.
        /// </summary>
        protected override void OnInvisible()
        {
            lineup_ajust_.Sync2Server();
        }

        /// <summary>
        /// Finds the clicked slot's row through equip_2_lineup_pos and its equipment type by
        /// scanning that row. It then opens the selection panel with the item currently at that
        /// spot.
        /// </summary>
        private void EquipItemClick(GameObject go, GridItemEquip grid)
        {
            int hero_pos_index;

            var pos_list = lineup_ajust_.GetProxy().ListUpHeroList();

            if (!(equip_2_lineup_pos.TryGetValue(grid, out hero_pos_index)))
            {
                return;
            }

            int equip_pos_index = -1;

            for (int i = 0; i < lineup_pos_cache_list[hero_pos_index].equipList.Length; i++)
            {
                if (grid == lineup_pos_cache_list[hero_pos_index].equipList[i])
                {
                    equip_pos_index = (int)lineup_pos_cache_list[hero_pos_index].equipList[i].eequiptype;
                    break;
                }
            }

            // equip_pos_index stays -1 if the slot was not found in its row. Rows beyond the
            // lineup, or types beyond the hero's Equips, are ignored.
            if (hero_pos_index < 0 || hero_pos_index >= pos_list.Count || equip_pos_index < 0 || equip_pos_index >= pos_list[hero_pos_index].Equips.Count)
            {
                return;
            }

            this.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DesertIslandSelectEquipPanel>(
				(p) =>
				{
					(p as DesertIslandSelectEquipPanel).Open(hero_pos_index, equip_pos_index, pos_list[hero_pos_index].Equips[equip_pos_index], EquipSelectCallBack, lineup_ajust_);
				}, false, false));
        }

        /// <summary>
        /// Receives the result from the selection panel. Picking the item already worn (same
        /// grid_index) unequips it by passing -1; otherwise the picked item's grid_index is
        /// equipped.
        /// </summary>
        private void EquipSelectCallBack(int hero_pos_index, int equip_pos_index, EquipItemAdapter adapter)
        {
            // Unity's overloaded equality makes this true once the panel has been destroyed, so a
            // callback arriving late does nothing.
            if (this == null) return;

            var lineup = lineup_ajust_.GetProxy().ListUpHeroList();

            if (hero_pos_index < 0 || hero_pos_index >= lineup.Count || equip_pos_index < 0 || equip_pos_index >= lineup[hero_pos_index].Equips.Count)
            {
                return;
            }

            EquipItemAdapter target_equip = lineup[hero_pos_index].Equips[equip_pos_index];

            // The row and its old equipment are saved before the change, so the following
            // FreshData can mark the changed slot.
            line_up_index = hero_pos_index;
            equip_old_list = new List<EquipItemAdapter>(lineup_ajust_.GetProxy().GetLineUpPos(hero_pos_index).Equips);

            if (target_equip != null && adapter.Info.grid_index == target_equip.Info.grid_index)
            {
                lineup_ajust_.EquipOnOff(hero_pos_index, equip_pos_index, -1, true);
            }
            else
            {
                lineup_ajust_.EquipOnOff(hero_pos_index, equip_pos_index, (int)adapter.Info.grid_index, true);
            }

            FreshData();
        }

        private void AllEquipClick(GameObject go)
        {
            int index = -1;
            // Finds the row whose equip-all button was clicked; if several rows matched, the last
            // one would win.
            for (int i = 0; i < info_.Length; i++)
            {
                if (info_[i].obj_equip_all == go)
                {
                    index = i;
                }
            }

            equip_old_list = new List<EquipItemAdapter>(lineup_ajust_.GetProxy().GetLineUpPos(index).Equips);

            if (index >= 0)
            {
                line_up_index = index;
                // The view is refreshed only when the lineup reports OK. Otherwise the saved row
                // and snapshot remain until the next FreshData.
                LineUpAdjustRet ret = lineup_ajust_.HeroEquipAll(index, true, false, true);

                if (ret == LineUpAdjustRet.OK)
                {
                    FreshData();
                }
            }
            
        }

        /// <summary>
        /// Row whose equipment just changed, or -1. It is set by the change handlers and cleared by
        /// FreshData.
        /// </summary>
        int line_up_index = -1;

    }
}
