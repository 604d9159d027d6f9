/*
 * Shows the daily missions inside an activity panel as an infinite scroll list and turns each
 * row's two buttons into mission actions. OnStart must run before OnRefresh: it takes the shared
 * award prefab from the parent ActivityNormalPanel, hooks the row setup and sort callbacks into
 * the container, and sets the panel depths. OnRefresh rebuilds the data from MissionManager's
 * daily list and hands it to the container, which orders it with InfiniteElementSort and calls
 * InfiniteElementNewCallback for each row it creates. A claim click sends a daily mission submit
 * message, and a go click runs the mission's goto coroutine on MainRoot.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using table;
using proto;
using DorneLix.Table;
using DorneLix;
using DorneLix.Network;

namespace DorneLix.UI
{
    // 日常任务（在“每日实惠”活动下）
    sealed class DailyMissionPage : ActivityNormalCSharp
    {
        //-----------------------------------------------------
        public GameObject slot_mission_template_;
        public ContainerScrollView slot_container_;
        public UIPanel scroll_flag;

        private GameObject awardTemp;

        //里面的无限滚动要与panel的插入顺序做特殊处理
        public override void OnStart ()
        {
            awardTemp = parentPanel.GetComponent<ActivityNormalPanel>().awardTemp;
            // The template is only a source for copies, so it is hidden before Init takes it.
            slot_mission_template_.gameObject.SetActive(false);
            slot_container_.Init(slot_mission_template_, 1.0f);
            slot_container_.InfiniteElementNewCallbackEvent =
                new ContainerScrollView.InfiniteElementNewCallback
                    (this.InfiniteElementNewCallback);
            slot_container_.InfiniteElemenetSortFunc = this.InfiniteElementSort;
            slot_container_.SetInfiniteMode();
            // The list panel sits 4 above the parent panel and the scroll marker 5 above it, so
            // both draw over the parent's widgets. For example, parent depth 20 gives 24 and 25.
            // FreshData may later rebase these values.
            slot_container_.script_panel.depth = parentPanel.depth + 4;
            scroll_flag.depth = parentPanel.depth + 5;
        }

        //每日任务里的排序规则：可领取的 > 完成未领取的 > 已完工的
        private int InfiniteElementSort(object x, object y)
        {
            // Both arguments must be DailyMissionData; any other object makes the as-cast null and
            // the .info access throws. The order is DONE first, then ACCEPTED, then any other
            // state, with FINISH last, and equal states fall back to ascending id. Example: x
            // ACCEPTED and y FINISH pass both DONE checks and return -1 at the ACCEPTED check, so
            // x comes first.
            MissionAcceptedInfo ax = (x as SlotDailyMissionItem.DailyMissionData).info;
            MissionAcceptedInfo ay = (y as SlotDailyMissionItem.DailyMissionData).info;
            if (ax.state == ay.state)
                return ax.id.CompareTo(ay.id);
            if (ax.state == MissionState.MISSION_DONE) return -1;
            if (ay.state == MissionState.MISSION_DONE) return 1;
            if (ax.state == MissionState.MISSION_ACCEPTED) return -1;
            if (ay.state == MissionState.MISSION_ACCEPTED) return 1;
            if (ax.state == MissionState.MISSION_FINISH) return 1;
            if (ay.state == MissionState.MISSION_FINISH) return -1;
            return ax.id.CompareTo(ay.id);
        }


        private void InfiniteElementNewCallback(ContainerElementTypeBase element)
        {
            // The direct cast throws on an element of another type, so the null test only skips a
            // null element.
            SlotDailyMissionItem mission_item = (SlotDailyMissionItem)element;
            if (mission_item != null)
            {
                // Each new row gets the shared award prefab and both click handlers once, at
                // creation. The handlers later find the row again from the clicked object.
                mission_item.SetupPrefabGameObject(awardTemp);
                mission_item.BtnGoClick = this.OnGotoClick;
                mission_item.BtnGetAwardClick = this.OnGetAwardClick;
            }
        }

        public override void OnRefresh()
        {
            UserManager.Instance.IsNewFunctionHadOpen(31u);
            UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false, false);
            FreshData();
            GuideManager.Instance.GuideResumeCheck(this.GetType().Name, new List<int>(), false);
        }

        private void OnGetAwardClick(GameObject go)
        {
            if (go != null)
            {
                // The clicked object sits under the row, so the row component is looked up through
                // its parents, and its mission record supplies the id.
                SlotDailyMissionItem item = go.transform.GetComponentInParent<SlotDailyMissionItem>();
                if (item != null)
                {
                    MSG_CS_MissionSubmit msg_cs_mission_submit = new MSG_CS_MissionSubmit();
                    msg_cs_mission_submit.id = item.mission_record_.id;
                    msg_cs_mission_submit.type = MissionType.MISSION_DAILY;
                    // Nothing in the list is changed here; the row keeps its current state until
                    // the data is rebuilt.
                    NetworkManager.Instance.SendMessage(msg_cs_mission_submit);
                }
            }
        }

        private void OnGotoClick(GameObject go)
        {
            if (go != null)
            {
                SlotDailyMissionItem item = go.transform.GetComponentInParent<SlotDailyMissionItem>();
                if (item != null)
                {
                    MissionUnit unit = new MissionUnit(item.mission_record_.id);
                    // The goto coroutine is started on MainRoot rather than on this page, so it
                    // belongs to MainRoot and not to this component.
                    MainRoot.Instance.StartCoroutine(unit.GotoMission(MissionType.MISSION_DAILY));
                }
            }
        }

        private void FreshData()
        {
            List<MissionAcceptedInfo> infos = MissionManager.Instance.DailyTaskList;
            // Old rows are hidden first, then the filtered list replaces the container's data.
            this.slot_container_.HideAll();
            List<object> l = new List<object>();
            for (int i = 0; i < infos.Count; i++)
            {
                int mission_id = infos[i].id;
                MissionRecord r = TableManager.Instance.mission_.GetRecord(mission_id);
                DailyTaskMissionRefreshRecord d_r = TableManager.Instance.daily_task_mission_refresh_.GetRecord(mission_id);
                // A mission with no refresh record, or whose accept_level is above the player's
                // level, is left out. For example, accept_level 20 is dropped at level 18 and kept
                // at level 20. The mission record r is passed along even when the mission table
                // has no entry for that id.
                if(d_r != null && d_r.accept_level <= UserManager.Instance.DynamicInfo.level)
                {
                    l.Add(new SlotDailyMissionItem.DailyMissionData(r, infos[i]));
                }
            }
            slot_container_.SetDataList(l);
            // When the page has a parent transform, the depths are rebased on the parent's UIPanel
            // and replace the values set in OnStart. For example, parent depth 10 gives a list
            // depth of 11 and a marker depth of 14.
            if(this.GetComponent<Transform>().parent != null)
            {
                slot_container_.script_view.panel.depth = this.GetComponent<Transform>().parent.GetComponent<UIPanel>().depth + 1;
                scroll_flag.GetComponent<UIPanel>().depth = slot_container_.script_view.panel.depth + 3;
            }
        }
    }

}
