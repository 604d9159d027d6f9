/*
 * Caches the server's activity-task state in one shared instance: the latest open message, the
 * latest info message, one record per mission id and a per-mission flag. The two parse overloads
 * store incoming messages and then refresh the activity panel's training-manual page, and for info
 * messages also the award panel and the main panel's red dot, but only while those panels are
 * visible. The info message is merged into the dictionaries by mission id. CleanUp resets the
 * info, both dictionaries and the first-message flag. HasGetBoxAward reads the stored info, so
 * parse or CleanUp must have set it first.
 */
using System.Collections.Generic;
using proto;
using UnityEngine;
using DorneLix;
using DorneLix.UI;
using DorneLix.Network;
using DorneLix.Util;

namespace DorneLix
{
    public class ActivityTaskManager
    {
        public Dictionary<int, MissionAcceptedInfo> missionList_dic = new Dictionary<int, MissionAcceptedInfo>();
        /// <summary>
        /// parse stores false for missions added by the first info message after construction or
        /// CleanUp, and true for missions added by later messages; any mission that is replaced
        /// gets false.
        /// </summary>
        public Dictionary<int, bool> missionList_has_looked_dic = new Dictionary<int, bool>();
        public MSG_SC_ActivityTaskOpen activity_task_open;
        public MSG_SC_ActivityTaskInfo activity_task_info;
        public bool has_look_task_panel = false;

        /// <summary>
        /// True until the first MSG_SC_ActivityTaskInfo is parsed; CleanUp sets it back to true.
        /// </summary>
        private bool is_first_get_message = true;

        private static ActivityTaskManager s_instance = new ActivityTaskManager();
        public static ActivityTaskManager Instance
        {
            get { return s_instance; }
        }

        public ActivityTaskManager()
        {
        }

        public void CleanUp()
        {
            activity_task_info = new MSG_SC_ActivityTaskInfo();
            missionList_dic = new Dictionary<int, MissionAcceptedInfo>();
            missionList_has_looked_dic = new Dictionary<int, bool>();
            is_first_get_message = true;
        }

        public void parse(MSG_SC_ActivityTaskOpen message)
        {
            activity_task_open = message;
            // UI work is skipped when the panel is hidden; the stored message is still kept for
            // when it opens.
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false, false);

                GameObject page = UIManager.Instance.GetPanel<ActivityNormalPanel>().GetPage((int)activity_tab.TRAINING_MANUAL);
                if (page == null)
                {
                    return;
                }
                ActivityTRainningMannalPage trainnig_manual_page = page.GetComponent<ActivityTRainningMannalPage>();
                if (trainnig_manual_page != null)
                {
                    trainnig_manual_page.RefreshData();
                }
            }
        }

        public void parse(MSG_SC_ActivityTaskInfo message)
        {
            activity_task_info = message;
            for (int i = 0; i < message.mission.Count; i++)
            {
                // Missions missing from a message stay in both dictionaries. Example: the
                // dictionary holds 5 and 7 and the message carries 3 and 5, so 3 is added, 5 is
                // replaced and 7 is kept.
                if (!missionList_dic.ContainsKey(message.mission[i].id)) 
                {
                    missionList_dic.Add(message.mission[i].id, message.mission[i]);
                    missionList_has_looked_dic.Add(message.mission[i].id, (is_first_get_message ? false : true));
                }
                else
                {
                    missionList_dic[message.mission[i].id] = message.mission[i];
                    missionList_has_looked_dic[message.mission[i].id] = false;
                }
            }
            if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel>())
            {
                UIManager.Instance.GetPanel<ActivityNormalPanel>().RefreshTab(false, false);

                GameObject page = UIManager.Instance.GetPanel<ActivityNormalPanel>().GetPage((int)activity_tab.TRAINING_MANUAL);
                if (page != null)
                {
                    ActivityTRainningMannalPage trainnig_manual_page = page.GetComponent<ActivityTRainningMannalPage>();
                    if (trainnig_manual_page != null)
                    {
                        trainnig_manual_page.RefreshData();
                    }
                }
            }
            if (UIManager.Instance.IsPanelVisible<TrainningMannalAwardPanel>())
            {
                UIManager.Instance.GetPanel<TrainningMannalAwardPanel>().RefreshData();
            }
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().FreshActivityTaskRetDot();
            }

            // Cleared only after the loop, so every new mission in the first message gets the
            // first-message flag value.
            is_first_get_message = false;
        }

        /// <summary>
        /// True only when index is below reach_award_count and bit index of award_flag is clear.
        /// Example: reach_award_count 3, index 1 with bit 1 clear gives true; index 3 gives false
        /// whatever its bit.
        /// </summary>
        public bool HasGetBoxAward(int index)
        {
            if (index < activity_task_info.reach_award_count)
            {
                BitFlagSetProxy bit_flag = new BitFlagSetProxy();
                bit_flag.Init(activity_task_info.award_flag);
                if (!bit_flag.GetFlagByIndex((uint)index))
                {
                    return true;
                }
            }
            return false;
        }

        public void Send_MSG_CS_ActivityTaskAward(int award_index)
        {
            MSG_CS_ActivityTaskAward msg = new MSG_CS_ActivityTaskAward();
            msg.award_index = award_index;
            NetworkManager.Instance.SendMessage(msg, true);
        }

        public void Send_MSG_CS_ActivityTaskOpen()
        {
            MSG_CS_ActivityTaskOpen msg = new MSG_CS_ActivityTaskOpen();
            NetworkManager.Instance.SendMessage(msg, true);
        }
    }
}
