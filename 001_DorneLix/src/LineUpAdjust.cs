/*
 * Edits a hero lineup held by an attached UserLineUpProxy. It can place or remove heroes, swap two
 * positions, equip or unequip single items, and auto-pick the best equipment for each slot; it can
 * also turn the lineup into a protocol message for the server. Attach must run before any other
 * member, because every method reads lineup_proxy_. Each successful edit changes the proxy's
 * LineUpPos objects in place, calls RecalcAll and then invokes mCallback if one is set. Notices
 * either go straight to UIManager or, in server-tips mode, are queued in the static
 * LineUpServerTips, which Sync2Server sends along with the lineup and then clears.
 */
using System;
using System.Collections.Generic;

using DorneLix.UI;

namespace DorneLix
{
    public class LineUpAdjust
    {
        public LineUpAdjust()
        {
        }

        /// <summary>
        /// Static, so every instance shares it. It holds the latest tip collected in server-tips
        /// mode; each new tip overwrites the previous one until Sync2Server sends it and resets the
        /// field to empty.
        /// </summary>
        public static string LineUpServerTips = string.Empty;

        /// <summary>
        /// Binds the lineup this instance edits. When server_tips_mode is true, most notices are
        /// stored in LineUpServerTips for the next sync instead of being shown at once.
        /// </summary>
        public void Attach(UserLineUpProxy proxy, bool server_tips_mode = false)
        {
            lineup_proxy_ = proxy;
            server_tips_mode_ = server_tips_mode;
        }

        public UserLineUpProxy GetProxy()
        {
            return lineup_proxy_;
        }

