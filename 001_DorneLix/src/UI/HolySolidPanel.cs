/*
 * Shows the holy-solid upgrade screen for one equipment grid. Open stores the grid and calls
 * OnHolyUpdate, which reads the equipment, looks up the solid record for the next level and fills
 * the icon, levels, cost rows, attribute and skill previews and the upgrade button. Money and prop
 * notifications also call OnHolyUpdate, so cost rows and button state are rebuilt whenever funds
 * or items change while the panel is shown. OnAddHolyClick opens a selection panel that is handed
 * select_equip_item_adapter, the dictionary of chosen material equipment. OnSolidButtonClick
 * checks costs against equip_solid_record and then either opens a return-material confirmation
 * panel or sends the upgrade request directly. Both click handlers rely on a prior OnHolyUpdate
 * having set equip_solid_record, _adapter, need_user_level and is_max_level.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class HolySolidPanel : Panel
    {
        public UISprite icon_bg;

        public TexturePoint icon;

        public UILabel holy_name;

        /// <summary>
        /// One marker per holy level, read in reverse: OnHolyUpdate activates only the entry at
        /// index Count - 1 - HolyLevel.
        /// </summary>
        public List<GameObject> holy_levels;

        public UILabel refine_level;

        public UILabel solid_level;

        public UIGrid attribute_grid;

        public List<HolyAttribute> holy_attributes;

        /// <summary>
        /// OnHolyUpdate fills only the first entry; every skill slot of the equipment writes into
        /// it.
        /// </summary>
        public List<HolySkill> holy_skills;

        public UILabel solid_start_level;

        public UILabel solid_next_level;

        public UIGrid material_grid;

        /// <summary>
        /// Cost rows by fixed index: 0 is the holy equipment material, 1 the prop item, 2 the gold.
        /// OnHolyUpdate indexes all three, so the list needs at least three entries.
        /// </summary>
        public List<MaterialItem> material_items;

        public GameObject change_holy_btn;

        public UILabel add_meterial_tips;

        public GameObject solid_btn;

        public GameObject close_btn;

        // 各个装备的选中项
        [HideInInspector]
        public Dictionary<uint, EquipItemAdapter> select_equip_item_adapter = new Dictionary<uint, EquipItemAdapter>();

        // 当前加圣装备格子
        [HideInInspector]
        public uint holy_grid = 0;

        /// <summary>
        /// Equipment being upgraded, fetched again from holy_grid on every OnHolyUpdate. The click
        /// handlers use it directly, so they depend on an earlier refresh having found the item.
        /// </summary>
        private EquipItemAdapter _adapter = null;

        // 当前加圣表
        private table.EquipSolidRecord equip_solid_record = null;

        // 返还原材料
        private List<RETURN_MATERIAL> return_materials_solid = new List<RETURN_MATERIAL>();

        /// <summary>
        /// Cleared together with the solid list at the start of every HasReturnMaterial call.
        /// </summary>
        private List<RETURN_MATERIAL> return_materials_refine = new List<RETURN_MATERIAL>();

        /// <summary>
        /// Combined entries handed to EquipRefineReturnPanel; HasReturnMaterial rebuilds them on
        /// every upgrade click.
        /// </summary>
        private List<EquipRefineReturnMaterialAdapte> return_materials = new List<EquipRefineReturnMaterialAdapte>();

        // 当前装备圣印最大等级
        private int max_solid_level = 0;

        // 是否达到圣印的最大等级
        private bool is_max_level = false;

        // 需要人物等级
        private int need_user_level = 0;

        // 是否转移金钱
        private bool has_holy_solid_add_money = false;

        /// <summary>
        /// HasReturnMaterial resets both money flags to false, and they are passed as they stand to
        /// the return panel.
        /// </summary>
        private bool has_holy_refine_add_money = false;

        /// <summary>
        /// Every material row's add button reuses OnAddHolyClick, so tapping any cost slot opens
        /// the same selection panel as the change button.
        /// </summary>
        protected override void OnEventSetup()
        {
            UIEventListener.Get(change_holy_btn).onClick += OnAddHolyClick;

            UIEventListener.Get(solid_btn.gameObject).onClick += OnSolidButtonClick;

            UIEventListener.Get(close_btn).onClick += OnCloseClick;

            // Both notifiers call OnHolyUpdate, which returns at once while the panel is hidden,
            // so updates that arrive while it is closed do no work.
            UIManager.Instance.moneyNotifyer.Register(this, OnHolyUpdate);

            UIManager.Instance.propNotifyer.Register(this, OnHolyUpdate);

            for (int i = 0; i < material_items.Count; i++) {

                UIEventListener.Get(material_items[i].material_add).onClick += OnAddHolyClick;
            }
        }

        #region Function
        /// <summary>
        /// 判断强化是否返还金币或其他材料
        /// </summary>
        private bool HasReturnMaterial(List<EquipItemAdapter> equip_item_adapters)
        {
            // 是否转移金钱
            has_holy_solid_add_money = false;
            has_holy_refine_add_money = false;

            // 先清除上次的数据
            return_materials_solid.Clear();
            return_materials_refine.Clear();
            return_materials.Clear();

            // The G_BAG_SCALE record is only checked for presence. When it is missing the method
            // returns false, and the upgrade request goes out without a confirmation step.
            table.GlobalRecord global_record = TableManager.Instance.global_.GetRecord("G_BAG_SCALE");
            if (global_record == null)
            {
                return false;
            }
            // 计算材料银钱返还
            float total_material_price = 0;
            // The gold refund is the sum of SoldPrice over the selected materials. For example,
            // two items at 150 and 250 give 400, which is added below as one gold entry truncated
            // to int.
            for (int i = 0; i < equip_item_adapters.Count; i++)
            {
                total_material_price += equip_item_adapters[i].SoldPrice;
            }

            #region 强化
            //  强化
            for (int i = 0; i < return_materials_refine.Count; ++i)
            {
                EquipRefineReturnMaterialAdapte awardinfo = new EquipRefineReturnMaterialAdapte();
                awardinfo.return_type = ReturnMaterialType.refine;
                awardinfo.material_id = return_materials_refine[i].id;
                awardinfo.return_cnt = return_materials_refine[i].cnt;
                return_materials.Add(awardinfo);
            }
            #endregion

            #region 圣印
            //  圣印
            for (int i = 0; i < return_materials_solid.Count; ++i)
            {
                EquipRefineReturnMaterialAdapte awardinfo = new EquipRefineReturnMaterialAdapte();
                awardinfo.return_type = ReturnMaterialType.solid;
                awardinfo.material_id = return_materials_solid[i].id;
                awardinfo.return_cnt = return_materials_solid[i].cnt;
                return_materials.Add(awardinfo);
            }
            #endregion

            #region 金钱
            // An empty selection or all-zero prices adds no gold entry.
            if (total_material_price > 0)
            {
                EquipRefineReturnMaterialAdapte awardinfo = new EquipRefineReturnMaterialAdapte();
                awardinfo.return_type = ReturnMaterialType.gold;
                awardinfo.return_cnt = (int)total_material_price;
                return_materials.Add(awardinfo);
            }
            #endregion

            // True when any entry was built. With no selection and no listed returns, the caller
            // sends the request without confirmation.
            return return_materials.Count > 0 || total_material_price > 0;
        }

        /// <summary>
        /// Runs the upgrade after the cost checks. A missing prop item opens the shortfall panel,
        /// missing gold opens MixingIntoPanel, and in both cases nothing is sent.
        /// </summary>
        private void OnSolidButtonClick(GameObject go)
        {
            if (this.equip_solid_record == null) return;

            // 添加交互，材料不足
            if (equip_solid_record.cost_id > 0 && equip_solid_record.cost_cnt > 0)
            {
                table.PropItemRecord record = TableManager.Instance.prop_item_.GetRecord(equip_solid_record.cost_id);
                if (record != null)
                {
                    // The shortfall panel gets the missing amount: need 5, own 2, so it is asked
                    // for 3.
                    if (ItemManager.Instance.GetPropItemCountByID(equip_solid_record.cost_id) < equip_solid_record.cost_cnt)
                    {
                        UIManager.Instance.OpenNeedNotEnoughPanel(equip_solid_record.cost_id,
                        table.AwardType.AWARD_TYPE_PROP_ITEM,
                        equip_solid_record.cost_cnt - ItemManager.Instance.GetPropItemCountByID(equip_solid_record.cost_id));
                        return;
                    }
                }
            }

            // 检查金币是否足够
            if (equip_solid_record.cost_money > 0 && UserManager.Instance.DynamicInfo.gold < equip_solid_record.cost_money)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MixingIntoPanel>(delegate(Panel p)
                {
                    (p as MixingIntoPanel).Open();
                }));
                return;
            }

            // 先打开返还
            List<uint> grids = new List<uint>();
            // Only the upgraded equipment's grid goes into grids; the chosen material grids are
            // built separately for the return panel.
            grids.Add(_adapter.Info.grid_index);

            List<uint> equip_solid_equip_material_grids = new List<uint>();
            List<EquipItemAdapter> equip_item_adapters = new List<EquipItemAdapter>();
            // Keys are material grid indices and values their adapters, read in one pass so the
            // two lists stay aligned.
            foreach (KeyValuePair<uint, EquipItemAdapter> p in select_equip_item_adapter)
            {
                equip_solid_equip_material_grids.Add(p.Key);
                equip_item_adapters.Add(p.Value);
            }

            // 是否有返还信息
            bool result = HasReturnMaterial(equip_item_adapters);
            // With returns, the request is not sent here; the confirmation panel opens instead
            // with this panel's adapter and the material grids. Without returns, the request goes
            // out with only the equipment grid.
            if (result)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipRefineReturnPanel>(delegate(Panel p)
                {
                    (p as EquipRefineReturnPanel)._adapter = this._adapter;

                    (p as EquipRefineReturnPanel).Open(
                        return_materials,
                        grids,
                        null,
                        null,
                        equip_solid_equip_material_grids,
                        true,
                        false,
                        false,
                        has_holy_solid_add_money, has_holy_refine_add_money);
                }));
            }
            else
            {
                ItemManager.Send_MSG_CS_EquipItemOper(
                    proto.EquipItemOperType.ITEM_OPER_HOLY_SOLID,
                    grids, false);
            }
        }

        /// <summary>
        /// Checks in order: user level below need_user_level, then the max level, each showing a
        /// notice. The selection panel opens only when the current record asks for holy equipment
        /// material.
        /// </summary>
        private void OnAddHolyClick(GameObject go)
        {
            if (need_user_level > UserManager.Instance.DynamicInfo.level)
            {
                UIManager.Instance.Notice(string.Format(Locale.Text.holy_solid_need_level, need_user_level));
                return;
            }

            if (this.is_max_level == true)
            {
                UIManager.Instance.Notice(Locale.Text.holy_solid_is_max_level);
                return;
            }
            if (this.equip_solid_record == null) return;
            if (this.equip_solid_record.cost_holy_id > 0 && this.equip_solid_record.cost_holy_cnt > 0)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HolyMaterialSelectPanel>(delegate(Panel p)
                {
                    HolyMaterialSelectPanel panel = p as HolyMaterialSelectPanel;
                    if (panel != null)
                    {
                        // The dictionary is passed by reference, so any changes the selection
                        // panel makes to it land in this panel's own selection.
                        panel.Open((int)_adapter.Info.grid_index, equip_solid_record.cost_holy_id, equip_solid_record.cost_holy_cnt, select_equip_item_adapter);
                    }
                }));
            }
        }

        private void OnCloseClick(GameObject go)
        {
            Show = false;
        }

        /// <summary>
        /// The grid is stored before showing, because OnHolyUpdate skips work while hidden and
        /// reads holy_grid to find the equipment.
        /// </summary>
        public void Open(uint grid)
        {
            holy_grid = grid;
            Show = true;
            OnHolyUpdate();
        }

        /// <summary>
        /// Rebuilds the panel from the equipment at holy_grid. It returns early when hidden, when
        /// the item or its info is missing, or when no solid record exists, and in those cases it
        /// leaves the earlier UI as it was.
        /// </summary>
        public void OnHolyUpdate()
        {
            if (!Show) return;

            GuideManager.Instance.GuideResumeCheck(GetType().Name, new List<int>());

            _adapter = ItemManager.Instance.GetEquipItem(holy_grid);

            if (_adapter == null) return;
            if (_adapter.Info == null) return;

            icon_bg.spriteName = _adapter.QualitySpriteName;

            icon.spriteName = _adapter.Record.icon;

            holy_name.text = _adapter.Name;
            UICommon.NewSetLabelColorHasEffect(_adapter.Record.quality, holy_name);

            for (int i = 0; i < holy_levels.Count; i++)
            {
                // Markers are reversed: with 5 markers and HolyLevel 1, only index 3 is active,
                // and a HolyLevel outside the range activates none.
                if (i == holy_levels.Count - 1 - _adapter.HolyLevel)
                {
                    holy_levels[i].gameObject.SetActive(true);
                }
                else
                {
                    holy_levels[i].gameObject.SetActive(false);
                }
            }
            refine_level.text = string.Format(Locale.Text.s_LevelString, _adapter.Info.refine_level);

            solid_level.text = string.Format(Locale.Text.skill_open_desc00, _adapter.Info.solid_level);

            solid_start_level.text = string.Format(Locale.Text.holy_level, _adapter.Info.solid_level);

            // 最大圣印等级
            this.max_solid_level = _adapter.MaxSolidLevel(_adapter.Info.solid_level);

            // Looks up the cost record for the next level, or the current one once the cap is
            // reached. For example, level 4 with cap 10 reads level 5, and level 10 with cap 10
            // reads level 10, which keeps the key valid for the max-level display.
            equip_solid_record = TableManager.Instance.equip_solid_.GetRecord(
                  DorneLix.TableMetaInfo.EquipSolidMeta.get_map_key(
                  _adapter.Record.solid_curve_id,
                  (_adapter.Info.solid_level < this.max_solid_level) ? _adapter.Info.solid_level + 1 : _adapter.Info.solid_level));
            if (equip_solid_record == null)
            {
                Debug.LogError("holy_solid_level=" + _adapter.Info.solid_level + "  max_solid_level=" + this.max_solid_level);
                return;
            }

            solid_next_level.text = string.Format(Locale.Text.holy_level, equip_solid_record.solid_level);

            // The tip and button start hidden. The material checks below may enable the button,
            // and the level checks further down may hide it again, so that order must be kept.
            add_meterial_tips.gameObject.SetActive(false);

            solid_btn.gameObject.SetActive(false);

            if (equip_solid_record != null)
            {
                if (equip_solid_record.cost_holy_id > 0 && equip_solid_record.cost_holy_cnt > 0)
                {
                    material_items[0].material_root.gameObject.SetActive(true);

                    table.EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(equip_solid_record.cost_holy_id);
                    if (record != null)
                    {
                        material_items[0].grid_award.BindData(new GridAward.AwardInfo((int)table.AwardType.AWARD_TYPE_EQUIP_ITEM, equip_solid_record.cost_holy_id, 1));

                        // With nothing selected, the change button hides and the tip names the
                        // required equipment in place of the award grid.
                        if (select_equip_item_adapter.Count > 0)
                        {
                            material_items[0].grid_award.gameObject.SetActive(true);
                            change_holy_btn.gameObject.SetActive(true);
                        }
                        else
                        {
                            change_holy_btn.gameObject.SetActive(false);
                            add_meterial_tips.gameObject.SetActive(true);
                            add_meterial_tips.text = string.Format(Locale.Text.add_holy_material, DorneLix.Table.StringTable.getValue(record.name));
                            material_items[0].grid_award.gameObject.SetActive(false);
                        }
                    }

                    material_items[0].grid_award.SetAwardName(material_items[0].award_name);

                    // Shows selected over required, e.g. (1/2), in red until the selection reaches
                    // the required count; reaching it also enables the button.
                    material_items[0].award_num.text = "(" + select_equip_item_adapter.Count + "/" + equip_solid_record.cost_holy_cnt + ")";
                    material_items[0].award_num.color = select_equip_item_adapter.Count < equip_solid_record.cost_holy_cnt ? ColorConst.train_red_color : ColorConst.brown_default_color;

                    if (select_equip_item_adapter.Count >= equip_solid_record.cost_holy_cnt)
                    {
                        solid_btn.gameObject.SetActive(true);
                    }
                }
                else
                {
                    // When no holy material is required, the row hides and the button is enabled,
                    // still subject to the level checks below.
                    material_items[0].material_root.gameObject.SetActive(false);

                    solid_btn.gameObject.SetActive(true);
                }

                // The prop cost row shows bag count over required count. A cost id without a table
                // record hides the row.
                if (equip_solid_record.cost_id > 0 && equip_solid_record.cost_cnt > 0)
                {
                    table.PropItemRecord record = TableManager.Instance.prop_item_.GetRecord(equip_solid_record.cost_id);
                    if (record != null)
                    {
                        material_items[1].material_root.gameObject.SetActive(true);
                        material_items[1].grid_award.BindData(new GridAward.AwardInfo((int)table.AwardType.AWARD_TYPE_PROP_ITEM, equip_solid_record.cost_id, 1));

                        material_items[1].grid_award.SetAwardName(material_items[1].award_name);

                        material_items[1].award_num.text = "(" + ItemManager.Instance.GetPropItemCountByID(equip_solid_record.cost_id) + "/" + equip_solid_record.cost_cnt + ")";
                        material_items[1].award_num.color = ItemManager.Instance.GetPropItemCountByID(equip_solid_record.cost_id) < equip_solid_record.cost_cnt ? ColorConst.train_red_color : ColorConst.brown_default_color;
                    }
                    else
                    {
                        material_items[1].material_root.gameObject.SetActive(false);
                    }
                }
                else
                {
                    material_items[1].material_root.gameObject.SetActive(false);
                }

                // 金币
                if (this.equip_solid_record.cost_money > 0)
                {
                    material_items[2].material_root.gameObject.SetActive(true);
                    material_items[2].grid_award.BindData(new GridAward.AwardInfo((int)table.AwardType.AWARD_TYPE_MONEY, equip_solid_record.cost_money, 1));
                    material_items[2].grid_award.SetAwardName(material_items[2].award_name);

                    // Current gold over cost, red when short.
                    material_items[2].award_num.text = "(" + UserManager.Instance.DynamicInfo.gold + "/" + equip_solid_record.cost_money + ")";
                    material_items[2].award_num.color = UserManager.Instance.DynamicInfo.gold < equip_solid_record.cost_money ? ColorConst.train_red_color : ColorConst.brown_default_color;
                }
                else
                {
                    material_items[2].material_root.gameObject.SetActive(false);
                }
            }

            material_grid.repositionNow = true;
            material_grid.Reposition();

            // 计算等级相关信息
            this.is_max_level = false;
            // If G_SOLID_USER_LEVEL_LIMIT is missing, need_user_level keeps its value from the
            // previous refresh.
            table.GlobalRecord global_record = TableManager.Instance.global_.GetRecord("G_SOLID_USER_LEVEL_LIMIT");
            if (global_record != null)
            {
                // The required user level is linear in the target solid level. With r_int[0]=10
                // and r_int[1]=5, target level 3 needs 3*5+10=25; a user below that sees it in the
                // tip, and the button hides.
                need_user_level = this.equip_solid_record.solid_level * global_record.r_int[1] + global_record.r_int[0];
                if (need_user_level > UserManager.Instance.DynamicInfo.level)
                {
                    add_meterial_tips.gameObject.SetActive(true);
                    add_meterial_tips.text = string.Format(Locale.Text.holy_solid_need_level, need_user_level);
                    solid_btn.gameObject.SetActive(false);
                }
            }
            // The max-level check runs last, so its tip replaces the level tip. is_max_level is
            // what OnAddHolyClick reads.
            if (this._adapter.Info.solid_level >= this.max_solid_level)
            {
                add_meterial_tips.gameObject.SetActive(true);
                add_meterial_tips.text = Locale.Text.holy_solid_is_max_level;
                this.is_max_level = true;
                solid_btn.gameObject.SetActive(false);
            }

            // n counts the filled attribute rows. All attribute and skill rows are hidden first so
            // that entries left from another item disappear.
            int n = 0;
            for (int i = 0; i < holy_attributes.Count; i++)
            {
                holy_attributes[i].root.gameObject.SetActive(false);
            }

            for (int i = 0; i < holy_skills.Count; i++)
            {
                holy_skills[i].root.gameObject.SetActive(false);
            }

            for (int i = 0; i < _adapter.Info.holy_extra.slots.Count; i++)
            {
                var holyslot = _adapter.GetHolySlot(i);
                if (holyslot == null) continue;

                // Slot types 0 and 2 are attributes, named by sid from the basic and the element
                // name tables, with current and next-level values truncated to int. Once the rows
                // run out the loop stops, so later slots, skills included, are not shown.
                if (holyslot.stype == 0 || holyslot.stype == 2)
                {
                    if (n >= holy_attributes.Count) break;

                    float solid = _adapter.GetHolySlotAddValue(i, _adapter.Info.solid_level);
                    float next_solid = _adapter.GetHolySlotAddValue(i, _adapter.Info.solid_level + 1);

                    holy_attributes[n].root.gameObject.SetActive(true);
                    if (holyslot.stype == 0)
                        holy_attributes[n].attribute_name.text = DorneLix.Locale.Text.basic_property_up_names[holyslot.sid] + ":";
                    else
                        holy_attributes[n].attribute_name.text = DorneLix.Locale.Text.element_property_name[holyslot.sid] + ":";
                    holy_attributes[n].attribute_num.text = "+" + (int)solid;
                    holy_attributes[n].attribute_to_num.text = "+" + (int)next_solid;
                    n++;
                }
                else if (holyslot.stype == 1)
                {
                    // The current skill level comes from solid_level_add at the current solid
                    // level, and falls back to 0 once the level is past the list.
                    table.BattlePassiveSkillRecord eq_num_rec = TableManager.Instance.battle_passive_skill_.GetRecord(
            DorneLix.TableMetaInfo.BattlePassiveSkillMeta.get_map_key(holyslot.sid, _adapter.Info.solid_level >= holyslot.solid_level_add.Count ? 0 : holyslot.solid_level_add[_adapter.Info.solid_level]));

                    int skill_id;
                    // The next skill uses the following entry when it exists and otherwise repeats
                    // the current one. With three entries at solid level 2, both sides show the
                    // same skill; past the list the slot is skipped.
                    if (_adapter.Info.solid_level + 1 < holyslot.solid_level_add.Count)
                        skill_id = DorneLix.TableMetaInfo.BattlePassiveSkillMeta.get_map_key(holyslot.sid, holyslot.solid_level_add[_adapter.Info.solid_level + 1]);
                    else if (_adapter.Info.solid_level < holyslot.solid_level_add.Count)
                        skill_id = DorneLix.TableMetaInfo.BattlePassiveSkillMeta.get_map_key(holyslot.sid, holyslot.solid_level_add[_adapter.Info.solid_level]);
                    else
                        continue;

                    table.BattlePassiveSkillRecord next_eq_num_rec = TableManager.Instance.battle_passive_skill_.GetRecord(skill_id);
                    if (eq_num_rec != null && next_eq_num_rec != null)
                    {
                        // Every skill slot writes into holy_skills[0], so only the last matching
                        // skill stays visible.
                        holy_skills[0].root.gameObject.SetActive(true);
                        holy_skills[0].skill_name_start.text = DorneLix.Table.StringTable.getValue(eq_num_rec.name);
                        if (next_eq_num_rec != null)
                        {
                            holy_skills[0].skill_name_to.text = DorneLix.Table.StringTable.getValue(next_eq_num_rec.name);
                        }
                    }

                }
            }
            attribute_grid.repositionNow = true;
            attribute_grid.Reposition();
        }

        #endregion

    }
}
