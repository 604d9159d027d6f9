/*
 * Drives the melt page hosted by SetExchangePanel: choosing an equipment, picking melt stones,
 * showing the odds and sending the melt request. Init wires the buttons and creates the equipment
 * and stone icons once, and FirstShow clears the selection. FreshData runs again whenever the
 * equipment or the result changes; it picks the melt record by the item's quality and calls
 * FreshExtraRate to fill the two extra-stone slots. OnSmeltClick turns the base and extra stones
 * into pairs of bag grid and count for MSG_CS_EquipMelt, and MeltResult plays the outcome on the
 * host panel before refreshing. The pot element from EquipMeltManager indexes the atlas tables and
 * each record's base_item list.
 */
namespace DorneLix.UI
{
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;
    using table;
    using DorneLix.Network;
    using proto;
    using System;

    [System.Serializable]
    sealed class EquipMeltPage
    {
        // 更换属性需要钻石
        const int COST_DIAMOND = 10;

        public GameObject obj_add_note;

        public GameObject obj_add_euqip;

        public GameObject obj_add_auto; // 自动添加

        public GameObject obj_change_element; // 刷新熔炼石的属性

        public GameObject obj_success_item_add;

        public GameObject obj_smelt;

        public UISprite sp_pot_element;

        public UISprite sp_pot_element_sprite;

        public UILabel lb_fresh_time;

        public GameObject obj_bottom_part;

        public UILabel lb_euqip_name;

        public UISprite sp_equip_element_icon_from;

        public UISprite sp_equip_element_word_from;

        public UILabel lb_element_value_from;

        public UILabel lb_element_value_to;

        public UISprite sp_equip_element_icon_to;

        public UISprite sp_equip_element_word_to;

        public UILabel lb_change_element_value_from;

        public UISprite sp_change_element_icon_from;

        public UISprite sp_change_element_word_from;

        public UILabel lb_change_attr;

        public UILabel lb_attr_value_from;

        public UILabel lb_attr_value_to;

        public GameObject obj_element_level; // 熔炼后图标属性

        public UISprite element_icon; // 熔炼后图标属性

        public UISprite element_name; // 熔炼后图标属性

        public UILabel now_element_level; // 熔炼后图标属性

        public UILabel to_element_level; // 熔炼后图标属性

        public UILabel lb_base_rate;

        public UILabel lb_plus_rate;

        public CostOwnLabel col_gold_consume;

        public UILabel lb_base_item_name;

        public CostOwnLabel col_base_item_cost;

        public Transform tf_equip_pos;

        public Transform tf_base_pos_;

        public Transform[] tf_add_pos_;

        public GameObject obj_success_line;

        public GameObject obj_selected_item_line;

        public UILabel lb_limit_note; // 还可充能

        public GameObject obj_rate;

        public EffectPoint ef_melt_success;
        public EffectPoint ef_melt_fail;

        public GameObject obj_grid_equip_;
        public GameObject obj_grid_prop_;

        /// <summary>
        /// Two extra-stone icons. tf_add_pos_ must hold at least as many anchors, and
        /// FreshExtraRate fills slots only up to this length.
        /// </summary>
        GridItemProp[] grid_add_prop_ = new GridItemProp[2];

        /// <summary>
        /// Ids of the extra stones to spend, one entry per extra_cost_cnt lot; the same id can
        /// appear more than once.
        /// </summary>
        public List<int> extra_item_list_ = new List<int>();

        table.EquipMeltRecord melt_record_;
        List<table.EquipMeltLimitRecord> melt_limit_list = new List<table.EquipMeltLimitRecord>();
        /// <summary>
        /// Quality whose limit rows are cached in melt_limit_list; the starting value of -1 makes
        /// the first FreshData with an equipment build the list.
        /// </summary>
        int current_equip_equality = -1;
        GridItemEquip grid_item_equip_;
        GridItemProp grid_base_prop_;

        /// <summary>
        /// 药瓶元素属性
        /// </summary>
        public static int sp_pot_element_value;
        SetExchangePanel thisPanel;

        public EquipItemAdapter EquipAdapter
        {
            get;
            set;
        }

        public table.EquipMeltRecord MeltRecord
        {
            get { return melt_record_; }
        }

