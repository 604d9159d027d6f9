/*
 * Drives a king-order activity page where the player helps a sequence of heroes by picking
 * requested items from a rotating offer of four. Server state comes in through the activity's
 * `counters` list. `OnRefresh` reads those counters and switches between the intro view, the order
 * view and, inside the order view, the item-selection, finished and next-hero parts. Button
 * handlers only send `ActivityCommand`s (0 starts an order, 1 picks a slot, 2 changes the batch)
 * and set local display state. The next `OnRefresh` call then uses that state to pick colours,
 * emotions and right/wrong icons. The coroutines `UpdateSelectList` and `SwitchAfterPlay` run the
 * out/in animations for the selection list and block clicks while they play.
 */
using DorneLix.Network;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using table;
using proto;

namespace DorneLix.UI
{
    public class ActivityKingOrderPage : ActivityNormalCSharp
    {
        /// <summary>
        /// Minimum owned count of the consume item for its count label to use the first colour code
        /// rather than the second.
        /// </summary>
        public int costItemNum = 1;
        //state controll
        private enum State
        {
            /// <summary>
            /// The order of these values matters, because `OnRefresh` activates
            /// `emotions[(int)orderState]`: Normal shows emotion 0, Right shows 1 and Wrong shows
            /// 2.
            /// </summary>
            Normal,
            Right,
            Wrong
        }

        /// <summary>
        /// Activity key used for every counter lookup and every command this page sends.
        /// </summary>
        private const int KingOrderEventType = 38;

        public GameObject obj_get_awards;
        public UILabel lb_red_dot;
        public GameObject upgrade_red_dot;

        public GameObject initial_part;
        public UILabel lb_order_des;
        public UILabel lb_award_des;
        public UILabel lb_help_times;
        public GameObject obj_help_btn;
        public TexturePoint[] hero_icons;
        public UISprite[] hero_bg;
        public GameObject[] finish_flag;

        public GameObject order_part;
        public UILabel lb_package_name;
        public UILabel lb_hero_name;
        public UILabel lb_hero_request;
        public UIGrid grid_request_items;
        public UILabel[] request_item_names;
        public GameObject[] obj_finish;
        public Transform[] request_item_pos;
        public GameObject[] request_items;
        public GameObject[] emotions;

        public GameObject select_item_part;
        public UILabel lb_help_time;
        public UILabel lb_aim_des;
        public GameObject[] icon_wrong;
        public GameObject[] icon_right;
        public GameObject[] right_effect;
        public Transform[] select_icon_holders;
        public UILabel lb_diamond_consume;
        public UILabel lb_diamond_own;
        public TexturePoint consume_icon;
        public UILabel lb_consume_num;
        public GameObject obj_change;
        public UIPanel item_panel;
        public Animation in_out_animation;
        public string[] animation_clip_names;

        public GameObject finish_part;
        public GameObject obj_return;
        public GameObject obj_finish_all;
        public GameObject obj_run_out;

        public GameObject next_part;
        public UILabel lb_next_hero_name;
        public UILabel lb_talk_hero;
        public TexturePoint next_hero_icon;
        public UILabel lb_help_time1;
        public UILabel lb_next_order;
        public GameObject obj_start_help;

        public GameObject grid_award_template;

        public Transform avator_pos;
        public List<Transform> select_items_pos;
        public int defaultAvatorId;

        [HideInInspector]
        public int eventId;

        public string normalColor;
        public string successColor;
        public string failedColor;

        /// <summary>
        /// Id of the hero model last requested for `avator_pos`. It starts at -1 so the first
        /// refresh always creates a model, and later refreshes rebuild only when the wanted id
        /// changes or the panel has no avatar.
        /// </summary>
        private int cacheAwatorID = -1;
        /// <summary>
        /// The four item entries currently bound into the selection list. `UpdateSelectList`
        /// compares them with the server's offer to skip a rebuild, and a non-empty list tells
        /// `SwitchAfterPlay` to play the out clip.
        /// </summary>
        private List<KinglyOrderHerosStruct.Item> cacheItems = new List<KinglyOrderHerosStruct.Item>();
        private List<GridAward> requestItems;
        private List<GridAward> selectItems;
        /// <summary>
        /// Selection slot (0–3) the player last clicked, so the next list update can flash the
        /// right or wrong icon there. A value of -1 means no icon is shown.
        /// </summary>
        int wrongPosition = -1;
        private UIPanel panel;

