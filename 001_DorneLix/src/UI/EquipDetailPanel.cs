/*
 * Displays one equipment item in detail: its icon, stars, name and quality, base attributes with
 * their per-solid-level increments, refine attributes, suit or fate information, and buttons for
 * solid, refine, change and item source. Either Open overload records an id and an open type, then
 * OnItemUpdate resolves the adapter, table record and item info for that type and calls
 * ShowEquipInfo and CalcBtnPosition. Drop builds a fresh adapter from the table record, while Bag
 * and LineUp read the owned item from ItemManager by grid index. The click handlers read the
 * shared _adapter, _record and _info fields and open other panels through UIManager coroutines.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Locale;

namespace DorneLix.UI
{
    /// <summary>
    /// Serializable pair of labels for one attribute row, so both can be assigned in the Unity
    /// inspector when used in a serialized field.
    /// </summary>
    [Serializable]
    public class Attribute
    {
        public UILabel name;
        public UILabel num;

    }
    /// <summary>
    /// Serializable group of an icon and two labels for one skill row, assignable in the inspector.
    /// </summary>
    [Serializable]
    public class Skills
    {
        public TexturePoint icon;
        public UILabel name;
        public UILabel level;
    }

    /// <summary>
    /// Detail panel whose handlers act on whatever the last Open or OnItemUpdate stored in the
    /// fields below.
    /// </summary>
    public class EquipDetailPanel : Panel
    {
        public Transform script_equip;
        /// <summary>
        /// Equipment icon cell, created once from template_grid_equip under script_equip and then
        /// rebound to each new adapter instead of being instantiated again.
        /// </summary>
        private GridEquipSquare script_grid_equip;
        /// <summary>
        /// Fetched in OnEventSetup from the prefab registered in OnLoadRes; SetupPrefabGameObject
        /// needs it before the first display.
        /// </summary>
        private GameObject template_grid_equip;
        public UILabel script_equip_name;
        public StarController stars;
        public UILabel script_quality_name_values;


        public UIGrid grid_suit_des;

        public Transform script_equip_no_suit_desc_area;
        public UILabel script_equip_no_suit_desc;

        public UIButton script_solid_btn;
        public UILabel script_solid_btn_name;
        public UISprite script_solid_red;

        public UIButton script_refine_btn;
        public UILabel script_refine_btn_name;
        public UISprite script_refine_redpoint;

        public UIButton script_change_btn;

        public UIButton script_equip_source_btn;

        /// <summary>
        /// Anchor transforms for button positions: Drop uses entries 0 and 1, LineUp uses 2, 3 and
        /// 4, so the LineUp layout needs at least five entries.
        /// </summary>
        public List<Transform> hd_button_hoder;
        public GameObject not_holy_page;


        public EquipDetailAttr equip_attr;
        public GameObject suitBoardObj;

        /// <summary>
        /// Holds the table record id when opened for Drop and the item grid index for Bag or
        /// LineUp; OnItemUpdate reads it according to _open_type.
        /// </summary>
        private uint _grid_or_item_id;
        private EquipDetailPanelOpenType _open_type;
        /// <summary>
        /// Lineup slot and equip type slot stored by SetEquipChangeParam and passed on unchanged to
        /// LineUpListPanel; they stay 0 if never set.
        /// </summary>
        private int _from_lineup_index;
        private int _from_equip_type_index;

        private Dictionary<BasicPropType, int> PropSpriteNameIndex = new Dictionary<BasicPropType, int>
                         {
                            {BasicPropType.Health, 0},
                            {BasicPropType.Energy, 1},
                            {BasicPropType.Attack, 2},
                            {BasicPropType.Defence, 3},
                            {BasicPropType.Critical, 4},
                            {BasicPropType.Tough, 5},
                         };
        /// <summary>
        /// Current item state shared by the display code and the click handlers; null until an Open
        /// call or OnItemUpdate fills them.
        /// </summary>
        private EquipItemAdapter _adapter;
        private table.EquipItemRecord _record;
        private proto.EquipItemInfo _info;
		//equip_fata info data

        private List<EquipItemAdapter.FateSuitHeroData> datas = new List<EquipItemAdapter.FateSuitHeroData>();

        /// <summary>
        /// Registers the equip cell prefab; OnEventSetup fetches it by the same path string, so
        /// both paths must match.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
        }

        /// <summary>
        /// Listeners are added with +=, so each call of this method adds one more handler to each
        /// of the four buttons.
        /// </summary>
        protected override void OnEventSetup()
        {
            template_grid_equip = GetLoadRes("Prefabs_UI/Common/new_grid_equip_square") as GameObject;

            UIEventListener.Get(script_solid_btn.gameObject).onClick += OnSolidButtonClick;
            UIEventListener.Get(script_refine_btn.gameObject).onClick += OnRefineButtonClick;
            UIEventListener.Get(script_change_btn.gameObject).onClick += OnChangeButtonClick;
            UIEventListener.Get(script_equip_source_btn.gameObject).onClick += OnEquipOutputClick;

        }
        #region ui_event

        private void OnElementTipsClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ElementTipsPanel>(
                (Panel p) =>
                {
                    ((ElementTipsPanel)p).Open();
                }));
        }

        private void onElementNoneTipsClick(GameObject go)
        {
            table.EquipUpgradeRecord equip_upgrade_record = null;

            EquipItemAdapter item_adapter = ItemManager.Instance.GetEquipItem(_grid_or_item_id);

            if (UserManager.Instance.IsFuncOpen(table.FunctionID.equip_melt))
            {
                if (item_adapter.Record.quality > 0)
                {
                    if (equip_upgrade_record.upgrade_level > 2)
                    {
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SetExchangePanel>(
                            (Panel p) =>
                            {
                                SetExchangePanel ui_panel = p as SetExchangePanel;
                                if (ui_panel != null && _record != null)
                                {
                                    ui_panel.Open(SetExchangePanel.Page.EquipMelt);
                                }
                            }));
                    }
                    else
                    {
                        UIManager.Instance.Notice(Text.equip_solid_min_level_tips);
                    }
                }
                else
                {
                    UIManager.Instance.Notice(Text.equip_solid_min_quality_tips);
                }
            }
        }

        /// <summary>
        /// Opens the item-source panel for this table id; needs _record set by an earlier update.
        /// </summary>
        private void OnEquipOutputClick(GameObject go)
        {
            UIManager.Instance.OpenNeedNotEnoughPanel(_record.id, table.AwardType.Equip);
        }

        /// <summary>
        /// Passes the current adapter and the holder list built by OnItemUpdate to the fate list
        /// panel once it has loaded.
        /// </summary>
        void EquipFateClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipFateListPanel>(
                                     (Panel p) =>
                                     {
                ((EquipFateListPanel)p).Open(_adapter, datas);
            }));
        }

        /// <summary>
        /// Stores where the item sits in the lineup so the change button can reopen the lineup list
        /// at that slot.
        /// </summary>
        public void SetEquipChangeParam(int from_lineup_index,
                                 int from_equip_type_index)
        {
            _from_lineup_index = from_lineup_index;
            _from_equip_type_index = from_equip_type_index;

        }

        /// <summary>
        /// Opens by id only; OnItemUpdate then builds or looks up the adapter, reading the id as a
        /// table record id for Drop and as a grid index for Bag or LineUp.
        /// </summary>
        public void Open(uint grid_or_item_id, EquipDetailPanelOpenType type)
        {
            _grid_or_item_id = grid_or_item_id;
            _open_type = type;
            Show = true;
            OnItemUpdate();
        }

        /// <summary>
        /// For Drop the id becomes the record id, for Bag or LineUp the item's grid index, and for
        /// Other the previous id is kept. OnItemUpdate then rebuilds or re-fetches the adapter for
        /// Drop, Bag and LineUp, replacing the one passed here; for any other type it returns at
        /// its default branch without redrawing.
        /// </summary>
        public void Open(EquipDetailPanelOpenType type, EquipItemAdapter adapter)
        {
            _adapter = adapter;
            _open_type = type;
            if (type != EquipDetailPanelOpenType.Other)
                _grid_or_item_id = type == EquipDetailPanelOpenType.Drop ? (uint)adapter.Record.id : adapter.Info.grid_index;
            _record = adapter.Record;
            _info = adapter.Info;
            Show = true;
            OnItemUpdate();
        }
        /// <summary>
        /// Creates the icon cell on the first call only, then binds the current _adapter to it on
        /// every call.
        /// </summary>
        public void SetupPrefabGameObject()
        {
            if (script_grid_equip == null)
            {
                script_grid_equip = UICommon.InstantiatePrefabToHolder(template_grid_equip, script_equip, 1.0f).GetComponent<GridEquipSquare>();
            }
            if (script_grid_equip != null)
            {
                script_grid_equip.BindData(_adapter);
            }
        }

        private void StarCtrl()
        {
            stars.UpdateStars(_record.star);
            // Places the quality label 50 units right of the last star: with stars at x 0, star
            // width 30 and 3 stars, x is 0 + 30 * 2 + 50 = 110, while y and z stay unchanged.
            script_quality_name_values.transform.localPosition = new Vector3(stars.transform.localPosition.x+stars.mStarWidth*(_record.star-1)+50f,
                                                                                  script_quality_name_values.transform.localPosition.y,
                                                                                  script_quality_name_values.transform.localPosition.z);
        }

        /// <summary>
        /// Collects the refine rule records that add attributes, asking level 1, 2, 3 and so on of
        /// this item's refine rule until a level has no record. Levels with an empty attr_inc are
        /// skipped but do not stop the scan; records at levels 1 to 4 with attributes only at 2 and
        /// 4 yield two entries after five lookups.
        /// </summary>
        private List<table.EquipRefineRuleNewRecord> RefineSpecialAttrList()
        {
            int level = 1;
            List<table.EquipRefineRuleNewRecord> list = new List<table.EquipRefineRuleNewRecord>();
            table.EquipRefineRuleNewRecord record = null;
            do
            {
                int key = DorneLix.TableMetaInfo.EquipRefineRuleMeta.get_map_key(_adapter.Record.refine_rule_id, level);
                record = TableManager.Instance.equip_refine_rule_new_.GetRecord(key);
                // The first missing level ends the scan, so levels after a gap are never read.
                if (record == null) break;
                if (record.attr_inc.Count>0)
                    list.Add(record);
                level++;
            } while (record != null);
            return list;
        }

        /// <summary>
        /// Shows current attribute values with the per-level solid increments; without a solid rule
        /// record for the item it returns before setting any attribute rows.
        /// </summary>
        private void FreshBasicAttrInfo()
        {
            table.EquipSolidRuleNewRecord solid_rule_record = TableManager.Instance.equip_solid_rule_new_.GetRecord(_adapter.Record.solid_rule_id);
            if (solid_rule_record == null) return;
            List<int> before_solid = new List<int>();
            // Fills before_solid with the item's attribute values at its current solid level.
            _adapter.CalcBattleAttrBySolidLevel(_adapter.Info.solid_level, before_solid);
            List<int> after_solid = new List<int>();
            _adapter.CalcBattleAttrBySolidLevel(_adapter.Info.solid_level + 1, after_solid);

            // Positions 0, 2 and 3 of the calculated list are paired with the hp, atk and def
            // increments, so the list must hold at least four values or the indexing throws;
            // position 1 is not shown.
            equip_attr.ShowSolidAttr(0, before_solid[0], solid_rule_record.hp_inc);
            equip_attr.ShowSolidAttr(1, before_solid[2], solid_rule_record.atk_inc);
            equip_attr.ShowSolidAttr(2, before_solid[3], solid_rule_record.def_inc);
            equip_attr.Excute();

            var refine_special_attr = RefineSpecialAttrList();
            
            equip_attr.ShowSolidSpecialAttr(refine_special_attr);
        }

        /// <summary>
        /// Fills the suit or fate section: a non-negative suit_id selects the suit path, a negative
        /// one the fate path, which uses fate_id as a hero id. The suit board is then shown or
        /// hidden by equip_attr.GetActivateState, also on the early return when the hero record is
        /// missing.
        /// </summary>
        private void FreshFateOrSuitInfo()
        {
            int suit_id = _adapter.Record.suit_id;
            equip_attr.HideSuit();
            if (suit_id >= 0)
            {
                //套装
                int index = 1;
                List<table.EquipSuitRecord> equip_suit_record_list = new List<table.EquipSuitRecord>();
                // Probes suit entries 1 to 5 and keeps only those that exist.
                while (index < 6)
                {
                    int suit_key = DorneLix.TableMetaInfo.EquipSuitMeta.get_map_key(suit_id, index);
                    table.EquipSuitRecord equip_suit_record = TableManager.Instance.equip_suit_.GetRecord(suit_key);
                    if (equip_suit_record != null)
                        equip_suit_record_list.Add(equip_suit_record);
                    index++;
                }
                for (int i = 0; i < equip_suit_record_list.Count; i++)
                {
                    // Rows are numbered by position in the collected list, not by entry index:
                    // entries 1, 2 and 4 appear in rows 0, 1 and 2.
                    equip_attr.ShowSuitAttr(equip_suit_record_list[i], i, false);
                }
            }
            else
            {
                // 宝物
                int fate_id = _adapter.Record.fate_id;
                //显示英雄
                table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(fate_id);
                // No hero for this fate id: nothing fate-specific is shown, only the board
                // visibility is updated.
                if (hero_record == null)
                {
                    bool suit_state = equip_attr.GetActivateState();
                    suitBoardObj.SetActive(suit_state);
                    return;
                }
               
                table.HeroFateRecord hero_fate_record = null;
                // Finds the first fate record of the hero whose equip_fate is this item; missing
                // records are skipped, and if none matches hero_fate_record stays null and is
                // still passed to ShowFateAttr.
                for (int i = 0; i < hero_record.fate_equip_id.Count; i++)
                {
                    table.HeroFateRecord record = TableManager.Instance.hero_fate_.GetRecord(hero_record.fate_equip_id[i]);
                    if (record == null)
                        continue;
                    if (record.equip_fate == _adapter.Record.id)
                    {
                        hero_fate_record = record;
                        break;
                    }
                }

                UserHero m_uh = HeroManager.Instance.GetUserHeroByID(hero_record.id);
                // If the player does not own this hero, a UserHero is built from its id for
                // display.
                if (m_uh == null)
                {
                    m_uh = new UserHero(hero_record.id, true);
                }

                equip_attr.ShowFateAttr(hero_fate_record, m_uh);


            }

            bool state = equip_attr.GetActivateState();
            suitBoardObj.SetActive(state);

        }


        /// <summary>
        /// Fills the view in order: icon cell, stars, name and quality labels with quality colors,
        /// attribute rows, then the suit or fate section; it relies on _adapter and _record being
        /// set by OnItemUpdate first.
        /// </summary>
        private void ShowEquipInfo()
        {
            //装备部分
            SetupPrefabGameObject();
            StarCtrl();
            script_equip_name.text = Table.StringTable.getValue(_record.name);
            UICommon.NewSetLabelColorHasEffect(_record.quality, script_equip_name);
            // The record's quality indexes Text.quality_string, so it must lie within that array.
            script_quality_name_values.text = Text.quality_string[_record.quality];
            UICommon.NewSetLabelColorHasEffect(_record.quality, script_quality_name_values);

            FreshBasicAttrInfo();

            FreshFateOrSuitInfo();
        }

        /// <summary>
        /// Re-reads the item for the current open type and redraws the panel; it does nothing while
        /// the panel is hidden, which is why both Open overloads set Show before calling it.
        /// </summary>
        public void OnItemUpdate()
        {
            if (!Show)
            {
                return;
            }

            switch (_open_type)
            {
                case EquipDetailPanelOpenType.Drop:
                    // An unknown record id logs an error and stops before anything is drawn.
                    _record = TableManager.Instance.equip_item_.GetRecord((int)_grid_or_item_id);
                    if (_record == null)
                    {
                        Debug.LogError("equip id " + _grid_or_item_id + "=null");
                        return;
                    }
                    // Builds a new EquipItemInfo with only equip_item_id set and wraps it with the
                    // record in an adapter, since a dropped item has no owned data to look up.
                    proto.EquipItemInfo equip_info = new proto.EquipItemInfo();
                    equip_info.equip_item_id = (int)_grid_or_item_id;
                    EquipItemAdapter adapter = new EquipItemAdapter(equip_info, _record);
                    _adapter = adapter;
                    _record = _adapter.Record;
                    _info = _adapter.Info;
                    equip_attr.UpdateCurrentEquip(_adapter);
                    ShowEquipInfo();
                    break;
                case EquipDetailPanelOpenType.Bag:
                case EquipDetailPanelOpenType.LineUp:
                    // A missing item, record or info returns early, leaving the previous content
                    // on screen, though _adapter is already replaced before the record and info
                    // checks.
                    EquipItemAdapter adapter2 = ItemManager.Instance.GetEquipItem(_grid_or_item_id);
                    if (adapter2 == null)
                    {
                        return;
                    }
                    _adapter = adapter2;

                    if (adapter2.Record == null)
                    {
                        Debug.LogError("equip id " + _grid_or_item_id + "=null");
                        return;
                    }

                    if (adapter2.Info == null)
                    {
                        return;
                    }
                    _record = adapter2.Record;
                    _info = adapter2.Info;
                    equip_attr.UpdateCurrentEquip(_adapter);
                    ShowEquipInfo();
                    break;
                // Any other open type leaves the panel as it was and skips the holder and button
                // updates.
                default:
                    return;
            }

            datas = new List<EquipItemAdapter.FateSuitHeroData>();

            if (_record == null)
            {
                Debug.LogError("equip id " + _grid_or_item_id + "=null");
                return;
            }
            // 获取 现有套装，宝物持有英雄
            datas = ItemManager.Instance.GetFateSuitHero(_record.id);

            not_holy_page.SetActive(true);
            table.EquipAttachRecord equip_attach_record = null;
            bool equip_can_attach = equip_attach_record != null;
            script_equip_no_suit_desc_area.gameObject.SetActive(!equip_can_attach);
            if (!equip_can_attach)
            {
                // Shows the record's localized description in the no-suit area.
                script_equip_no_suit_desc.text = Table.StringTable.getValue(_record.desc);
            }
            

            CalcBtnPosition(_open_type);
        }

        /// <summary>
        /// Opens the solid upgrade panel for the item's grid index: record type 4 goes to
        /// HolySolidPanel and every other type to EquipSolidPanel, each only if its function is
        /// unlocked, otherwise the click is ignored without a notice.
        /// </summary>
        private void OnSolidButtonClick(GameObject go)
        {
            if (_info != null &&
                _record != null)
            {
                if (_record.type == 4)
                {
                    if (!UserManager.Instance.IsFuncOpen(table.FunctionID.holy_solid))
                    {
                        return;
                    }
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HolySolidPanel>(
                        (Panel p) =>
                        {
                            ((HolySolidPanel)p).Open(_info.grid_index);
                        }));
                }
                else
                {
                    if (!UserManager.Instance.IsFuncOpen(table.FunctionID.equip_solid))
                    {
                        return;
                    }
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipSolidPanel>(
                        (Panel p) =>
                        {
                            ((EquipSolidPanel)p).Open(_info.grid_index);
                        }));
                }
            }
        }

        /// <summary>
        /// Opens the refine panel after checks that differ for holy and normal items; any failed
        /// check returns, and only the normal quality check shows a notice.
        /// </summary>
        private void OnRefineButtonClick(GameObject go)
        {
            if (_info != null)
            {
                // Looks the item up again in ItemManager by _grid_or_item_id, so the click does
                // nothing unless that id resolves to an owned item.
                EquipItemAdapter adapter = ItemManager.Instance.GetEquipItem(_grid_or_item_id);
                if (adapter == null) return;
                if (adapter.IsHoly)
                {
                    if (!UserManager.Instance.IsFuncOpen(table.FunctionID.holy_refine))
                        return;
                    if (adapter.Record == null)
                        return;
                    if (_record == null)
                        return;
                }
                else
                {
                    if (_record == null)
                        return;

                    // Normal items below quality 2 get the refine tip instead of the panel;
                    // quality 1, for example, stops here.
                    if (_record.quality < 2)
                    {
                        UIManager.Instance.Notice(Text.equip_refine_tips);
                        return;
                    }

                    if (adapter == null || !adapter.CheckEquipRefineOpen())
                        return;
                }
                
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipRefinePanel>(
                    (Panel p) =>
                    {
                        ((EquipRefinePanel)p).Open(_info.grid_index);
                    }));
            }
        }

        /// <summary>
        /// Hides this panel first, then opens the lineup list in equipment mode at the slot stored
        /// by SetEquipChangeParam so another item can be chosen.
        /// </summary>
        private void OnChangeButtonClick(GameObject go)
        {
            Show = false;
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpListPanel>(
                (Panel p) =>
                {
                    ((LineUpListPanel)p).SetFromPanel(LineUpListFromPanel.FromEquipDetailPanel);
                    ((LineUpListPanel)p).Open(LineUpListPanelOpenType.Equip, _from_lineup_index, _from_equip_type_index);
                }));
        }

        private void OnCloseButtonClick(GameObject go)
        {
            Show = false;
        }

        private void OnBackButtonClick(GameObject go)
        {
            Show = false;
        }

        //智能判断部分按钮位置
        private void CalcBtnPosition(EquipDetailPanelOpenType type)
        {
            // Both red points start hidden for every type; only the Drop and LineUp branches turn
            // them back on.
            if (script_solid_red)
            {
                script_solid_red.gameObject.SetActive(false);
            }
            if (script_refine_redpoint)
            {
                script_refine_redpoint.gameObject.SetActive(false);
            }

            // Drop shows solid and refine at anchors 0 and 1 and hides the change button.
            if (type == EquipDetailPanelOpenType.Drop)
            { // 装备获取
                this.script_refine_btn.transform.localPosition = hd_button_hoder[1].localPosition;
                this.script_solid_btn.transform.localPosition = hd_button_hoder[0].localPosition;
                this.script_solid_btn.gameObject.SetActive(true);
                this.script_refine_btn.gameObject.SetActive(true);
                this.script_change_btn.gameObject.SetActive(false);

                // Red points come from an owned-item lookup by _grid_or_item_id; when it finds
                // nothing both stay hidden.
                EquipItemAdapter equip = ItemManager.Instance.GetEquipItem(_grid_or_item_id);

                if (script_solid_red)
                {
                    script_solid_red.gameObject.SetActive(equip != null && equip.RedPointCanSolid);
                }
                if (script_refine_redpoint)
                {
                    script_refine_redpoint.gameObject.SetActive((equip != null && equip.RedPointCanRefine));
                }

            }
            else if (type == EquipDetailPanelOpenType.LineUp)
            { // 布阵

                // LineUp places all three buttons at anchors 2, 3 and 4, the change button
                // included.
                this.script_change_btn.transform.localPosition = hd_button_hoder[2].localPosition;
                this.script_refine_btn.transform.localPosition = hd_button_hoder[4].localPosition;
                this.script_solid_btn.transform.localPosition = hd_button_hoder[3].localPosition;

                EquipItemAdapter equip = ItemManager.Instance.GetEquipItem(_grid_or_item_id);

                if (script_solid_red)
                {
                    script_solid_red.gameObject.SetActive(equip != null && equip.RedPointCanSolid);
                }
                if (script_refine_redpoint)
                {
                    script_refine_redpoint.gameObject.SetActive((equip != null && equip.RedPointCanRefine));
                }
                this.script_solid_btn.gameObject.SetActive(true);
                this.script_refine_btn.gameObject.SetActive(true);
                this.script_change_btn.gameObject.SetActive(true);



            }
            else
            { //其他
                // Every other type, Bag included, hides all three action buttons.
                this.script_solid_btn.gameObject.SetActive(false);
                this.script_refine_btn.gameObject.SetActive(false);
                this.script_change_btn.gameObject.SetActive(false);
            }
        }



        #endregion
    }
}