        public void Init(SetExchangePanel panel)
        {
            thisPanel = panel;

            UIEventListener.Get(obj_add_euqip).onClick += OnOpenSelectEquipClick;
            UIEventListener.Get(tf_equip_pos.gameObject).onClick += OnOpenSelectEquipClick;
            UIEventListener.Get(obj_add_auto).onClick += OnSuccessItemAddClick;
            UIEventListener.Get(obj_change_element).onClick = delegate(GameObject go)
            {
                FreshElement();
            };
            UIEventListener.Get(obj_success_item_add).onClick += OnSuccessItemAddClick;
            UIEventListener.Get(obj_smelt).onClick += OnSmeltClick;
            obj_grid_equip_.SetActive(true);
            obj_grid_prop_.SetActive(true);
            // The templates are active only while their copies are made into the holders and are
            // hidden afterwards, so the copies start visible and the templates never show.
            grid_item_equip_ = UICommon.InstantiatePrefabToHolder(obj_grid_equip_, tf_equip_pos).GetComponent<GridItemEquip>();
            grid_base_prop_ = UICommon.InstantiatePrefabToHolder(obj_grid_prop_, tf_base_pos_).GetComponent<GridItemProp>();
            for (int i = 0; i < grid_add_prop_.Length; i++)
            {
                grid_add_prop_[i] = UICommon.InstantiatePrefabToHolder(obj_grid_prop_, tf_add_pos_[i]).GetComponent<GridItemProp>();
            }
            obj_grid_equip_.SetActive(false);
            obj_grid_prop_.SetActive(false);
            ef_melt_success.gameObject.SetActive(false);
            ef_melt_fail.gameObject.SetActive(false);
        }

        public void FirstShow()
        {
            // The pot element indexes both atlas name tables, so it must be a valid index into
            // each.
            sp_pot_element.spriteName = Atlas.Sprite.elemet_type_word[EquipMeltManager.Instance.MeltPotElement];
            sp_pot_element_sprite.spriteName = Atlas.Sprite.elemet_type_icon[EquipMeltManager.Instance.MeltPotElement];
            sp_pot_element_sprite.MakePixelPerfect();
            // The label shows only the hour of the next element refresh.
            lb_fresh_time.text = string.Format(Locale.Text.element_fresh_time, EquipMeltManager.Instance.ElementFreshTime.Hour);
            // Clearing the adapter and record keeps the bottom part hidden until an equipment is
            // chosen.
            EquipAdapter = null;
            melt_record_ = null;
            obj_add_note.SetActive(true);
            obj_bottom_part.SetActive(false);
        }

