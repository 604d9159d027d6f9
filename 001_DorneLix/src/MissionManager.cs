/*
 * Keeps the player's daily missions as sent by the server and derives what the UI shows from them.
 * UpdateDailyTask either replaces the whole list or merges entries by id. It then recounts the
 * missions in MSS_CONSUME state and refreshes the activity and main panels if they are visible.
 * DailyTaskPreviewList filters the list by table record flags and player level, drops missions at
 * or past MSS_FINISHED, and orders the rest by tips_index through CompareTask. CleanUp resets the
 * list, the count and the preview index.
 */
using System.Collections.Generic;
using proto;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix
{
    sealed class MissionManager
    {
        /// <summary>
        /// Created eagerly when the class is first used, so every caller shares this one list and
        /// counter.
        /// </summary>
        static MissionManager s_instance = new MissionManager();
        public static MissionManager Instance { get { return s_instance; } }

        /// <summary>
        /// Holds the version of the last MSG_SC_DTaskInfo applied by UpdateDailyTask.
        /// </summary>
        public uint DynamicInfo_Version;

        public List<MissionAcceptedInfo> DailyTaskList { get { return daily_task_list_; } }
        public int FinishMissionCount { get { return finish_mission_count_; } }
        /// <summary>
        /// Counts only MSS_CONSUME entries, so with an empty list and a zero count this is already
        /// true.
        /// </summary>
        public bool SubmitAllMission { get { return finish_mission_count_ == daily_task_list_.Count; } }//已完成任务数 == 任务总数

        public int main_task_preview_index;

        private List<MissionAcceptedInfo> daily_task_list_ = new List<MissionAcceptedInfo>();
        private int finish_mission_count_;

        /// <summary>
        /// 判断是否还有任务可以领取
        /// </summary>
        /// <returns></returns>
        public bool CanMissionSubmit()
        {
            // Matches only the exact MSS_FINISHED state and returns at the first hit, so an empty
            // list gives false.
            for (int i = 0; i < daily_task_list_.Count; i++)
            {
                if (daily_task_list_[i].state == MissionState.MSS_FINISHED)
                    return true;
            }
            return false;
        }

        public void CleanUp()
        {
            // Assigns a fresh list instead of clearing, so a list already handed out through
            // DailyTaskList, or taken from a message, is left as it was.
            daily_task_list_ = new List<MissionAcceptedInfo>();
            finish_mission_count_ = 0;
            main_task_preview_index = 0;
        }

        /// <summary>
        /// 拿到界面显示的日常任务（会剔除finish的任务）
        /// </summary>
        /// <returns></returns>
        public List<MissionAcceptedInfo> DailyTaskPreviewList()
        {
            List<MissionAcceptedInfo> para = new List<MissionAcceptedInfo>();
            for (int i = 0; i < DailyTaskList.Count; i++)
            {
                int id = DailyTaskList[i].id;
                // A mission with no table record is skipped. Otherwise it is shown only if
                // need_tips is 1 and the player level reaches both accept_level and
                // show_tips_level. For example, with accept_level 5 and show_tips_level 8, a
                // mission appears only from level 8.
                var record = TableManager.Instance.daily_task_mission_refresh_.GetRecord(id);
                if (record != null
                    && record.need_tips == 1                    
                    && record.accept_level <= UserManager.Instance.DynamicInfo.level
                    && record.show_tips_level <= UserManager.Instance.DynamicInfo.level)
                {
                    // Depends on enum order: MSS_FINISHED and every state declared after it are
                    // left out of the preview.
                    if (DailyTaskList[i].state >= MissionState.MSS_FINISHED) continue;
                    para.Add(DailyTaskList[i]);
                }
            }
            // List.Sort is not stable, so missions with equal tips_index may come back in any
            // order.
            para.Sort(CompareTask);
            return para;
        }

        public int CompareTask(MissionAcceptedInfo a, MissionAcceptedInfo b)
        {
            // If either record is missing, the comparison returns 1.
            var a_record = TableManager.Instance.daily_task_mission_refresh_.GetRecord(a.id);
            if (a_record == null)
                return 1;
            var b_record = TableManager.Instance.daily_task_mission_refresh_.GetRecord(b.id);
            if (b_record == null)
                return 1;
            long a_index = a_record.tips_index;
            long b_index = b_record.tips_index;
            // Orders missions by ascending tips_index, comparing the values directly rather than
            // subtracting them.
            if (a_index < b_index)
                return -1;
            if (a_index == b_index)
                return 0;
            return 1;
        }

        public void UpdateDailyTask(MSG_SC_DTaskInfo message)
        {
            DynamicInfo_Version = message.version;
            if (message.is_full)
            {
                // Takes the message's own list by reference, so later partial merges change that
                // same list object.
                daily_task_list_ = message.mission;
            }
            else
            {
                foreach (var mission_accept in message.mission)
                {
                    bool is_update = false;
                    // Linear search by id. Only the first entry with a matching id is updated.
                    foreach (var item in daily_task_list_)
                    {
                        if (mission_accept.id == item.id)
                        {
                            item.key = mission_accept.key;
                            // Copies only the first objective, so both objects lists need at least
                            // one element.
                            item.objects[0] = mission_accept.objects[0];
                            item.state = mission_accept.state;
                            is_update = true;
                            break;
                        }
                    }
                    if (!is_update)
                    {
                        // An id not in the list yet is appended as a new mission.
                        daily_task_list_.Add(mission_accept);
                    }
                }
            }
            // Recounted from scratch after every message, so the count also stays right after a
            // full replace.
            finish_mission_count_ = 0;
            foreach (var item in daily_task_list_)
            {
                if (item.state == MissionState.MSS_CONSUME)
                    ++finish_mission_count_;
            }
            
            // update UI
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>(null).OnRefresh();
                UIManager.Instance.GetPanel<ActivityNormalPanel>(null).RefreshTab(false, false);
            }

            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                var mainpanel = UIManager.Instance.GetPanel<MainPanel>(null);
                if (mainpanel != null)
                {
                    mainpanel.RefreshTaskPreview();
                    mainpanel.FreshActivityRedDot();
                }
            }
        }
    }
}