        /// <summary>
        /// Indices into the hero's item list whose request state is 1, rebuilt on every order-view
        /// refresh. Both the click sound and the `right_effect` markers test against it.
        /// </summary>
        List<int> require_items = new List<int>();

        private State orderState;
        /// <summary>
        /// Set only by `ChangeBatch`, so the out animation plays only when the player asks for a
        /// new batch and not after an ordinary pick.
        /// </summary>
        private bool need_play_out = false;

        /// <summary>
        /// Rest positions of the selection items. The in/out animation moves these transforms, so
        /// `UpdateSelectList` puts them back before each rebuild.
        /// </summary>
        private List<Vector3> temp_items_pos_cache = new List<Vector3>();

        /// <summary>
        /// Hero icons start hidden and are shown per hero in `OnRefresh`. The request that ends
        /// this method asks the server for the activity state, which later drives the refreshes.
        /// </summary>
        public override void OnStart()
        {
            foreach (var icon in hero_icons)
            {
                icon.gameObject.SetActive(false);
            }
            UIEventListener.Get(obj_help_btn).onClick = HelpClick;
            UIEventListener.Get(obj_change).onClick = ChangeBatch;
            UIEventListener.Get(obj_return).onClick = ReturnClick;
            UIEventListener.Get(obj_start_help).onClick = StartHelp;
            UIEventListener.Get(obj_get_awards).onClick = AwardPanelOpen;

            selectItems = new List<GridAward>();
            // The template is active only while it is cloned, so every copy starts active, and it
            // is hidden again after the two loops.
            grid_award_template.SetActive(true);
            for (int i = 0; i < select_icon_holders.Length; ++i)
            {
                selectItems.Add(UICommon.InstantiatePrefabToHolder(grid_award_template, select_icon_holders[i]).GetComponent<GridAward>());
            }
            requestItems = new List<GridAward>();
            for (int i = 0; i < request_item_pos.Length; ++i)
            {
                requestItems.Add(UICommon.InstantiatePrefabToHolder(grid_award_template, request_item_pos[i]).GetComponent<GridAward>());
            }
            grid_award_template.SetActive(false);
            panel = transform.parent.GetComponent<UIPanel>();
            // Must run before any `UpdateSelectList`, which indexes this cache with the same
            // positions as `select_items_pos`.
            temp_items_pos_cache = select_items_pos.ConvertAll<Vector3>(m => m.transform.localPosition);

            // Opening the activity is requested from the server here. The page's content is filled
            // from the activity data by `OnRefresh`.
            NetworkManager.Instance.SendMessage(new MSG_CS_KinglyOrderOpen());
        }

        void AwardPanelOpen(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityKingOrderAwardPanel>(
                (p) => { (p as ActivityKingOrderAwardPanel).Open(); }));
        }

        /// <summary>
        /// Resetting to Normal makes the next order start with the neutral colour and emotion.
        /// Command 0 asks the server for the next hero's order.
        /// </summary>
        void StartHelp(GameObject go)
        {
            // Clears any Right/Wrong left over from the previous hero.
            orderState = State.Normal;
            ActivityCommand _act_cmd = new ActivityCommand();
            _act_cmd.cmd_id = 0;
            ActivityManager.Instance.Send_MSG_CS_ActivityCommand(KingOrderEventType, _act_cmd);
        }

        void ReturnClick(GameObject go)
        {
            order_part.SetActive(false);
            initial_part.SetActive(true);
            OnRefresh();
        }

        /// <summary>
        /// Switches to the order view. When no request slot holds an order yet, it sends command 0
        /// to start one; otherwise it redraws from the current counters.
        /// </summary>
        void HelpClick(GameObject go)
        {
            order_part.SetActive(true);
            initial_part.SetActive(false);
            if (ItemInvalid())
            {
                ActivityCommand _act_cmd = new ActivityCommand();
                _act_cmd.cmd_id = 0;
                ActivityManager.Instance.Send_MSG_CS_ActivityCommand(KingOrderEventType, _act_cmd);
            }
            else
            {
                OnRefresh();
            }
        }