        public void FreshExtraRate()
        {
            // Nothing is computed until FreshData has chosen a melt record.
            if (MeltRecord == null)
            {
                return;
            }
            int require_element = EquipMeltManager.Instance.RequirElement;
            int require_quality = EquipMeltManager.Instance.RequirQuality;
            // 计算额外材料
            if (EquipMeltManager.Instance.AutoAddExtra)
            {
                // Extra stones may not exceed the quality of the pot's own stone. A missing record
                // leaves base_quality at 0, which rules out every candidate of quality 1 or
                // higher.
                PropItemRecord base_record = TableManager.Instance.prop_item_.GetRecord(
                    MeltRecord.base_item[EquipMeltManager.Instance.MeltPotElement].id);
                int base_quality = 0;
                if (base_record != null)
                {
                    base_quality = base_record.quality;
                }

                extra_item_list_.Clear();
                int add_rate = 0;
                foreach (table.EquipMeltRecord melt_rec in TableManager.Instance.equip_melt_.RecordList)
                {
                    for (int i = 0; i < melt_rec.base_item.Count; i++)
                    {
                        // 计算物品库存数量
                        int this_num = 0;
                        // this_num counts stock already promised to earlier picks of the same id,
                        // at extra_cost_cnt per pick.
                        for (int add_num = 0; add_num < extra_item_list_.Count; add_num++)
                        {
                            if (extra_item_list_[add_num] == melt_rec.base_item[i].id)
                            {
                                this_num += MeltRecord.extra_cost_cnt;
                            }
                        }

                        int item_count = ItemManager.Instance.GetPropItemCountByID(melt_rec.base_item[i].id);
                        // Stock must still cover one more lot after subtracting earlier picks and,
                        // when the candidate is the pot's own stone, its base cost. For example,
                        // with 20 owned, a base cnt of 10, one earlier pick and an extra_cost_cnt
                        // of 5, 20 - 10 - 5 = 5 passes.
                        if ((MeltRecord.base_item[EquipMeltManager.Instance.MeltPotElement].id == melt_rec.base_item[i].id && item_count - MeltRecord.base_item[EquipMeltManager.Instance.MeltPotElement].cnt - this_num >= MeltRecord.extra_cost_cnt) ||
                            (MeltRecord.base_item[EquipMeltManager.Instance.MeltPotElement].id != melt_rec.base_item[i].id && item_count - this_num >= MeltRecord.extra_cost_cnt))
                        {
                            PropItemRecord item_record = TableManager.Instance.prop_item_.GetRecord(melt_rec.base_item[i].id);
                            if (item_record != null && base_quality >= item_record.quality)
                            {
                                if (item_record.quality == require_quality || require_quality == -1)
                                {
                                    // i is the stone's position in base_item, the same index the
                                    // pot element uses, so require_element is compared against
                                    // positions; -1 on either filter accepts any value.
                                    if (i == require_element || require_element == -1)
                                    {
                                        // Stones are added only while the odds are below 100. With
                                        // base_prob 80 and extra_prob 15, the first pick makes 95,
                                        // the second is still allowed and reaches 110, and no
                                        // further stone is added.
                                        if (MeltRecord.base_prob + add_rate < 100)
                                        {
                                            extra_item_list_.Add(melt_rec.base_item[i].id);
                                            add_rate += MeltRecord.extra_prob[item_record.quality - 1];
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The limit of two is checked once per melt record, after that record's whole
                    // base_item list has been scanned.
                    if (extra_item_list_.Count == 2)
                    {
                        break;
                    }
                }
            }
            // 读取额外材料对应的加成
            obj_add_auto.SetActive(EquipMeltManager.Instance.AutoAddExtra);
            // Auto mode shows the auto button and hides the manual add button, and the reverse
            // holds otherwise; both buttons open the add-material panel.
            obj_success_item_add.SetActive(!EquipMeltManager.Instance.AutoAddExtra);
            lb_plus_rate.text = string.Empty;
            int plus_rate = 0;
            // Only the first grid_add_prop_.Length ids get a slot. plus_rate sums extra_prob by
            // each stone's quality, so a quality 2 stone reads extra_prob[1].
            for (int i = 0; i < grid_add_prop_.Length; i++)
            {
                if (i < extra_item_list_.Count)
                {
                    tf_add_pos_[i].gameObject.SetActive(true);
                    table.PropItemRecord item_record = TableManager.Instance.prop_item_.GetRecord(extra_item_list_[i]);
                    if (item_record != null)
                    {
                        // The icon pairs an empty PropItemInfo with the table record, and Overlap
                        // shows extra_cost_cnt as the amount to be spent.
                        PropItemAdapter extra_adapter = new PropItemAdapter(new PropItemInfo(), item_record);
                        plus_rate += MeltRecord.extra_prob[item_record.quality - 1];
                        grid_add_prop_[i].BindData(extra_adapter);
                        grid_add_prop_[i].SetOverLapScale(2.0f);
                        grid_add_prop_[i].Overlap = MeltRecord.extra_cost_cnt;
                        grid_add_prop_[i].DisplayOverlap = true;
                    }
                }
                else
                {
                    tf_add_pos_[i].gameObject.SetActive(false);
                }
            }

            // The bonus label stays empty when no extra stone is chosen.
            if (extra_item_list_.Count > 0)
            {
                lb_plus_rate.text = "+" + plus_rate + "%";
            }
        }

        public void FreshData()
        {
            // Shows again the melt button that PlayResult hid, and resets the change label, which
            // OnSmeltClick reads as the change flag.
            obj_smelt.gameObject.SetActive(true);
            lb_change_attr.gameObject.SetActive(false);
            obj_element_level.gameObject.SetActive(false);
            sp_pot_element.spriteName = Atlas.Sprite.elemet_type_word[EquipMeltManager.Instance.MeltPotElement];
            sp_pot_element_sprite.spriteName = Atlas.Sprite.elemet_type_icon[EquipMeltManager.Instance.MeltPotElement];
            sp_pot_element_sprite.MakePixelPerfect();
            // The value is stored in a static field, so every instance sees the pot element set by
            // the latest FreshData.
            sp_pot_element_value = EquipMeltManager.Instance.MeltPotElement;
            lb_fresh_time.text = string.Format(Locale.Text.element_fresh_time, EquipMeltManager.Instance.ElementFreshTime.Hour);
            if (EquipAdapter != null)
            {
                GuideManager.Instance.GuideResumeCheck("MeltEquipSelected", new List<int>());

                // 重新获取属性范围
                if (current_equip_equality != EquipAdapter.Record.quality)
                {
                    // The limit rows are rebuilt only when the quality changes, keeping the rows
                    // of this quality in ascending level order.
                    current_equip_equality = EquipAdapter.Record.quality;

                    List<EquipMeltLimitRecord> all_limit_list = TableManager.Instance.equip_melt_limit_.RecordList;
                    melt_limit_list = new List<EquipMeltLimitRecord>();
                    foreach (EquipMeltLimitRecord limit_rec in all_limit_list)
                    {
                        if (limit_rec.quality == EquipAdapter.Record.quality)
                        {
                            melt_limit_list.Add(limit_rec);
                        }
                    }
                    melt_limit_list.Sort((a, b) => a.level.CompareTo(b.level));
                }

                // 显示
                obj_add_note.SetActive(false);
                obj_bottom_part.SetActive(true);

                lb_euqip_name.text = EquipAdapter.Name;
                UICommon.NewSetLabelColorHasEffect(EquipAdapter.Record.quality, lb_euqip_name);
                // 属性跟升级后的一样，去掉了数值范围的显示
                lb_attr_value_from.text = "+" + 100 + "%";

                grid_item_equip_.BindData(EquipAdapter);
                grid_item_equip_.DisplayLevel = false;
                // The item's info carries no element value, so its quality picks the melt band.
                melt_record_ = GetEquipLimitRecord(EquipAdapter.Record.quality);
                // Auto picks start from an empty list; in manual mode this also drops the stones
                // chosen for the previous equipment.
                extra_item_list_.Clear();
                FreshExtraRate();
            }
            else
            {
                obj_add_note.SetActive(true);
                obj_bottom_part.SetActive(false);
            }
        }

        /// <summary>
        /// Walks the records in table order and returns the record just before the first one whose
        /// melt_value exceeds the argument, or the last record if none does. With melt_values 0, 3
        /// and 5, an argument of 4 returns the 3 record and 7 returns the 5 record. This assumes
        /// melt_value ascends; an argument below the second value returns the first record.
        /// </summary>
        public table.EquipMeltRecord GetEquipLimitRecord(int elementValue)
        {
            List<EquipMeltRecord> rec_list = TableManager.Instance.equip_melt_.RecordList;
            if (rec_list.Count == 0)
            {
                return null;
            }

            if (rec_list.Count == 1)
            {
                return rec_list[0];
            }

            for (int i = 0; i < rec_list.Count - 1; i++)
            {
                if (rec_list[i + 1].melt_value > elementValue)
                {
                    return rec_list[i];
                }
            }

            return rec_list[rec_list.Count - 1];
        }

        /// <summary>
        /// 附加道具
        /// </summary>
        void OnSuccessItemAddClick(GameObject go)
        {
            // The page is not a MonoBehaviour, so the host panel runs the coroutine that fetches
            // the add-material panel; Open is given the extra_item_list_ object itself, not a
            // copy, along with the equipment.
            thisPanel.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipSmeltAddMaterialPanel>((p) =>
            {
                EquipSmeltAddMaterialPanel panel = p as EquipSmeltAddMaterialPanel;
                if (panel)
                {
                    panel.Open(extra_item_list_, EquipAdapter);
                }
            }));
        }

        // 刷新属性
        void FreshElement()
        {
            // Cancel does nothing. OK goes to OnChangeElementClick, which sends the refresh
            // request only if IsDiamondEnough passes for COST_DIAMOND.
            List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, delegate(GameObject gos)
            {
                return;
            }));
            btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, this.OnChangeElementClick));
            UIManager.Instance.PopupWindow(null, string.Format(Locale.Text.cost_diamond_fresh_element, COST_DIAMOND),
                btns, false);
        }

        void OnChangeElementClick(GameObject go)
        {
            // COST_DIAMOND also fills the popup text, so the price shown and the price checked
            // agree.
            if (UserManager.Instance.IsDiamondEnough(COST_DIAMOND, true))
            {
                NetworkManager.Instance.SendMessage(new proto.MSG_CS_EquipMeltRefresh(), true);
            }
        }

        void OnOpenSelectEquipClick(GameObject go)
        {
            SetExchangePanel panel = thisPanel;
            panel.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipSelectPanel>((p) =>
            {
                EquipSelectPanel panel1 = p as EquipSelectPanel;
                if (panel1)
                {
                    panel1.Open();
                }
            }));
        }

