/*
 * Shows one single-player activity: the player's team for it and a scrolling list of its
 * difficulty levels, each with a start button. Open stores the activity id and rebuilds both parts
 * through UpdateInfo, while event 2012 redraws only the team item for as long as the panel lives.
 * The difficulties come from the activity's infinite config or from its battle config, depending
 * on the record's config_type. A start click checks energy and team matching, may ask the player
 * to leave matching, and then sends an activity command naming the chosen difficulty.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using DorneLix.UI;
using DorneLix.Table;
using DorneLix.Evteno;
using DorneLix.Locale;
using proto;

namespace DorneLix.UI
{
    internal sealed class SinglePveDetailPanel : Panel
    {
        public Transform teamItemHoder = null;
        public ContainerScrollView script_pve_diff_scroll_view;
        public UIButton script_btn_close = null;
        public GameObject obj_slot_single_pve;

        /// <summary>
        /// Filled by TeamManager.ShowTeamItem through ref, so the same team item instance is passed
        /// back on every redraw.
        /// </summary>
        private TeamItem teamItemUp;
        private GameObject teamItemTemp;
        private GameObject gridHeroSquare;

        /// <summary>
        /// Activity id set by Open and read by every refresh and by StartBattle.
        /// </summary>
        private uint _id;

        /// <summary>
        /// Registers the two prefabs that OnEventSetup reads back by the same paths, so the strings
        /// must match in both places.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Main/team_item", ResourceManager.AssetType.UI);

        }

        protected override void OnEventSetup()
        {
            gridHeroSquare = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
            teamItemTemp = GetLoadRes("Prefabs_UI/Main/team_item") as GameObject;

            // obj_slot_single_pve is the template cloned for each difficulty row.
            script_pve_diff_scroll_view.Init(obj_slot_single_pve, 1.0f, 0.0f, 0.0f);

            UIEventListener.Get(script_btn_close.gameObject).onClick = delegate(GameObject go) {
                Show = false;
            };

            // The two-argument overload is the event handler; it is removed again in OnDestroy so
            // that the destroyed panel is not called back.
            GameEvent.Subscribe(2012, UpdateInfo);

        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(2012, UpdateInfo);
            base.OnDestroy();
        }

        /// <summary>
        /// Opens the lineup editor for the ACTIVITY_SINGLE_ARENA lineup, the same type the team
        /// item is drawn with.
        /// </summary>
        void OnAdjustButtonClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewSmallLineUpPanel>(
                delegate(Panel p)
                {
                    ((NewSmallLineUpPanel)p).Open(LineUpType.ACTIVITY_SINGLE_ARENA);
                 }));

        }

        /// <summary>
        /// Event handler for 2012: it redraws only the team item, without the Show check and
        /// without rebuilding the difficulty list.
        /// </summary>
        void UpdateInfo(int e, object[] p)
        {
            ActivityAdapter  adapter = ActivityManager.Instance.GetActivity(_id);
            if(adapter!=null)
            {
                TeamManager.Instance.ShowTeamItem(teamItemTemp, teamItemHoder, adapter, gridHeroSquare, this.PanelObj, proto.LineUpType.ACTIVITY_SINGLE_ARENA, ref teamItemUp, true);
            }
        }

        /// <summary>
        /// Show comes first because UpdateInfo does nothing while the panel is hidden, and _id is
        /// set before the refresh because the refresh looks the activity up by it.
        /// </summary>
        public void Open(uint activity_id)
        {
            Show = true;
            _id = activity_id;
            UpdateInfo();
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
        }

        public void UpdateInfo()
        {
            if (!Show)
            {
                return;
            }

            ActivityAdapter  adapter = ActivityManager.Instance.GetActivity(_id);
            if (adapter != null)
            {
                TeamManager.Instance.ShowTeamItem(teamItemTemp, teamItemHoder, adapter, gridHeroSquare, this.PanelObj, proto.LineUpType.ACTIVITY_SINGLE_ARENA, ref teamItemUp, true);
            }

            reloadActivityPveDiffList();
        }

        /// <summary>
        /// Rebuilds the difficulty rows from scratch. Each row's diff_id is its index in the
        /// config's diffs list; entries whose adapter is null or not valid are skipped, leaving a
        /// gap in the indices but no row. If the activity is missing or invalid, the list ends up
        /// empty.
        /// </summary>
        private void reloadActivityPveDiffList()
        {
            script_pve_diff_scroll_view.ClearAll();

            ActivityAdapter  adapter = ActivityManager.Instance.GetActivity(_id);
            if (adapter != null && adapter.Valid)
            {
                // Infinite activities read InfiniteConfigRecord and check InfiniteConfigValid,
                // while all others read BattleConfigRecord and check Valid; the start handler is
                // told which kind it is.
                if (adapter.Record.config_type == (int)table.ActivityConfigType.ACT_INFINITE)
                {
                    if (adapter.InfiniteConfigRecord != null)
                    {
                        for (int i = 0; i < adapter.InfiniteConfigRecord.diffs.Count; ++i)
                        {
                            ActivityDiffAdapter diff_adapter = adapter.GetInfiniteDiffAdapter(i);
                            if (diff_adapter == null || !diff_adapter.InfiniteConfigValid)
                            {
                                continue;
                            }

                            SlotActivityPveDiff slot = script_pve_diff_scroll_view.GetElement<SlotActivityPveDiff>(i.ToString());
                            if (slot == null)
                            {
                                slot = script_pve_diff_scroll_view.NewElement<SlotActivityPveDiff>(i.ToString());
                                // The flag is captured when the row is created, so the row's start
                                // click carries whether the activity is infinite.
                                slot.StartBtnClick = delegate (GameObject go) {
                                    OnStartClick(go, true);
                                };
                            }
                            SlotActivityPveDiffData data = new SlotActivityPveDiffData();
                            data.activity_id = adapter.Info.id;
                            data.diff_id = i;
                            slot.BindData(data);
                            // The index is padded to twelve digits, e.g. 5 becomes
                            // slot000000000005, so name order follows index order.
                            slot.name = string.Format("slot{0:D12}", i);
                        }
                    }
                }
                else
                {
                    if (adapter.BattleConfigRecord != null)
                    {
                        for (int i = 0; i < adapter.BattleConfigRecord.diffs.Count; ++i)
                        {
                            ActivityDiffAdapter diff_adapter = adapter.GetDiffAdapter(i);
                            if (diff_adapter == null || !diff_adapter.Valid)
                            {
                                continue;
                            }
                            SlotActivityPveDiff slot = script_pve_diff_scroll_view.GetElement<SlotActivityPveDiff>(i.ToString());
                            if (slot == null)
                            {
                                slot = script_pve_diff_scroll_view.NewElement<SlotActivityPveDiff>(i.ToString());
                                slot.StartBtnClick = delegate (GameObject go) {
                                    OnStartClick(go, false);
                                };
                            }
                            SlotActivityPveDiffData data = new SlotActivityPveDiffData();
                            data.activity_id = adapter.Info.id;
                            data.diff_id = i;
                            slot.BindData(data);
                            slot.name = string.Format("slot{0:D12}", i);
                        }
                    }
                }
            }


            script_pve_diff_scroll_view.Reposition(true, true);
        }
        /// <summary>
        /// Called from a row's start button, where needPowerNum comes from the clicked row. Without
        /// enough energy, the quick energy purchase opens and no battle starts. With enough energy
        /// and team matching active, an infinite activity first asks the player to quit matching
        /// and starts only on OK, while a non-infinite one starts at once.
        /// </summary>
        public void OnStartClick(GameObject go, bool is_infinite)
        {
            SlotActivityPveDiff activity_diff_slot = go.GetComponentInParent<SlotActivityPveDiff>();
            if (activity_diff_slot != null)
            {
                if (UserManager.Instance.DynamicInfo.energy >= activity_diff_slot.needPowerNum)
                {
                    if (TeamManager.Instance.StartMatching)
                    {
                        if (is_infinite)
                        {
                                List<PopupWindowPanel.BtnSetup> btn_setuplist = new List<PopupWindowPanel.BtnSetup>();
                                btn_setuplist.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate (GameObject go_) {
                        }));
                                btn_setuplist.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, delegate (GameObject obj) {
                        // OK starts the battle and then calls QuitAutoMatchNotice; Cancel does
                        // nothing.
                        StartBattle(go);
                        TeamManager.Instance.QuitAutoMatchNotice();
                    }));// "你在多人匹配中，是否退出?"

                                UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_quit_tips, TeamManager.Instance.TeamName()),
                                btn_setuplist
                               , false);
                            return;
                        }
                    }
                }
                else
                {
                    ItemManager.Instance.EneryBuyQuick();
                    return;
                }
                StartBattle(go);

            }
        }

        /// <summary>
        /// Sends the start command for the row's difficulty as the parameter list [diff_id, 1],
        /// together with the panel's activity id and command 0; for diff_id 3 the list is [3, 1].
        /// </summary>
        private void StartBattle(GameObject go)
        {
            if (go != null)
            {
                SlotActivityPveDiff activity_diff_slot = go.transform.GetComponentInParent<SlotActivityPveDiff>();
                if (activity_diff_slot != null)
                {
                    // GridData is the SlotActivityPveDiffData bound in reloadActivityPveDiffList.
                    SlotActivityPveDiffData data = activity_diff_slot.GridData as SlotActivityPveDiffData;

                    List<long> param = new List<long>();
                    param.Add(data.diff_id);
                    param.Add(1);//only 1 players
                    ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)_id, 0, param);
                }
            }
        }
    }
}