        /// <summary>
        /// Returns true only when every counter is 0, so an empty counters list also counts as
        /// initial.
        /// </summary>
        bool Initial()
        {
            IList<int> list = ActivityManager.Instance.Activities[KingOrderEventType].Info.counters;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] != 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the three request-state counters at positions 2, 4 and 6. It returns true when
        /// all are 0, meaning no order is in progress; it needs at least seven counters.
        /// </summary>
        bool ItemInvalid()
        {
            IList<int> list = ActivityManager.Instance.Activities[KingOrderEventType].Info.counters;
            for (int i = 0; i < 3; i++)
            {
                int state = list[2 + i * 2];
                if (state != 0)
                    return false;
            }
            return true;
        }

        public void Reset()
        {
            order_part.SetActive(false);
            initial_part.SetActive(true);
            OnRefresh();
        }

        /// <summary>
        /// A missing event record hides both views and stops. Otherwise it updates the red dots,
        /// then fills whichever of the intro or order views is active, reading counters 0 (current
        /// hero), 1–6 (three index/state pairs), 7–10 (offered items), 11 (award level) and 23
        /// (order points).
        /// </summary>
        public override void OnRefresh()
        {
            var record = TableManager.Instance.kingly_order_events_.GetRecord(eventId);
            if (record == null)
            {
                order_part.SetActive(false);
                initial_part.SetActive(false);
                return;
            }
            // With no order in progress, it forces the intro view even if the order view was open.
            if (ItemInvalid())
            {
                order_part.SetActive(false);
                initial_part.SetActive(true);
            }
            var _Activitiy = ActivityManager.Instance.GetActivity(KingOrderEventType);
            if(null == _Activitiy) return;

            var counter = _Activitiy.Info.counters;
            IList<int> heroStatelist = _Activitiy.Info.counters;

            // Counter 0 is how many heroes of this event have been helped so far; it indexes
            // `record.hero_id` and sets the finish flags.
            int heroIndex = counter[0];
            int times = _Activitiy.Info.times;
            int max_times = _Activitiy.Record.max_times;
            int order_points = counter[23];
            //reddot
            lb_red_dot.gameObject.SetActive(order_points > 0);
            lb_red_dot.text = order_points.ToString();
            int upgrade_level = counter[11];
            bool can_upgrade = false;
            var next_upgrade_level = TableManager.Instance.kingly_order_award_level_.GetRecord(upgrade_level + 1);
            // The upgrade dot needs the next award level to exist, a non-negative map condition,
            // and that explore map to be finished. It is shown only when there are no order points
            // to spend.
            if (next_upgrade_level != null && next_upgrade_level.upgrade_condition >= 0)
                can_upgrade = ExploreManager.Instance.GetMap(ExploreMapType.EMT_DEFAULT, next_upgrade_level.upgrade_condition).IsFinish();
            upgrade_red_dot.SetActive(can_upgrade && order_points <= 0);

            if (initial_part.activeSelf)
            {
                // The intro view shows the default avatar; the order view swaps in the current
                // hero, with `cacheAwatorID` deciding when to rebuild.
                if (UIManager.Instance.Avatar.GetAvatarByOwner(panel) == null || defaultAvatorId != cacheAwatorID)
                {
                    StartCoroutine(AvatarModel.CreateWait(avator_pos, panel, defaultAvatorId));
                    cacheAwatorID = defaultAvatorId;
                }
                lb_order_des.text = DorneLix.Table.StringTable.getValue(record.desc);
                for (int i = 0; i < record.hero_id.Count; ++i)
                {
                    var order_hero_record = TableManager.Instance.kingly_order_heros_.GetRecord(record.hero_id[i]);
                    var heroRecord = TableManager.Instance.hero_.GetRecord(order_hero_record.hero_id);
                    if (heroRecord == null)
                        continue;
                    hero_icons[i].SetIcon(heroRecord.icon);
                    hero_bg[i].spriteName = UICommon.GetAwardRing((int)table.AwardType.ITEM_HERO, order_hero_record.hero_id);
                    hero_icons[i].gameObject.SetActive(true);
                    // Heroes before `heroIndex` are marked finished; with `heroIndex` 2, slots 0
                    // and 1 get the flag.
                    finish_flag[i].SetActive(i < heroIndex);
                }
                lb_help_times.text = string.Format(DorneLix.Locale.Text.king_order_help_time, times, max_times);
                int awardLevel = counter[11];
                var award_record = TableManager.Instance.kingly_order_award_level_.GetRecord(awardLevel);
                if (award_record != null)
                {
                    lb_award_des.text = DorneLix.Table.StringTable.getValue(award_record.show_award_desc);
                    lb_award_des.color = ColorConst.font_color[award_record.quality];
                    lb_award_des.effectColor = ColorConst.font_outline_color[award_record.quality];
                }
            }

            if (order_part.activeSelf)
            {
                //order_heroin part
                bool chooseComplete = false;
                // `chooseComplete` is true when at least one request slot is used and none is
                // still pending (state 1). For example, states {2,2,0} give true and {2,1,0} give
                // false.
                for (int i = 0; i < 3; ++i)
                {
                    int state = heroStatelist[2 + i * 2];
                    if (state != 0)
                        chooseComplete = true;
                }
                for (int i = 0; i < 3; ++i)
                {
                    int state = heroStatelist[2 + i * 2];
                    if (state == 1)
                        chooseComplete = false;
                }
                // When the order is complete the server has already moved `heroIndex` on, so the
                // finished hero is shown. With `heroIndex` 2 and the order complete, entry 1 is
                // used.
                var order_hero_record = TableManager.Instance.kingly_order_heros_.GetRecord(record.hero_id[!chooseComplete ? heroIndex : heroIndex - 1]);
                var heroRecord = TableManager.Instance.hero_.GetRecord(order_hero_record.hero_id);
                lb_package_name.text = DorneLix.Table.StringTable.getValue(order_hero_record.item_package_name);
                if (UIManager.Instance.Avatar.GetAvatarByOwner(panel) == null || cacheAwatorID != heroRecord.id)
                {
                    StartCoroutine(AvatarModel.CreateWait(avator_pos, panel, heroRecord.id));
                    cacheAwatorID = heroRecord.id;
                }

                require_items.Clear();
                for (int i = 0; i < request_items.Length; ++i)
                {
                    if (i < 3)
                    {
                        // Each request slot reads its item index from counter 1+2i and its state
                        // from 2+2i. State 0 hides the slot and 2 shows it as finished.
                        int itemIndex = heroStatelist[1 + i * 2];
                        int itemState = heroStatelist[2 + i * 2];
                        // Only requests still pending go into `require_items`, so items already
                        // delivered no longer count as right answers.
                        if (itemState == 1)
                            require_items.Add(itemIndex);
                        request_items[i].gameObject.SetActive(itemState != 0);
                        obj_finish[i].gameObject.SetActive(itemState == 2);
                        // An index past the hero's item list hides that slot instead of binding
                        // it.
                        if (itemIndex >= order_hero_record.item.Count)
                        {
                            Debug.LogError("KingOrderPage NeedItemIndex is out of range");
                            request_items[i].gameObject.SetActive(false);
                        }
                        else
                        {
                            var type = SwitchAwardType(order_hero_record.item[itemIndex].type);
                            requestItems[i].BindData(new GridAward.AwardInfo((int)type, order_hero_record.item[itemIndex].id));
                            request_item_names[i].text = UICommon.GetAwardName((int)type, order_hero_record.item[itemIndex].id);
                        }
                    }
                    else
                    {
                        request_items[i].gameObject.SetActive(false);
                    }
                }
                grid_request_items.Reposition();

                // `orderState` comes from the last `SelectItem` click. On the Right branch,
                // `chooseComplete` chooses between the completion line and the per-item right
                // line.
                if (orderState == State.Normal)
                {
                    lb_hero_name.text = string.Format(DorneLix.Locale.Text.hero_order, normalColor,DorneLix.Table.StringTable.getValue(heroRecord.name));
                    lb_hero_request.text = normalColor + DorneLix.Table.StringTable.getValue(order_hero_record.begin_word);
                }
                else if (orderState == State.Right)
                {
                    lb_hero_name.text = string.Format(DorneLix.Locale.Text.hero_order, successColor,DorneLix.Table.StringTable.getValue(heroRecord.name));
                    if (chooseComplete)
                        lb_hero_request.text = successColor + DorneLix.Table.StringTable.getValue(order_hero_record.complete_word);
                    else
                        lb_hero_request.text = successColor + DorneLix.Table.StringTable.getValue(order_hero_record.right_word);
                }
                else if (orderState == State.Wrong)
                {
                    lb_hero_name.text = string.Format(DorneLix.Locale.Text.hero_order, failedColor,DorneLix.Table.StringTable.getValue(heroRecord.name));
                    lb_hero_request.text = failedColor + DorneLix.Table.StringTable.getValue(order_hero_record.wrong_word);
                }
                // Only the emotion whose index equals the state value stays visible.
                for (int i = 0; i < emotions.Length; ++i)
                {
                    emotions[i].SetActive(i == (int)orderState);
                }

                // `noActiveHero` means every hero of this event has been served; `runOut` means
                // the help count has reached its maximum.
                bool noActiveHero = record.hero_id.Count <= heroIndex;
                bool runOut = times >= max_times;

                if (select_item_part.activeSelf)
                {
                    // If the last pick completed the order while the list was still showing, it
                    // animates the list out first. `SwitchAfterPlay` hides the part and calls this
                    // method again, and with the part now inactive the remaining parts are set
                    // normally.
                    if (chooseComplete && cacheItems.Count > 0)
                    {
                        StartCoroutine(SwitchAfterPlay());
                        return;
                    }
                }

                // Same as `noActiveHero || runOut`. Inside it, run-out is shown only when all
                // heroes are not yet finished.
                finish_part.SetActive(noActiveHero ? noActiveHero : runOut);
                if (finish_part.activeSelf)
                {
                    obj_finish_all.SetActive(noActiveHero);
                    obj_run_out.SetActive(runOut && !noActiveHero);
                }

                // The selection list shows while the order is pending and helps remain.
                select_item_part.SetActive(!chooseComplete && !runOut);
                if (select_item_part.activeSelf)
                {
                    item_panel.depth = panel.depth + 1;
                    // The cost item id and diamond cost come from global table rows, using the
                    // first value of each.
                    int consumeId = TableManager.Instance.global_.GetRecord("G_KINGLY_ORDER_COST_ITEM").r_int[0];
                    var item_record = TableManager.Instance.prop_item_.GetRecord(consumeId);
                    consume_icon.SetIcon(item_record.icon, false);
                    UIEventListener.Get(consume_icon.gameObject).onClick = delegate{
                        StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>(
                            (p) => { (p as ItemDetailPanel).Open((uint)consumeId,ItemDetailPanelType.Drop); }
                        ));
                    };

                    int diamond_consume = TableManager.Instance.global_.GetRecord("G_KINGLY_ORDER_COST_DIAMOND_COUNT").r_int[0];
                    lb_diamond_consume.text = "[803615]"+diamond_consume;
                    lb_diamond_own.text = UserManager.Instance.DynamicInfo.diamond.ToString();

                    int itemCount = ItemManager.Instance.GetPropItemCountByID(consumeId);
                    // The owned count uses the first colour code when it reaches `costItemNum` and
                    // the second otherwise.
                    lb_consume_num.text = string.Format(DorneLix.Locale.Text.king_order_item_own,itemCount >= costItemNum ? "[803615]" : "[EC2D21]" ,itemCount);
                    //helpTime
                    lb_help_time.text = times + "/" + max_times;
                    lb_aim_des.text = string.Format(DorneLix.Table.StringTable.getValue("D_ACTIVITY_KFMISSION_TIPS06"), DorneLix.Table.StringTable.getValue(heroRecord.name), DorneLix.Table.StringTable.getValue(order_hero_record.item_package_name));

                    StartCoroutine(UpdateSelectList(order_hero_record));
                }

                // The next-hero preview shows only between orders. `noActiveHero` being false
                // guarantees `heroIndex` is a valid index into `record.hero_id`.
                next_part.SetActive(chooseComplete && !noActiveHero && !runOut);
                if (next_part.activeSelf)
                {
                    // After completion, `heroIndex` already points at the upcoming hero.
                    var order_next_hero_record = TableManager.Instance.kingly_order_heros_.GetRecord(record.hero_id[heroIndex]);
                    var next_heroRecord = TableManager.Instance.hero_.GetRecord(order_next_hero_record.hero_id);
                    next_hero_icon.SetIcon(next_heroRecord.icon);
                    lb_help_time1.text = times + "/" + max_times;
                    lb_next_hero_name.text = DorneLix.Table.StringTable.getValue(next_heroRecord.name);
                    lb_talk_hero.text = string.Format(DorneLix.Locale.Text.hero_order, string.Empty, DorneLix.Table.StringTable.getValue(next_heroRecord.name));
                    lb_next_order.text = DorneLix.Table.StringTable.getValue(order_next_hero_record.begin_word);
                }
            }
        }

        /// <summary>
        /// Maps the hero table's item type codes to `AwardType`: 0 is equipment, 1 is prop, 2 is
        /// hero, and -1 or any other value is null.
        /// </summary>
        private table.AwardType SwitchAwardType(int type)
        {
            switch (type)
            {
                case -1:
                    return table.AwardType.ITEM_NULL;
                case 2:
                    return table.AwardType.ITEM_HERO;
                case 1:
                    return table.AwardType.ITEM_PROP;
                case 0:
                    return table.AwardType.ITEM_EQUIPMENT;
                default:
                    return table.AwardType.ITEM_NULL;
            }
        }

        /// <summary>
        /// The slot index comes from the listener parameter set in `UpdateSelectList`. Counter
        /// 7+index gives the offered item's index in the hero's list.
        /// </summary>
        void SelectItem(GameObject go)
        {
            int index = (int)UIEventListener.Get(go).parameter;
            var _Activitiy = ActivityManager.Instance.GetActivity(KingOrderEventType);
            if(_Activitiy == null) return;
            int itemIndex = _Activitiy.Info.counters[7+index];
            UISound.Play(!require_items.Contains(itemIndex)?(int)SoundHead.SOUND_BUY_ITEM_WRONG:(int)SoundHead.SOUND_BUY_ITEM_ENTER);
            // `right_effect` was switched on for slots whose item is pending, so its state decides
            // Right or Wrong right away, before the server answers.
            orderState = right_effect[index].activeSelf ? State.Right : State.Wrong;
            // Remembered so the list update after the server's reply can show the right or wrong
            // icon on this slot.
            wrongPosition = index;

            ActivityCommand _act_cmd = new ActivityCommand();
            _act_cmd.cmd_id = 1;
            _act_cmd.cmd_params.Add((long)index);
            ActivityManager.Instance.Send_MSG_CS_ActivityCommand(KingOrderEventType, _act_cmd);
        }

        /// <summary>
        /// Clearing `wrongPosition` stops a stale right/wrong icon from flashing on the new batch,
        /// and `need_play_out` makes the old batch animate out.
        /// </summary>
        void ChangeBatch(GameObject go)
        {
            wrongPosition = -1;
            need_play_out = true;
            ActivityCommand _act_cmd = new ActivityCommand();
            _act_cmd.cmd_id = 2;
            ActivityManager.Instance.Send_MSG_CS_ActivityCommand(KingOrderEventType, _act_cmd);
        }

        /// <summary>
        /// Disables item and change clicks, shows the right icon for half a second on the picked
        /// slot, plays the out clip, waits for it to end, then restores only the change button.
        /// Item clicks stay off until `UpdateSelectList` rebinds them.
        /// </summary>
        IEnumerator SwitchAfterPlay()
        {
            for (int i = 0; i < select_icon_holders.Length; ++i)
                UIEventListener.Get(selectItems[i].obj_item_).onClick = null;
            UIEventListener.Get(obj_change).onClick = null;
            // A value of -1 means no slot was picked, so there is no icon to show and no delay.
            if (wrongPosition != -1)
            {
                icon_right[wrongPosition].SetActive(orderState == State.Right);
                yield return new WaitForSeconds(0.5f);
            }
            if (cacheItems.Count > 0)
                in_out_animation.Play(animation_clip_names[0]);
            // Also passes at once if no clip was started.
            while (in_out_animation.isPlaying)
                yield return null;
            cacheItems.Clear();
            UIEventListener.Get(obj_change).onClick = ChangeBatch;
            select_item_part.SetActive(false);
            // Runs after the part is hidden, so this refresh does not reach the early return
            // again.
            OnRefresh();
        }

        /// <summary>
        /// Rebuilds the four offered items from counters 7–10 unless they match `cacheItems`
        /// exactly. Clicks are blocked while the icon flash and the out clip play, then each slot
        /// is bound with `SelectItem` and the in clip plays.
        /// </summary>
        IEnumerator UpdateSelectList(KinglyOrderHerosRecord orderHeroRecord)
        {
            // Only a full cache of four can match; an empty or partial cache always rebuilds.
            bool same = cacheItems.Count == 4;
            // Stopping the clip and resetting positions happen even when the list turns out
            // unchanged, so items never stay where an interrupted animation left them.
            in_out_animation.Stop();
            for (int i = 0; i < select_items_pos.Count; ++i)
            {
                select_items_pos[i].localPosition = new Vector3(temp_items_pos_cache[i].x,
                                                                   temp_items_pos_cache[i].y,
                                                                   temp_items_pos_cache[i].z);
            }
            // Compares type and id of each cached entry with the item at the server's current
            // index. The first difference forces a rebuild.
            if (same)
            {
                for (int i = 0; i < 4; ++i)
                {
                    int index = ActivityManager.Instance.Activities[KingOrderEventType].Info.counters[7 + i];
                    if (cacheItems[i].type != orderHeroRecord.item[index].type ||
                        cacheItems[i].id != orderHeroRecord.item[index].id)
                    {
                        same = false;
                        break;
                    }
                }
            }
            // An unchanged offer keeps the current bindings and icons.
            if (same)
                yield break;
            for (int i = 0; i < select_icon_holders.Length; ++i)
                UIEventListener.Get(selectItems[i].obj_item_).onClick = null;
            UIEventListener.Get(obj_change).onClick = null;
            // Shows the result of the last pick on its slot for 0.5 seconds before the list
            // changes.
            if (wrongPosition != -1)
            {
                icon_wrong[wrongPosition].SetActive(orderState == State.Wrong);
                icon_right[wrongPosition].SetActive(orderState == State.Right);
                yield return new WaitForSeconds(0.5f);
            }
            // The out clip plays only after a batch change, and only when something was on screen.
            if (cacheItems.Count > 0 && need_play_out)
            {
                in_out_animation.Play(animation_clip_names[0]);
                need_play_out = false;
            }
            while (in_out_animation.isPlaying)
                yield return null;
            // The cache is refilled below in slot order, which the `same` check relies on.
            cacheItems.Clear();
            UIEventListener.Get(obj_change).onClick = ChangeBatch;

            for (int i = 0; i < select_icon_holders.Length; ++i)
            {
                if (i < 4)
                {
                    int index = ActivityManager.Instance.Activities[KingOrderEventType].Info.counters[7 + i];
                    int type = (int)SwitchAwardType(orderHeroRecord.item[index].type);
                    selectItems[i].BindData(new GridAward.AwardInfo(type, orderHeroRecord.item[index].id));
                    UIEventListener listener = UIEventListener.Get(selectItems[i].obj_item_);
                    listener.onClick = SelectItem;
                    listener.parameter = i;
                    cacheItems.Add(orderHeroRecord.item[index]);
                    // Slots whose item is still requested get the right marker, which `SelectItem`
                    // later reads to judge the pick.
                    right_effect[i].SetActive(require_items.Contains(index));
                }
                else
                {
                    // Holders beyond the four offered items are hidden, but the right/wrong icons
                    // at their index are still cleared.
                    selectItems[i].gameObject.SetActive(false);
                }
                icon_wrong[i].SetActive(false);
                icon_right[i].SetActive(false);
            }
            // The in clip plays after every rebuild, whether or not the out clip ran.
            in_out_animation.Play(animation_clip_names[1]);
        }
    }
}