        void OnSmeltClick(GameObject go)
        {
            // Nothing is sent without an equipment, or when the pot stone falls short of its base
            // count; the extra stones are not checked again here.
            if (EquipAdapter == null)
            {
                return;
            }
            // The pot's stone at its base count, then each extra at extra_cost_cnt, each taken from
            // the bag's grids holding it.
            EquipMeltStruct.Base_item base_item = MeltRecord.base_item[EquipMeltManager.Instance.MeltPotElement];
            if (!UserManager.Instance.PropItemEnough(base_item.id, base_item.cnt))
            {
                return;
            }
            MSG_CS_EquipMelt msg = new MSG_CS_EquipMelt();
            msg.grid_id = EquipAdapter.Info.grid_index;
            msg.change = lb_change_attr.gameObject.activeSelf;
            // i = -1 stands for the pot's base stone, and later indexes stand for the extras. cnt
            // is the amount still needed: 5 spread over grids of 3 and 4 adds 3, then 2, after
            // which cnt is negative and later grids are skipped.
            for (int i = -1; i < extra_item_list_.Count; i++)
            {
                int id = i < 0 ? base_item.id : extra_item_list_[i];
                int cnt = i < 0 ? base_item.cnt : MeltRecord.extra_cost_cnt;
                foreach (PropItemAdapter prop in ItemManager.Instance.Props.Values)
                {
                    if (cnt > 0 && prop.Valid && !prop.Info.remove_flag && prop.Info.prop_item_id == id)
                    {
                        msg.melt_prop_material_grids.Add(prop.Info.grid_index);
                        msg.melt_prop_material_cnts.Add((uint)Mathf.Min(cnt, prop.Info.overlap));
                        cnt -= prop.Info.overlap;
                    }
                }
            }
            NetworkManager.Instance.SendMessage(msg);
        }