        /// <summary>
        /// For each equip slot of the hero at hero_pos_index, scans every owned equip and keeps
        /// whichever item OneKeyEquipCompare ranks above the current pick, starting from the item
        /// already in the slot. Returns Error if the position is missing, the hero is inactive or
        /// the hero has no table record. With check_only, returns OK at the first slot that would
        /// change and Unchanged otherwise, leaving the lineup untouched. Otherwise it writes the
        /// winners, shows a notice if nothing changed, and returns OK after recalculating.
        /// </summary>
        public LineUpAdjustRet HeroEquipAll(int hero_pos_index, bool notify_tips = true, bool check_only = false, bool play_fate_active = true)
        {
            LineUpPos pos = lineup_proxy_.GetLineUpPos(hero_pos_index);
            if (pos == null)
            {
                return LineUpAdjustRet.Error;
            }
            if (pos.Hero == null || !pos.Hero.IsActive)
            {
                return LineUpAdjustRet.Error;
            }
            table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(pos.Hero.RawInfo.id);
            if (hero_record == null)
            {
                return LineUpAdjustRet.Error;
            }

            bool changed = false;
            // Snapshot of everything worn by any hero in the lineup before this call. Items in it
            // are never candidates, so the slot's own item can only stay as the starting pick
            // through cur_adapter.
            var exist_list = equip_on_lineup(false);
            var attach_list = new List<EquipItemAdapter>();

            // Read once per call. While the stone function is locked, items of the stone slot type
            // are never proposed.
            bool open_stone_func = UserManager.Instance.IsFuncOpen(table.FunctionID.STONE, false);
            for (int pos_index = 0; pos_index < pos.Equips.Count; ++pos_index)
            {
                EquipItemAdapter cur_adapter = pos.Equips[pos_index];
                EquipItemAdapter dest_adapter = cur_adapter;
                // True when an unworn copy of this hero's exclusive weapon exists.
                // OneKeyEquipCompare uses it to restrict slot 0.
                bool has_exclusive_weapon_add = HasExclusiveWeaponCanAdd(hero_record.exclusive_weapon);
                foreach (var adapter in ItemManager.Instance.Equips.Values)
                {
                    if (!adapter.Valid || adapter.Info.remove_flag)
                    {
                        continue;
                    }
                    // The slot index must equal the item's Record.type, so an item competes only
                    // for the slot of its own type. Because of this, one item cannot win two slots
                    // in the same pass.
                    if (pos_index != adapter.Record.type)
                    {
                        continue;
                    }
                    // Slot 0 accepts only items whose occupation equals the hero's occupation.
                    if (pos_index == 0 && adapter.Record.occupation != pos.Hero.heroRecord.occupation)
                    {
                        continue;
                    }
                    // Skips the item that is already the current best pick, matched by grid index.
                    if (dest_adapter != null && dest_adapter.Valid && dest_adapter.Info.grid_index == adapter.Info.grid_index)
                    {
                        continue;
                    }
                    if (!open_stone_func && adapter.Record.type == (int)MSG_CS_LineUp_Set_Req.POS_STONE)
                    {
                        continue;
                    }

                    bool exist = false;
                    for (int i = 0; i < exist_list.Count; ++i)
                    {
                        if (adapter.Info.grid_index == exist_list[i].Info.grid_index)
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (exist)
                    {
                        continue;
                    }

                    // A positive result means the candidate beats the current pick. A tie (0)
                    // keeps the current pick, so among equal items the first one met in
                    // ItemManager's iteration order wins.
                    if (OneKeyEquipCompare(dest_adapter, adapter, pos, pos_index, has_exclusive_weapon_add, hero_record.exclusive_weapon) > 0)
                    {
                        dest_adapter = adapter;
                    }
                }

                // Reference comparison: a slot counts as changed only when a different adapter
                // object won.
                if (dest_adapter != cur_adapter)
                {
                    changed = true;
                    if (check_only)
                    {
                        return LineUpAdjustRet.OK;
                    }
                    pos.Equips[pos_index] = dest_adapter;
                    attach_list.Add(dest_adapter);
                }
            }

            // In check_only mode this point is reached only when no slot would change.
            if (check_only)
            {
                return LineUpAdjustRet.Unchanged;
            }

            if (!changed)
            {
                UIManager.Instance.Notice(Table.StringTable.getValue("D_FORMATION_TIPS005"));
                return LineUpAdjustRet.Unchanged;
            }
            // The warning about unsolidified gear needs two things: the player has reached the
            // solid feature's open level, and this hero now wears an item with solid_level 0.
            if (achieve_open_solid_level() && has_unsolid_equip(pos))
            {
                if (notify_tips && !only_suit_equip_all(pos, attach_list))
                {
                    if (server_tips_mode_)
                    {
                        LineUpServerTips = Table.StringTable.getValue("D_FORMATION_TIPS006");
                    }
                    else
                    {
                        UIManager.Instance.Notice(Table.StringTable.getValue("D_FORMATION_TIPS006"));
                    }
                }
            }
            // Recalculation runs once, after all slots are written and before mCallback fires.
            lineup_proxy_.RecalcAll();
            if (mCallback != null)
            {
                mCallback();
            }
            return LineUpAdjustRet.OK;
        }

        /// <summary>
        /// Returns true when slot equip_index of the hero is empty and at least one owned, valid,
        /// not-removed item of that slot type passes the occupation and stone-unlock filters and is
        /// not worn anywhere in the lineup. equip_index must be a valid slot index, because it
        /// indexes pos.Equips before any range check.
        /// </summary>
        public bool EquipedNoneCanAdd(int hero_pos_index, int equip_index)
        {
            LineUpPos pos = lineup_proxy_.GetLineUpPos(hero_pos_index);
            if (pos == null)
            {
                return false;
            }
            if (pos.Hero == null || !pos.Hero.IsActive)
            {
                return false;
            }
            if (pos.Equips[equip_index] != null)
            {
                return false;
            }
            table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(pos.Hero.RawInfo.id);
            if (hero_record == null)
            {
                return false;
            }

            // Items on any position that has a hero count as taken; items on hero-less positions
            // count as free.
            var exist_list = equip_on_lineup(false);

            bool open_stone_func = UserManager.Instance.IsFuncOpen(table.FunctionID.STONE, false);
            EquipItemAdapter cur_adapter = null;
            foreach (var adapter in ItemManager.Instance.Equips.Values)
            {
                if (!adapter.Valid || adapter.Info.remove_flag)
                {
                    continue;
                }
                if (equip_index != adapter.Record.type)
                {
                    continue;
                }
                if (equip_index == 0 && adapter.Record.occupation != pos.Hero.heroRecord.occupation)
                {
                    continue;
                }
                if (cur_adapter != null && cur_adapter.Valid && cur_adapter.Info.grid_index == adapter.Info.grid_index)
                {
                    continue;
                }
                    
                if (!open_stone_func && adapter.Record.type == (int)MSG_CS_LineUp_Set_Req.POS_STONE)
                {
                    continue;
                }

                bool exist = false;
                for (int i = 0; i < exist_list.Count; ++i)
                {
                    if (adapter.Info.grid_index == exist_list[i].Info.grid_index)
                    {
                        exist = true;
                        break;
                    }
                }
                if (exist)
                {
                    continue;
                }

                // The first item that qualifies is enough; no ranking is done here.
                return true;
            }
            return false;
        }
        /// <summary>
        /// True when the player owns an item whose equip_item_id equals exclusive_weapon_id and
        /// that item is not worn by any hero in the lineup. Unlike the candidate scans, this check
        /// does not test Valid or remove_flag.
        /// </summary>
        private bool HasExclusiveWeaponCanAdd(int exclusive_weapon_id)
        {
            var exist_list = equip_on_lineup(false);
            foreach (var adapter in ItemManager.Instance.Equips.Values)
            {
                if (adapter.Info.equip_item_id == exclusive_weapon_id)
                {
                    bool exist = false;
                    for (int i = 0, count = exist_list.Count; i < count; ++i)
                    {
                        if (adapter.Info.grid_index == exist_list[i].Info.grid_index)
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (!exist)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Puts the item at equip_grid_index into slot equip_pos_index of the hero at
        /// hero_pos_index. The slot is cleared instead when equip_grid_index is negative or the
        /// slot already holds that same adapter, so sending the same item twice toggles it off.
        /// Equipping moves the item off any other hero who wore it. Returns Error for a bad
        /// position, slot or hero; OccupationNotMatch when is_hero_equip_match fails; and OK
        /// otherwise.
        /// </summary>
        public LineUpAdjustRet EquipOnOff(int hero_pos_index, int equip_pos_index, int equip_grid_index, bool notify_tips = true)
        {
            LineUpPos pos = lineup_proxy_.GetLineUpPos(hero_pos_index);
            if (pos == null)
            {
                return LineUpAdjustRet.Error;
            }
            if (equip_pos_index < 0 || equip_pos_index >= pos.Equips.Count)
            {
                return LineUpAdjustRet.Error;
            }
            if (pos.Hero == null || !pos.Hero.IsActive)
            {
                return LineUpAdjustRet.Error;
            }

            EquipItemAdapter equip_adapter = ItemManager.Instance.GetEquipItem((uint)equip_grid_index);
            // Toggle rule: the equality is by reference against the adapter just looked up by grid
            // index.
            if (equip_grid_index < 0 || pos.Equips[equip_pos_index] == equip_adapter)
            {
                pos.Equips[equip_pos_index] = null;
            }
            else
            {
                // Checks that the item exists, matches the slot type and, for weapons, fits the
                // hero's occupation. On failure, it returns before any slot is touched.
                if (!is_hero_equip_match(hero_pos_index, equip_pos_index, equip_grid_index))
                {
                    return LineUpAdjustRet.OccupationNotMatch;
                }

                UserHero old_hero = null;
                int old_hero_equip_element = -1;
                if (equip_adapter != null && equip_adapter.Valid)
                {
                    // Scans every valid position, including this hero's own, and clears any slot
                    // holding the item. If several slots held it, the last match found decides
                    // which hero and slot the notice names.
                    foreach (var other_pos in lineup_proxy_.ListUpHeroList())
                    {
                        if (!other_pos.IsValid())
                        {
                            continue;
                        }
                        for (int i = 0; i < other_pos.Equips.Count; ++i)
                        {
                            EquipItemAdapter other_equip = other_pos.Equips[i];
                            if (other_equip != null && other_equip.Valid && other_equip.Info.grid_index == equip_grid_index)
                            {
                                other_pos.Equips[i] = null;
                                old_hero = other_pos.Hero;
                                old_hero_equip_element = i;
                            }
                        }
                    }
                }
                // Assigned after the removal scan, so the scan cannot clear the slot that was just
                // filled.
                pos.Equips[equip_pos_index] = equip_adapter;
                // old_hero_equip_element is the slot the item left. It selects the slot name for
                // the notice: an item taken from another hero's slot 2 is named by
                // equip_type_string[2].
                if (old_hero_equip_element >= 0 && old_hero != null)
                {
                    if (notify_tips)
                    {
                        if (server_tips_mode_)
                        {
                            LineUpServerTips = string.Format(Table.StringTable.getValue("D_FORMATION_TIPS003"), Table.StringTable.getValue(old_hero.heroRecord.name),
                                Locale.Text.equip_type_string[old_hero_equip_element]);
                        }
                        else
                        {
                            UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_FORMATION_TIPS003"), Table.StringTable.getValue(old_hero.heroRecord.name),
                                Locale.Text.equip_type_string[old_hero_equip_element]));
                        }
                    }
                }
                // The solid warning looks only at the newly equipped item, and only once the solid
                // feature's open level is reached.
                if (achieve_open_solid_level() && equip_adapter != null && equip_adapter.Valid && equip_adapter.Info.solid_level == 0)
                {
                    if (notify_tips && !only_hero_suit(pos, equip_adapter))
                    {
                        if (server_tips_mode_)
                        {
                            LineUpServerTips = Table.StringTable.getValue("D_FORMATION_TIPS006");
                        }
                        else
                        {
                            UIManager.Instance.Notice(Table.StringTable.getValue("D_FORMATION_TIPS006"));
                        }
                    }
                }
                // When ItemManager reports isVipChestFromStage, a notice naming the hero's
                // occupation is written into LineUpServerTips whatever server_tips_mode_ is,
                // replacing any tip set above.
                if (ItemManager.Instance.isVipChestFromStage)
                {
                    if (notify_tips)
                        LineUpServerTips = string.Format(Locale.Text.s_EquipLineUpWeaponDressOn, Locale.Text.occupation_string[pos.Hero.heroRecord.occupation]);
                }
            }
            lineup_proxy_.RecalcAll();
            if (mCallback != null)
            {
                mCallback();
            }
            return LineUpAdjustRet.OK;
        }

        /// <summary>
        /// Swaps both the heroes and their equipment lists between two positions, so each hero
        /// keeps its own gear. Either position may be empty; the emptiness moves with the swap.
        /// Returns Error only when a position index cannot be resolved.
        /// </summary>
        public LineUpAdjustRet HeroExchange(int hero_pos_index_a, int hero_pos_index_b)
        {
            LineUpPos pos_a = lineup_proxy_.GetLineUpPos(hero_pos_index_a);
            if (pos_a == null)
            {
                return LineUpAdjustRet.Error;
            }
            LineUpPos pos_b = lineup_proxy_.GetLineUpPos(hero_pos_index_b);
            if (pos_b == null)
            {
                return LineUpAdjustRet.Error;
            }

            // Whole list references are exchanged, not their contents, so nothing is copied.
            var equips_a = pos_a.Equips;
            pos_a.Equips = pos_b.Equips;
            pos_b.Equips = equips_a;

            var hero_a = pos_a.Hero;
            pos_a.Hero = pos_b.Hero;
            pos_b.Hero = hero_a;

            lineup_proxy_.RecalcAll();
            if (mCallback != null)
            {
                mCallback();
            }
            return LineUpAdjustRet.OK;
        }

        /// <summary>
        /// With hero_grid_index of 0 or more, puts that hero at hero_pos_index and empties any
        /// other position that held it; the previous occupant is simply overwritten. With a
        /// negative index, it empties the position. Returns Unchanged when the position already
        /// holds that hero, and LastHeroOff when removal would leave no hero.
        /// </summary>
        public LineUpAdjustRet HeroOnOff(int hero_pos_index, int hero_grid_index, bool notify_tips = true)
        {
            LineUpPos pos = lineup_proxy_.GetLineUpPos(hero_pos_index);
            if (pos == null)
            {
                return LineUpAdjustRet.Error;
            }
            if (pos.Hero != null && pos.Hero.RawInfo.grid_index == hero_grid_index)
            {
                return LineUpAdjustRet.Unchanged;
            }
            // Counted before any change, including positions whose hero is inactive.
            int hero_count = hero_on_list().Count;
            if (hero_grid_index >= 0)
            {
                // The hero moves rather than being duplicated: any other valid position holding
                // the same grid index is reset with SetEmpty.
                foreach (var other_pos in lineup_proxy_.ListUpHeroList())
                {
                    if (!other_pos.IsValid())
                    {
                        continue;
                    }
                    if (other_pos.Hero.RawInfo.grid_index == hero_grid_index)
                    {
                        other_pos.SetEmpty();
                    }
                }

                var new_hero = HeroManager.Instance.GetUserHero((uint)hero_grid_index);
                pos.Hero = new_hero;

                // The position keeps its equipment when the hero changes. Only the weapon slot is
                // rechecked, since is_hero_equip_match enforces occupation only for POS_WEAPON.
                int dress_index = (int)MSG_CS_LineUp_Set_Req.POS_WEAPON;
                var curr_equip_adapter = pos.Equips[dress_index];
                // If the current weapon does not fit the new hero, the slot is cleared and a
                // replacement is searched among unworn weapons of the new hero's occupation. The
                // search starts from null, so the first eligible weapon is accepted and later ones
                // must beat it.
                if (curr_equip_adapter != null && !is_hero_equip_match(hero_pos_index, dress_index, (int)curr_equip_adapter.Info.grid_index))
                {
                    pos.Equips[dress_index] = null;
                    EquipItemAdapter dest_adapter = pos.Equips[dress_index];
                    EquipItemAdapter src_adapter = dest_adapter;
                    // Only weapons are treated as taken here, because only weapon-type items can
                    // pass the filters below.
                    var exist_list = equip_on_lineup(true);
                    bool has_exclusive_weapon_add = HasExclusiveWeaponCanAdd(new_hero.heroRecord.exclusive_weapon);
                    foreach (var adapter in ItemManager.Instance.Equips.Values)
                    {
                        if (!adapter.Valid || adapter.Info.remove_flag)
                        {
                            continue;
                        }
                        if (dress_index != adapter.Record.type)
                        {
                            continue;
                        }
                        if (adapter.Record.occupation != pos.Hero.heroRecord.occupation)
                        {
                            continue;
                        }
                        if (dest_adapter != null && dest_adapter.Valid && dest_adapter.Info.grid_index == adapter.Info.grid_index)
                        {
                            continue;
                        }

                        bool exist = false;
                        for (int i = 0; i < exist_list.Count; ++i)
                        {
                            if (adapter.Info.grid_index == exist_list[i].Info.grid_index)
                            {
                                exist = true;
                                break;
                            }
                        }
                        if (exist)
                        {
                            continue;
                        }

                        if (OneKeyEquipCompare(dest_adapter, adapter, pos, dress_index, has_exclusive_weapon_add, new_hero.heroRecord.exclusive_weapon) > 0)
                        {
                            dest_adapter = adapter;
                        }
                    }
                    // The notice reports either the replacement found, with the occupation name,
                    // or that none was found. These notices do not depend on notify_tips.
                    if (dest_adapter != null)
                    {
                        pos.Equips[dress_index] = dest_adapter;
                        if (server_tips_mode_)
                        {
                            LineUpServerTips = string.Format(Table.StringTable.getValue("D_ARRAYFAST_TIPS00"), Locale.Text.occupation_string[new_hero.heroRecord.occupation]);
                        }
                        else
                        {
                            UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_ARRAYFAST_TIPS00"), Locale.Text.occupation_string[new_hero.heroRecord.occupation]));
                        }
                    }
                    else if (server_tips_mode_)
                    {
                        LineUpServerTips = Table.StringTable.getValue("D_ARRAYFAST_TIPS01");
                    }
                    else
                    {
                        UIManager.Instance.Notice(Table.StringTable.getValue("D_ARRAYFAST_TIPS01"));
                    }
                }
            }
            else
            {
                // Removal is refused while at most one position holds a hero, so this method never
                // takes away the last hero.
                if (hero_count <= 1)
                {
                    if (notify_tips)
                    {
                        UIManager.Instance.Notice(Table.StringTable.getValue("D_FORMATION_TIPS001"));
                    }
                    return LineUpAdjustRet.LastHeroOff;
                }
                else
                {
                    pos.SetEmpty();
                }
            }
            lineup_proxy_.RecalcAll();
            if (mCallback != null)
            {
                mCallback();
            }
            return LineUpAdjustRet.OK;
        }

        /// <summary>
        /// Builds the server message: one LineUpPosInfo per position, in ListUpHeroList order,
        /// holding the hero's grid index and one entry per equip slot, with -1 for an empty slot. A
        /// position without an active hero gets hero_index -1 and -1 for every slot even if items
        /// remain there; for example, four slots under an inactive hero give -1, -1, -1, -1.
        /// </summary>
        public proto.LineUpInfo GetLineUpInfoMessage()
        {
            proto.LineUpInfo lineup_info = new proto.LineUpInfo();
            lineup_info.lineup_index = lineup_proxy_.Info.lineup_index;
            var lineup_list = lineup_proxy_.ListUpHeroList();
            foreach (var pos in lineup_list)
            {
                proto.LineUpPosInfo pos_info = new proto.LineUpPosInfo();
                if (pos.Hero != null && pos.Hero.IsActive)
                {
                    pos_info.hero_index = (int)pos.Hero.RawInfo.grid_index;
                    for (int i = 0; i < pos.Equips.Count; ++i)
                    {
                        if (pos.Equips[i] != null)
                        {
                            pos_info.equip_index.Add((int)pos.Equips[i].Info.grid_index);
                        }
                        else
                        {
                            pos_info.equip_index.Add(-1);
                        }
                    }
                }
                else
                {
                    pos_info.hero_index = -1;
                    for (int i = 0; i < pos.Equips.Count; ++i)
                    {
                        pos_info.equip_index.Add(-1);
                    }
                }
                lineup_info.heros.Add(pos_info);
            }
            return lineup_info;
        }

        /// <summary>
        /// Sends the current lineup together with any queued tip, then clears the queue so each tip
        /// is sent only once.
        /// </summary>
        public LineUpAdjustRet Sync2Server()
        {
            LineUpManager.Instance.Send_MSG_CS_LineUp_Set(GetLineUpInfoMessage(), LineUpServerTips);
            LineUpServerTips = string.Empty;
            return LineUpAdjustRet.OK;
        }

        /// <summary>
        /// Looks at every position whose Hero is non-null, active or not. Any empty or invalid slot
        /// gives EmptyEquip, which outranks Unsolid (any worn item with solid_level 0); Normal
        /// means every slot is filled and solidified.
        /// </summary>
        public LineUpEquipState GetLineUpEquipState()
        {
            bool all_equiped = true;
            bool contain_unsolid = false;
            foreach (var pos in lineup_proxy_.ListUpHeroList())
            {
                if (pos.Hero != null)
                {
                    for (int i = 0; i < pos.Equips.Count; ++i)
                    {
                        EquipItemAdapter adapter = pos.Equips[i];
                        if (adapter == null || !adapter.Valid)
                        {
                            all_equiped = false;
                        }
                        else if (adapter.Info.solid_level == 0)
                        {
                            contain_unsolid = true;
                        }
                    }
                }
            }
            if (!all_equiped)
            {
                return LineUpEquipState.EmptyEquip;
            }
            else if (contain_unsolid)
            {
                return LineUpEquipState.Unsolid;
            }
            return LineUpEquipState.Normal;
        }

        /// <summary>
        /// Returns the index, in ListUpHeroList order, of the first open position without an active
        /// hero, or -1 when there is none.
        /// </summary>
        public int GetFirstEmptyPosIndex()
        {
            var lineup_list = lineup_proxy_.ListUpHeroList();
            for (int i = 0; i < lineup_list.Count; ++i)
            {
                LineUpPos pos = lineup_list[i];
                if (pos.isOpen)
                {
                    if (pos.Hero == null || !pos.Hero.IsActive)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        public void OpenFateActivePanel(int lineup_index)
        {
            if (lineup_index < 0)
            {
                return;
            }
        }
        /// <summary>
        /// Counts the items on the position wearing equip_adapter whose record id is in
        /// suitRecord.suit_ids. The set is active when that count is at least condition: with
        /// condition 3 and three matching pieces, it returns true. Returns false when the item is
        /// not worn; equip_adapter must be non-null.
        /// </summary>
        public bool EquipSuitAttrIsActive(EquipItemAdapter equip_adapter, table.EquipSuitRecord suitRecord)
        {
            if (suitRecord == null)
                return false;
            else
            {
                LineUpPos pos = lineup_proxy_.FindPosByEquip((int)equip_adapter.Info.grid_index);
                if (pos != null)
                {
                    int count = 0;
                    for (int i = 0; i < pos.Equips.Count; i++)
                    {
                        if (pos.Equips[i] == null)
                            continue;
                        if (pos.Equips[i].Record == null)
                            continue;
                        if (suitRecord.suit_ids.Contains(pos.Equips[i].Record.id))
                        {
                            count++;
                        }
                    }
                    return count >=suitRecord.condition;
                }

                return false;
            }
        }
        private bool is_hero_equip_match(int hero_pos_index, int equip_pos_index, int equip_grid_index)
        {
            LineUpPos pos = lineup_proxy_.GetLineUpPos(hero_pos_index);
            if (pos == null)
            {
                return false;
            }
            if (equip_pos_index < 0 || equip_pos_index >= pos.Equips.Count)
            {
                return false;
            }
            if (equip_grid_index < 0)
            {
                return false;
            }
            if (pos.Hero == null || !pos.Hero.IsActive)
            {
                return false;
            }
            EquipItemAdapter equip_adapter = ItemManager.Instance.GetEquipItem((uint)equip_grid_index);
            if (equip_adapter == null)
            {
                return false;
            }
            if (equip_pos_index != equip_adapter.Record.type)
            {
                return false;
            }
            // A negative item occupation fits any hero; otherwise a weapon must match the hero's
            // occupation exactly.
            if (equip_pos_index == (int)MSG_CS_LineUp_Set_Req.POS_WEAPON && equip_adapter.Record.occupation >= 0 &&
                pos.Hero.heroRecord.occupation != equip_adapter.Record.occupation)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lists the heroes of all positions whose Hero is non-null, without checking IsActive or
        /// IsValid.
        /// </summary>
        private List<UserHero> hero_on_list()
        {
            List<UserHero> hero_list = new List<UserHero>();
            foreach (var pos in lineup_proxy_.ListUpHeroList())
            {
                if (pos.Hero != null)
                {
                    hero_list.Add(pos.Hero);
                }
            }
            return hero_list;
        }

        /// <summary>
        /// Collects the non-null adapters in the slots of every position that has a hero. With
        /// only_weapon, it keeps only items of POS_WEAPON type. Valid is not checked.
        /// </summary>
        private List<EquipItemAdapter> equip_on_lineup(bool only_weapon = false)
        {
            var equip_list = new List<EquipItemAdapter>();
            foreach (var pos in lineup_proxy_.ListUpHeroList())
            {
                if (pos.Hero == null)
                {
                    continue;
                }
                for (int i = 0; i < pos.Equips.Count; ++i)
                {
                    var adapter = pos.Equips[i];
                    if (adapter == null)
                    {
                        continue;
                    }
                    if (only_weapon && adapter.Record.type != (int)MSG_CS_LineUp_Set_Req.POS_WEAPON)
                    {
                        continue;
                    }
                    equip_list.Add(adapter);
                }
            }
            return equip_list;
        }

        /// <summary>
        /// True when any valid item in the position's slots has solid_level 0; empty slots are
        /// ignored.
        /// </summary>
        private bool has_unsolid_equip(LineUpPos lineup_pos)
        {
            for (int i = 0; i < lineup_pos.Equips.Count; ++i)
            {
                var adapter = lineup_pos.Equips[i];
                if (adapter != null && adapter.Valid && adapter.Info.solid_level == 0)
                {
                    return true;
                }
            }
            return false;
        }

        private List<int> suit_equip_level_list(EquipItemAdapter equip_adapter)
        {
            List<int> suit_equip_level_list = new List<int>();
            suit_equip_level_list.Sort();
            return suit_equip_level_list;
        }

        private bool only_hero_suit(LineUpPos pos, EquipItemAdapter adapter)
        {
            return false;
        }

        private bool only_suit_equip_all(LineUpPos pos, List<EquipItemAdapter> new_adapter_list)
        {
            return false;
        }

        /// <summary>
        /// True once the player's level is at least the open_level of the equip_solid function
        /// record; false when that record is missing.
        /// </summary>
        private bool achieve_open_solid_level()
        {
            table.FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord((int)table.FunctionID.equip_solid);
            if (record == null)
            {
                return false;
            }
            int open_level = record.open_level;
            if (UserManager.Instance.DynamicInfo.level < open_level)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns 1 when dest_equip should replace src_equip, -1 when src_equip is better, and 0
        /// to keep src_equip. Criteria are checked in order, and the first difference decides: fate
        /// membership, quality, quality_level, suit count at this slot, refine_level, then
        /// solid_level, with higher values winning. For example, src with quality 3 against dest
        /// with quality 4 returns 1 whatever their refine levels.
        /// </summary>
        private int OneKeyEquipCompare(EquipItemAdapter src_equip, EquipItemAdapter dest_equip, LineUpPos lineup_pos, int equip_index, 
            bool has_exclusive_weapon_add, int exclusive_weapon_id)
        {
            // The same object, or two nulls, is never a change.
            if (src_equip == dest_equip)
            {
                return 0;
            }
            // Any item beats an empty pick; dest_equip is assumed non-null from here on.
            if (src_equip == null)
            {
                return 1;
            }

            // For slot 0, while an unworn exclusive weapon exists, no other item can replace the
            // current pick.
            if (equip_index == 0)
            {
                if (has_exclusive_weapon_add && dest_equip.Info.equip_item_id != exclusive_weapon_id)
                {
                    return 0;
                }
            }

            var fate_list = lineup_pos.Hero.heroRecord.fate_equip_id;
            // The fate rule works one way: a fate item beats a non-fate one. When src is fate and
            // dest is not, the comparison falls through to quality, so a non-fate item of higher
            // quality can still displace a fate item.
            if (!fate_list.Contains(src_equip.Record.id) && fate_list.Contains(dest_equip.Record.id))
            {
                return 1;
            }
            if (src_equip.Record.quality < dest_equip.Record.quality)
            {
                return 1;
            }
            if (src_equip.Record.quality > dest_equip.Record.quality)
            {
                return -1;
            }
            if (src_equip.Record.quality_level < dest_equip.Record.quality_level)
            {
                return 1;
            }
            if (src_equip.Record.quality_level > dest_equip.Record.quality_level)
            {
                return -1;
            }
            // The position's CalcSuitCount is asked, for this slot, how many pieces of each item's
            // suit would count; a larger count wins.
            int src_suit_count = lineup_pos.CalcSuitCount(src_equip.Record.suit_id, equip_index);
            int dest_suit_count = lineup_pos.CalcSuitCount(dest_equip.Record.suit_id, equip_index);
            if (src_suit_count < dest_suit_count)
            {
                return 1;
            }
            if (src_suit_count > dest_suit_count)
            {
                return -1;
            }

            if (src_equip.Info.refine_level < dest_equip.Info.refine_level)
            {
                return 1;
            }
            if (src_equip.Info.refine_level > dest_equip.Info.refine_level)
            {
                return -1;
            }

            if (src_equip.Info.solid_level < dest_equip.Info.solid_level)
            {
                return 1;
            }
            if (src_equip.Info.solid_level > dest_equip.Info.solid_level)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Invoked without arguments after every edit that reaches RecalcAll; the owner assigns
        /// mCallback directly.
        /// </summary>
        public delegate void CombatChangeCallback();
        public CombatChangeCallback mCallback;

        /// <summary>
        /// Set by Attach and never null-checked; every lineup method dereferences it.
        /// </summary>
        private UserLineUpProxy lineup_proxy_;
        private bool server_tips_mode_;
    }
}
