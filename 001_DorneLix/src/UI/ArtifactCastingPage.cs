/*
 * Drives one page of the exchange panel, where a row of the equip_cast_ table is activated, worked
 * through in task stages and finally cast. The static _current_equip_index picks the table row for
 * the handlers. FreshData reads stage progress from EquipCastManager and the player's gold,
 * diamonds, equips and props. From these it sets the cost labels, locks, red dots and three
 * "enough" flags. FreshEquipInfo rebuilds the 3D weapon preview through a coroutine run on the
 * owning SetExchangePanel. Init must run first to wire clicks and tabs; the button handlers then
 * use the flags and progress to send MSG_CS_EquipCast or MSG_CS_EquipCastChallange, recording the
 * request in EquipCastStatus.
 */
using proto;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.Network;
using DorneLix.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Not a MonoBehaviour, so every coroutine and detail panel it needs is started through
    /// setExchangePanel.
    /// </summary>
    [Serializable]
    sealed class ArtifactCastingPage
    {
        /// <summary>
        /// Holds the last request sent: CAST when all stages are done, LOCK when activating with a
        /// chosen equip, UNLOCK when abandoning.
        /// </summary>
        public enum CastStatus
        {
            CAST,
            LOCK,
            UNLOCK,
            FINISH
        }

        /// <summary>
        /// Number of stage slots the page can show; the task icon, finish flag and red dot arrays
        /// are sized to match, so stages past the third are not displayed.
        /// </summary>
        const int MAX_TASK_COUNT = 3;
        public GameObject obj_left_btn;
        public GameObject obj_right_btn;
        public GameObject obj_active_btn;
        public GameObject obj_abandon_btn;
        public GameObject[] obj_task_icon = new GameObject[3];
        public UISprite sp_money;
        public UILabel lb_equip_name;
        public UILabel lb_equip_quality;
        public UILabel lb_equip_level;
        public Transform weapon_anchor;
        public GameObject weapon_click;
        public UILabel lb_cost_equip_name;
        public CostOwnLabel col_cost_equip_need;
        public GameObject obj_equip_lock;
        public UILabel lb_cost_material_name;
        public CostOwnLabel col_cost_material_need;
        public GameObject obj_material_lock;
        public GameObject obj_note_label;
        public GameObject obj_cast_label;
        public GameObject obj_active_label;
        public GameObject obj_task_note;
        public UISprite[] sp_task_icon = new UISprite[3];
        public GameObject[] obj_finish_flag = new GameObject[3];
        public UISprite sp_equip_quality;
        public TexturePoint tp_equip_icon;
        public UISprite sp_prop_quality;
        public TexturePoint tp_prop_icon;
        public GameObject obj_fragment;
        public GameObject[] obj_red_dot = new GameObject[3];
        public GameObject[] tab_;
        public GameObject artifact_material_red;
        public GameObject artifact_btn_red;
        public GameObject artifact_task_red;

        public Quaternion rot = Quaternion.Euler(0, 0, 300);
        public Vector3 pos = new Vector3(0, 0.2f, 0);
        public float scale = 1.1f;

        TabGroup tab_group_ = new TabGroup();
        /// <summary>
        /// Static, so it is shared by all instances; it is the row index passed to GetRecord and
        /// also the id sent in every cast and challenge message.
        /// </summary>
        public static int _current_equip_index = 0;
        public static int _current_select_index = 0;
        /// <summary>
        /// Set to 1 once a stage challenge is sent; nothing in this class resets it.
        /// </summary>
        public static int _if_click_task = 0;
        public TabGroup GetTabGroup
        {
            get
            {
                return tab_group_;
            }
        }
        public CostOwnLabel col_cost_gold;
        /// <summary>
        /// Filled in by FreshData and read by OnActiveClick; they start true, so until FreshData
        /// runs, OnActiveClick treats all costs as met.
        /// </summary>
        bool _if_material_enough = true;
        bool _if_equip_enough = true;
        bool if_gold_enough_ = true;
        CastStatus equip_cast_status_;
        public CastStatus EquipCastStatus
        {
            get
            {
                return equip_cast_status_;
            }
        }

        private SetExchangePanel setExchangePanel;
        /// <summary>
        /// Non-null while LoadWeapons runs; the arrow handlers ignore clicks until it is cleared,
        /// so the row cannot change mid-load.
        /// </summary>
        private Coroutine loadWeaponRoutine;

        /// <summary>
        /// Wires every button, tags each task icon with its stage index, builds one tab per tab_
        /// entry with ids 0, 1, 2 and so on, and selects the tab stored in _current_select_index.
        /// </summary>
        public void Init(SetExchangePanel thePanel)
        {
            setExchangePanel = thePanel;
            
            UIEventListener.Get(obj_left_btn).onClick += OnLeftClick;
            UIEventListener.Get(obj_right_btn).onClick += OnRightClick;
            UIEventListener.Get(obj_abandon_btn).onClick += OnAbundonClick;
            UIEventListener.Get(obj_active_btn).onClick += OnActiveClick;

            UIEventListener.Get(weapon_click).onClick += OnEquipModelClick;

            // The stage index travels in the listener parameter and is unboxed again in
            // OnStartTaskClick.
            for (int i = 0; i < 3; i++)
            {
                UIEventListener.Get(sp_task_icon[i].gameObject).onClick += OnStartTaskClick;
                UIEventListener.Get(sp_task_icon[i].gameObject).parameter = i;
            }

            for (int i = 0; i < tab_.Length; ++i)
            {
                tab_group_.AddTab(new TabGroup.Tab(tab_[i], i));
            }

            tab_group_.SelectTab(_current_select_index);
            {
                // add event handler

                UIEventListener.Get(sp_equip_quality.gameObject).onClick = OnEquipClick;
                UIEventListener.Get(sp_prop_quality.gameObject).onClick = OnItemClick;
            }

            // All three cost labels get the same default colour value, which also appears as
            // markup in the abandon popup text.
            col_cost_equip_need.default_color = "803615";
            col_cost_material_need.default_color = "803615";
            col_cost_gold.default_color = "803615";
        }

        /// <summary>
        /// Shows the equip being produced (equip_id), while OnEquipClick shows the equip that is
        /// consumed (cost_equip_id).
        /// </summary>
        void OnEquipModelClick(GameObject go)
        {
            var record = TableManager.Instance.equip_cast_.GetRecord(_current_equip_index);
            if (record != null)
            {
                //显示装备详情
                setExchangePanel.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDetailPanel>((p) =>
                {
                    (p as EquipDetailPanel).Open((uint)record.equip_id, EquipDetailPanelOpenType.Drop);
                }));
            }
        }

        /// <summary>
        /// Opens the detail panel for the prop consumed by the current row.
        /// </summary>
        void OnItemClick(GameObject go)
        {
            var record = TableManager.Instance.equip_cast_.GetRecord(_current_equip_index);
            if (record != null)
            {
                setExchangePanel.StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>((p) =>
                {
                    (p as ItemDetailPanel).Open((uint)record.cost_prop_id, ItemDetailPanelType.Drop);
                }));
            }
            
        }
        void OnEquipClick(GameObject go)
        {
            var record = TableManager.Instance.equip_cast_.GetRecord(_current_equip_index);
            if (record != null)
            {
                setExchangePanel.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDetailPanel>((p) =>
                {
                    (p as EquipDetailPanel).Open((uint)record.cost_equip_id, EquipDetailPanelOpenType.Drop);
                }));
            }
        }

        /// <summary>
        /// Calls SelectTab only when nothing is selected or the selected tab's id differs from the
        /// stored index.
        /// </summary>
        public void FreshTab()
        {
            TabGroup.Tab tab;
            tab_group_.GetSelectedTab(out tab);
            if (tab == null || tab.id != _current_select_index)
            {
                tab_group_.SelectTab(_current_select_index);
            }
        }

        /// <summary>
        /// The three flags are reset to true and then each one whose cost is not met is cleared, so
        /// every call starts from a fresh check.
        /// </summary>
        public void FreshData()
        {
            _if_material_enough = true;
            _if_equip_enough = true;
            if_gold_enough_ = true;

            // The arrows hide at the ends of the table: with 3 rows and index 2, the right arrow
            // hides because 3 > 3 is false. OnLeftClick and OnRightClick do no bounds check of
            // their own and rely on this.
            obj_left_btn.SetActive(_current_equip_index > 0);
            obj_right_btn.SetActive((TableManager.Instance.equip_cast_.RecordList.Count > _current_equip_index + 1));

            obj_left_btn.GetComponent<Animation>().Play();
            obj_right_btn.GetComponent<Animation>().Play();


            var record = TableManager.Instance.equip_cast_.GetRecord(_current_equip_index);

            if (record != null)
            {
                // The page treats a value below 0 as not yet activated, 0 to stages.Count - 1 as
                // the stage to play next, and stages.Count or more as all stages done and ready to
                // cast.
                int current_task_process = EquipCastManager.Instance.GetListTaskProcess(record.id);

                //fresh costNeeded
                int _gold_num = 0;
                // A cost_money_type of 0 is priced in gold; any other value is priced in diamonds
                // and uses the second money sprite.
                if (record.cost_money_type == 0)
                {
                    sp_money.spriteName = Atlas.Sprite.goblin_icon_money[0];
                    _gold_num = UserManager.Instance.DynamicInfo.gold;
                }
                else
                {
                    sp_money.spriteName = Atlas.Sprite.goblin_icon_money[1];
                    _gold_num = UserManager.Instance.DynamicInfo.diamond;
                }
                if (record.cost_money_cnt > _gold_num)
                {
                    if_gold_enough_ = false;
                }
                col_cost_gold.OwnNum = _gold_num;
                col_cost_gold.CostNum = record.cost_money_cnt;

                var equip_item_record = TableManager.Instance.equip_item_.GetRecord(record.cost_equip_id);
                if (equip_item_record != null)
                {
                    tp_equip_icon.SetIcon(equip_item_record.icon, true);
                    sp_equip_quality.spriteName = ItemManager.Instance.EquipBgSpriteName(equip_item_record);
                    lb_cost_equip_name.text = StringTable.getValue(equip_item_record.name);
                    UICommon.NewSetLabelColorHasEffect(equip_item_record.quality, lb_cost_equip_name);
                    col_cost_equip_need.CostNum = record.cost_equip_cnt;
                    int _equip_num = 0;
                    // Counts owned equips one per instance by item id, e.g. two copies of the cost
                    // equip give 2.
                    foreach (var each_equip in ItemManager.Instance.Equips.Values)
                    {
                        if (each_equip.Info.equip_item_id == record.cost_equip_id)
                        {
                            ++_equip_num;
                        }
                    }
                    // Once activated, the cost is added back to the owned count and the flag is
                    // never cleared, so the cost shows as met; e.g. 1 owned with a cost of 2 shows
                    // own 3 against cost 2.
                    if (current_task_process >= 0)
                    {
                        col_cost_equip_need.OwnNum = _equip_num + record.cost_equip_cnt;
                    }
                    else
                    {
                        col_cost_equip_need.OwnNum = _equip_num;
                        if (record.cost_equip_cnt > _equip_num)
                        {
                            _if_equip_enough = false;
                        }
                    }
                }

                // Counted before the table lookup, so the in-progress adjustment below still
                // applies when no prop row is found; CostNum is then left unset.
                int cost__prop_num = ItemManager.Instance.GetPropItemCountByID(record.cost_prop_id);
                var prop_item_record = TableManager.Instance.prop_item_.GetRecord(record.cost_prop_id);
                if (prop_item_record != null)
                {
                    tp_prop_icon.SetIcon(prop_item_record.icon, true);
                    sp_prop_quality.spriteName = ItemManager.Instance.PropBgSpriteName(prop_item_record);
                    obj_fragment.SetActive(prop_item_record.type == 4);
                    lb_cost_material_name.text = StringTable.getValue(prop_item_record.name);
                    UICommon.NewSetLabelColorHasEffect(prop_item_record.quality, lb_cost_material_name);
                    col_cost_material_need.CostNum = record.cost_prop_cnt;
                    col_cost_material_need.OwnNum = cost__prop_num;
                }
                // Same rule as for the equip: after activation the owned count includes the cost
                // and the material flag stays true.
                if (current_task_process >= 0)
                {
                    col_cost_material_need.OwnNum = cost__prop_num + record.cost_prop_cnt;
                }
                else
                {
                    if (record.cost_prop_cnt > cost__prop_num)
                    {
                        _if_material_enough = false;
                    }
                }

                //fresh task_icon state
                for (int i = 0; i < MAX_TASK_COUNT; ++i)
                {
                    // Example with 3 stages and progress 1: icon 0 is coloured with a finish flag,
                    // icon 1 is coloured with the red dot, and icon 2 is grey. With progress -1,
                    // all icons are grey and unflagged.
                    obj_task_icon[i].SetActive(i < record.stages.Count);
                    sp_task_icon[i].color = (i <= current_task_process ? UICommon.ColorPicColor : UICommon.GrayPicColor);
                    
                    obj_finish_flag[i].SetActive(i < current_task_process);
                    obj_red_dot[i].SetActive(i == current_task_process);
                }
                // && binds tighter than ||, so this dot is lit when every cost is met before
                // activation, or whenever all stages are done.
                artifact_material_red.SetActive(_if_material_enough && _if_equip_enough && if_gold_enough_ && current_task_process < 0 || (!(current_task_process < record.stages.Count)));
                // Lacks the progress-below-0 term, so after activation it depends on the flags
                // alone, of which only the gold flag can still be false.
                artifact_btn_red.SetActive(_if_material_enough && _if_equip_enough && if_gold_enough_ || (!(current_task_process < record.stages.Count)));
                obj_abandon_btn.SetActive(current_task_process >= 0);
                // One button both activates (progress below 0) and casts (all stages done); while
                // stages are in progress it is hidden and only abandon is offered.
                obj_active_btn.SetActive(current_task_process < 0 || (!(current_task_process < record.stages.Count)));
                
                obj_material_lock.SetActive(current_task_process >= 0);
                obj_equip_lock.SetActive(current_task_process >= 0);
                obj_note_label.SetActive(current_task_process >= 0 && current_task_process < record.stages.Count);
                artifact_task_red.SetActive(current_task_process >= 0 && current_task_process < record.stages.Count);
                obj_cast_label.SetActive(current_task_process >= record.stages.Count);
                obj_active_label.SetActive(current_task_process < record.stages.Count);
            }
            
        }

        /// <summary>
        /// Fills the name, level and quality text for the produced equip, clears the preview models
        /// owned by the panel and starts loading new ones. Nothing happens when either table lookup
        /// fails.
        /// </summary>
        public void FreshEquipInfo()
        {
            table.EquipCastRecord record_ = TableManager.Instance.equip_cast_.GetRecord(_current_equip_index);
            if (record_ == null)
            {
                return;
            }

            table.EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(record_.equip_id);
            if (record != null)
            {
                lb_equip_name.text = StringTable.getValue(record.name);
                lb_equip_level.text = record.quality_level.ToString();
                // record.quality indexes Text.quality_string directly, so it must lie within that
                // array.
                lb_equip_quality.text = Text.quality_string[record.quality];

                UIManager.Instance.Avatar.RemoveByOwner(setExchangePanel.PanelObj);

                loadWeaponRoutine = setExchangePanel.StartCoroutine(LoadWeapons(record));
            }
        }

        /// <summary>
        /// Creates the weapons one after another, waiting for each creation coroutine. It then
        /// rotates all of the panel's weapon avatars together on weapon_anchor and clears
        /// loadWeaponRoutine to re-enable the arrows.
        /// </summary>
        IEnumerator LoadWeapons(table.EquipItemRecord record)
        {
            for (int i = 0; i < record.weapons.Count; ++i)
            {
                var prefab = record.weapons[i].prefab;
                // weapon_ui_transform is read with the same index as weapons, so the two lists
                // must be the same length.
                var wut = record.weapon_ui_transform[i];

                var coroutine = AvatarModel.CreateWeaponWait(weapon_anchor, setExchangePanel.PanelObj, prefab,
                    new Vector3(wut.px, wut.py, wut.pz), 
                    new Vector3(wut.rx, wut.ry, wut.rz),
                    record.weapon_ui_scale);

                // Runs on the Avatar manager's coroutine host; yielding it makes this loop wait
                // until each weapon exists.
                yield return UIManager.Instance.Avatar.StartCoroutine(coroutine);
            }

            // Collected after the loop so that the rotation covers every weapon just created.
            List<AvatarModel> weaponAvatars = new List<AvatarModel>();
            UIManager.Instance.Avatar.GetAvatarsByOwner(setExchangePanel.PanelObj, weaponAvatars);
            AvatarModel.RotateWeaponAvatar(weaponAvatars, weapon_anchor);

            loadWeaponRoutine = null;
        }

        /// <summary>
        /// Ignored while weapons load; after the step, FreshData and FreshEquipInfo both run so
        /// that costs and preview match the new row.
        /// </summary>
        void OnLeftClick(GameObject go)
        {
            if (loadWeaponRoutine != null) return;
            _current_equip_index--;
            FreshData();
            FreshEquipInfo();
        }

        void OnRightClick(GameObject go)
        {
            if (loadWeaponRoutine != null) return;
            _current_equip_index++;
            FreshData();
            FreshEquipInfo();
        }

        /// <summary>
        /// Casts when all stages are done. Otherwise, only if FreshData found gold, equip and
        /// material sufficient, it opens the equip picker, whose choice OnSelectedClick sends as
        /// the activation.
        /// </summary>
        void OnActiveClick(GameObject go)
        {
            var record = TableManager.Instance.equip_cast_.GetRecord(_current_equip_index);
            if (record == null) return;
            int current_task_process_ = EquipCastManager.Instance.GetListTaskProcess(record.id);
            if (current_task_process_ >= record.stages.Count)
            {
                equip_cast_status_ = CastStatus.CAST;
                MSG_CS_EquipCast castMsg = new MSG_CS_EquipCast();
                // The id sent is the row index, not record.id.
                castMsg.id = (uint)_current_equip_index;
                NetworkManager.Instance.SendMessage(castMsg);
            }
            else
            {
                if (_if_material_enough && _if_equip_enough && if_gold_enough_)
                {
                    if (_if_equip_enough)
                    {
                        setExchangePanel.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipConsumeSelectPanel>((p) =>
                        {
                            EquipConsumeSelectPanel equip_consume_panel = p as EquipConsumeSelectPanel;
                            if (equip_consume_panel)
                            {
                                equip_consume_panel.Open(record.cost_equip_id, Text.cast_select_equip, 
                                    Text.cast_select_btn_str, OnSelectedClick);
                            }

                        }));
                    }
                }
                else if(!if_gold_enough_)
                {
                    // Only the first shortage is reported, checked as gold, then equip, then
                    // material, and named from Text.s_Gold or the label text set by FreshData.
                    UIManager.Instance.Notice(string.Format(StringTable.getValue("D_EQUIP_CASTTIPS007"), Text.s_Gold));
                }
                else if(!_if_equip_enough)
                {
                    UIManager.Instance.Notice(string.Format(StringTable.getValue("D_EQUIP_CASTTIPS007"), lb_cost_equip_name.text));
                }
                else if (!_if_material_enough)
                {
                    UIManager.Instance.Notice(string.Format(StringTable.getValue("D_EQUIP_CASTTIPS007"), lb_cost_material_name.text));
                }
            }
        }

        /// <summary>
        /// Called with the picked slot: hides the picker if it is visible, then sends an activation
        /// naming the chosen equip by its grid_index.
        /// </summary>
        void OnSelectedClick(GameObject go)
        {
            var slotEquipSelect = go.GetComponent<SlotEquipConsumeSelect>();
            // GridData must be an EquipItemAdapter, because its Info is read below.
            EquipItemAdapter equip_item = slotEquipSelect.GridData as EquipItemAdapter;
            EquipConsumeSelectPanel equip_consume_panel;
            if(UIManager.Instance.IsPanelVisible<EquipConsumeSelectPanel>())
            {
                equip_consume_panel = UIManager.Instance.GetPanel<EquipConsumeSelectPanel>();
                if (equip_consume_panel)
                {
                    equip_consume_panel.Show = false;
                }
            }
            equip_cast_status_ = CastStatus.LOCK;
            MSG_CS_EquipCast castMsg = new MSG_CS_EquipCast();
            castMsg.id = (uint)_current_equip_index;
            castMsg.active = true;
            castMsg.equip_grid = equip_item.Info.grid_index;
            NetworkManager.Instance.SendMessage(castMsg);
        }

        /// <summary>
        /// Asks for confirmation first: the first button closes with no action, and the second
        /// calls Abandon.
        /// </summary>
        void OnAbundonClick(GameObject btn)
        {
            List<PopupWindowPanel.BtnSetup> lbs = new List<PopupWindowPanel.BtnSetup>();
            lbs.Add(new PopupWindowPanel.BtnSetup("关闭", (go) => { }));
            lbs.Add(new PopupWindowPanel.BtnSetup("放弃", Abandon));
            UIManager.Instance.PopupWindow(null, "[803615]是否放弃任务，放弃后所有任务进度将清空[-]", lbs, false, null);
        }

        /// <summary>
        /// Sends an abandon request for the current row (active false) and records UNLOCK.
        /// </summary>
        void Abandon(GameObject go)
        {
            equip_cast_status_ = CastStatus.UNLOCK;
            MSG_CS_EquipCast castMsg = new MSG_CS_EquipCast();
            castMsg.id = (uint)_current_equip_index;
            castMsg.active = false;
            NetworkManager.Instance.SendMessage(castMsg);
        }

        /// <summary>
        /// Compares the clicked stage with the row's progress. Only the current stage starts a
        /// challenge, and earlier stages report already finished. Later stages show a notice when
        /// the row is activated, or flash the task note when it is not.
        /// </summary>
        void OnStartTaskClick(GameObject go)
        {
            int stage_index = (int)UIEventListener.Get(go).parameter;
            var record = TableManager.Instance.equip_cast_.GetRecord(_current_equip_index);
            if (record != null)
            {
                int current_task_process = EquipCastManager.Instance.GetListTaskProcess(record.id);
                if (stage_index == current_task_process)
                {
                    // Copies the static row index into EquipCastManager and sets its click flag
                    // before the request goes out.
                    EquipCastManager.Instance._current_equip_index = ArtifactCastingPage._current_equip_index;
                    EquipCastManager.Instance.is_click_task = true;
                    MSG_CS_EquipCastChallange startMsg = new MSG_CS_EquipCastChallange();
                    startMsg.id = (uint)ArtifactCastingPage._current_equip_index;
                    startMsg.stage_index = (uint)stage_index;
                    NetworkManager.Instance.SendMessage(startMsg);
                    _if_click_task = 1;
                }
                else if (stage_index < current_task_process)
                {
                    UIManager.Instance.Notice(Text.cast_task_already_finish);
                }
                else
                {
                    if(current_task_process >= 0)
                    {
                        UIManager.Instance.Notice(StringTable.getValue("D_EQUIP_CASTTIPS002"));
                    }
                    else
                    {
                        // Resets the tween before playing it, so every click replays the note from
                        // the start.
                        TweenAlpha tweenalpha = obj_task_note.GetComponent<TweenAlpha>();
                        tweenalpha.ResetToBeginning();
                        tweenalpha.PlayForward();
                    }
                }
            }
        }
    }
}