        /// <summary>
        /// 收到熔炼反馈
        /// </summary>
        public void MeltResult(bool result = true)
        {
            // The result plays only while SetExchangePanel is open, and it runs on that panel
            // because this page cannot host a coroutine.
            if (UIManager.Instance.IsPanelVisible<SetExchangePanel>())
            {
                SetExchangePanel act_panel =
                   UIManager.Instance.GetPanel<SetExchangePanel>(null);

                act_panel.StartCoroutine(PlayResult(result));
            }
        }


        IEnumerator PlayResult(bool result)
        {
            EffectPoint effect_point;

            if (result)
            {
                effect_point = ef_melt_success;
                // Only a success plays a sound.
                UISound.Play(10042);
            }
            else
            {
                effect_point = ef_melt_fail;
            }

            obj_smelt.gameObject.SetActive(false);
            effect_point.gameObject.SetActive(true);
            effect_point.Play();

            // Waits about three seconds of scaled frame time before announcing the result.
            float time = 0;
            while (time < 3.0f)
            {
                time += Time.deltaTime;
                yield return null;
            }

            UIManager.Instance.Notice(!result ? Locale.Text.melt_fail : Locale.Text.melt_success);
            SystemAwardManager.Instance.PlayAnimations();
            // FreshData shows the melt button again and recomputes the record and extra stones
            // against the bag after the melt.
            FreshData();
            effect_point.gameObject.SetActive(false);
            yield return null;
        }
    }
}
