/*
 * Shows one prestige mission for a chosen force and takes it from accept to submit. Open and the
 * mission callbacks call Init, which loads the force's accepted mission into mission_ and
 * accepted. When no mission is accepted at all, Init loads the force's acceptable mission instead.
 * Refresh then fills the name, progress, go button, double-award toggle, award text and NPC avatar
 * from that state. The go, give-up and submit buttons only send network messages. The panel
 * changes state through the public OnAcceptMission, OnGiveUpMission, OnCompleteMission and
 * OnSubmitMission methods. An acceptable mission plays its accept story before the first Refresh,
 * and a submitted one plays its completion story before the map's drop effect.
 */
using DorneLix.Network;
using proto;
using HeroRace = proto.HeroRace;
using System.Collections;
using System.Collections.Generic;
using table;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    sealed class PrestigeMissionPanel : Panel
    {
        public UnityEngine.GameObject obj_close_button;
        public UnityEngine.GameObject obj_giveup_button;
        public UnityEngine.GameObject obj_go_button;
        public UILabel lb_mission_name;
        public UILabel lb_mission_object;
        public UILabel lb_mission_award;

        public UnityEngine.GameObject[] obj_portrait;
        public UILabel[] lb_npc_name;

        public UnityEngine.Transform[] tf_avater_anchor;

        public UIToggle tg_double;
        public UILabel lb_double_cost;

        public UnityEngine.GameObject obj_double;
        public UnityEngine.GameObject obj_toggle_click;

        /// <summary>
        /// Rebuilt by every Init call from the force chosen by Open.
        /// </summary>
        private PrestigeManager.ForceInfo force_info_;
        /// <summary>
        /// Chosen by Open. It stays NRC until Open has been called.
        /// </summary>
        private HeroRace force_type_ = HeroRace.NRC;
        /// <summary>
        /// Null while the shown mission is only acceptable. Once it is accepted, its state decides
        /// between the go label and the submit label, and whether doubling is offered.
        /// </summary>
        private PrestigeAcceptedMissionInfo accepted;

        /// <summary>
        /// Replaced only when Init builds a valid mission, so after a failed Init it still holds
        /// the previous one.
        /// </summary>
        private MissionUnit mission_;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close_button).onClick += OnCloseButtonClick;
            UIEventListener.Get(obj_giveup_button).onClick += OnGiveUpButtonClick;
            UIEventListener.Get(obj_go_button).onClick += OnGoButtonClick;
            UIEventListener.Get(obj_toggle_click).onClick += OnToggleClick;
        }

        /// <summary>
        /// Turning doubling on needs a cost row for the current used-double count and enough
        /// diamonds for it; otherwise the click is ignored. Turning it off is never refused. Both
        /// ways the award text is redrawn so it shows the doubled or normal amounts.
        /// </summary>
        void OnToggleClick(UnityEngine.GameObject go)
        {
            if(false == tg_double.value)
            {
                // The cost row is looked up by how many doubles have already been used.
                var cost = TableManager.Instance.prestige_double_award_.GetRecord(PrestigeManager.Instance.UsedDoubleTimes);
                if(cost == null)
                {
                    return;
                }

                if(UserManager.Instance.IsDiamondEnough(cost.cost))
                {
                    tg_double.value = !tg_double.value;
                    FreshAwardText();
                }
            }
            else
            {
                tg_double.value = !tg_double.value;
                FreshAwardText();
            }
        }

        /// <summary>
        /// If Init fails (no force info or no valid mission), the panel is left as it is. With only
        /// an acceptable mission, the accept story runs first in a coroutine, and Refresh, which
        /// also shows the panel, runs after it ends.
        /// </summary>
        public void Open(HeroRace type)
        {
            force_type_ = type;

            if (!Init())
            {
                return;
            }

            if(accepted == null)
            {
                UIManager.Instance.StartCoroutine(OpenAcceptableMission());
            }
            else
            {
                Refresh();
            }
        }

        /// <summary>
        /// Init runs again so that accepted now holds the newly accepted mission. If Init fails, or
        /// the id belongs to another mission, the panel just closes. Otherwise it refreshes, starts
        /// travel to the mission on MainRoot and then closes.
        /// </summary>
        public void OnAcceptMission(int id)
        {
            if (!Init())
            {
                Show = false;

                return;
            }
            if (mission_.TBMission.id != id)
            {
                Show = false;

                return;
            }
            Refresh();

            MainRoot.Instance.StartCoroutine(mission_.GotoMission(proto.MissionType.MISSION_TYPE_PRESTIGE));

            Show = false;
        }

        /// <summary>
        /// Closes only when the given-up mission is the one shown; other ids leave the panel open.
        /// </summary>
        public void OnGiveUpMission(int id)
        {
            if(mission_.TBMission.id == id)
            {
                Show = false;
            }
        }

        /// <summary>
        /// Init runs again so that accepted carries the completed state. Refresh then turns the go
        /// button into submit and shows the double option.
        /// </summary>
        public void OnCompleteMission(int id)
        {
            if (mission_.TBMission.id == id)
            {
                Init();
                Refresh();
            }
        }

        /// <summary>
        /// The panel closes for any submitted id. The completion story and drop effect follow only
        /// when the id matches the shown mission.
        /// </summary>
        public void OnSubmitMission(int id)
        {
            Show = false;

            if (mission_.TBMission.id == id)
            {
                UIManager.Instance.StartCoroutine(SubmitMission());
            }
        }

        protected override void OnVisible()
        {
            base.OnVisible();
        }

        /// <summary>
        /// The global accepted list only acts as a switch. When any mission is accepted, only this
        /// force's accepted mission is considered, and Init fails if this force has none, even when
        /// it has an acceptable mission. accepted is cleared first so that an old value cannot
        /// carry over into the new state.
        /// </summary>
        bool Init()
        {
            force_info_ = PrestigeManager.Instance.GetForceInfo(force_type_);

            if (force_info_ == null)
            {
                return false;
            }

            accepted = null;
            MissionUnit mission = null;

            bool has_accepted = PrestigeManager.Instance.AcceptedMissionList.Count > 0;

            if (has_accepted)
            {
                accepted = force_info_.AcceptedMission;
                if(accepted != null)
                {
                    mission = new MissionUnit(accepted.mission.id);
                }
            }
            else
            {
                var acceptable = force_info_.AcceptableMission;
                if(acceptable != null)
                {
                    mission = new MissionUnit(acceptable.mission.id);
                }
            }

            if(mission == null || !mission.IsValid())
            {
                return false;
            }

            mission_ = mission;

            return true;
        }

        void Refresh()
        {
            // The panel is shown before the cost lookup, so it appears even when that lookup ends
            // the refresh early.
            Show = true;

            // The double-award area appears only for an accepted mission that is already
            // completed.
            obj_double.SetActive(accepted != null && accepted.mission.state == MissionState.MISSION_STATE_COMPLETED);
            
            var cost = TableManager.Instance.prestige_double_award_.GetRecord(PrestigeManager.Instance.UsedDoubleTimes);
            // Without a cost row for the current used-double count, none of the labels below are
            // updated.
            if(cost == null)
            {
                return;
            }

            lb_double_cost.text = cost.cost.ToString();
            // The toggle goes back to off on every refresh, so doubling must be chosen again
            // afterwards.
            tg_double.value = false;

            lb_mission_name.text = StringTable.getValue(mission_.TBMission.name);

            // Progress shows only the first objective. With 3 recorded and a target of 5, the
            // label reads 3/5; a mission not yet accepted reads 0/5.
            if (mission_.TBMission.objects.Count > 0)
            {
                int value = 0;

                if (accepted != null && accepted.mission.objects.Count > 0)
                {
                    value = accepted.mission.objects[0];
                }

                lb_mission_object.text = string.Format("{0}/{1}",
                    value,
                    mission_.TBMission.objects[0].value
                );
            }

            var lb_go_button = obj_go_button.GetComponentInChildren<UILabel>();

            lb_go_button.text = Text.s_PrestigeMissionGo;

            // A completed accepted mission turns the go button into a submit button, matching
            // OnGoButtonClick.
            if (accepted != null && accepted.mission.state == MissionState.MISSION_STATE_COMPLETED)
            {
                lb_go_button.text = Text.s_PrestigeMissionSubmit;
            }

            FreshAwardText();

            // Only the first portrait slot is used; all the others stay hidden.
            for (int i = 0; i < obj_portrait.Length; i++)
            {
                obj_portrait[i].gameObject.SetActive(false);
            }

            obj_portrait[0].gameObject.SetActive(true);

            // The NPC name and avatar model come from the refresh table row keyed by mission id.
            PrestigeMissionRefreshRecord refresh = TableManager.Instance.prestige_mission_refresh_.GetRecord(mission_.TBMission.id);
            if(refresh != null)
            {
                lb_npc_name[0].text = StringTable.getValue(refresh.model_name);
                StartCoroutine(AvatarModel.CreateWait(tf_avater_anchor[0], PanelObj, refresh.model));
            }
        }

        /// <summary>
        /// Rebuilds the award text from the mission's refresh row, using NGUI colour tags. The
        /// first line holds world prestige and knowledge; the second holds force prestige gained
        /// and opposing-force prestige lost. Only world and force prestige double when the toggle
        /// is on: with world_prestige 10 the entry reads +20. A force id outside 0..4 would not
        /// index the level-name list, so that entry is left out.
        /// </summary>
        void FreshAwardText()
        {
            lb_mission_award.text = string.Empty;

            PrestigeMissionRefreshRecord refresh = TableManager.Instance.prestige_mission_refresh_.GetRecord(mission_.TBMission.id);
            if(refresh != null)
            {
                if(refresh.world_prestige > 0)
                {
                    lb_mission_award.text += string.Format("[4F3721]{0}[-][00CB00]+{1}[-]", DorneLix.Table.StringTable.getValue("D_PRESTIGE_001"), tg_double.value ? refresh.world_prestige * 2 : refresh.world_prestige);
                }

                if(refresh.knowledge > 0)
                {
                    lb_mission_award.text += string.Format(" [4F3721]{0}[-][00CB00]+{1}[-]\n", Text.s_Knowledge, refresh.knowledge);
                }
                else
                {
                    // The line break is still written without knowledge, so the force entries
                    // always start a second line.
                    lb_mission_award.text += "\n";
                }

                var force_id = refresh.force_id;
                if(force_id >= 0 && force_id < 5 && refresh.force_prestige > 0)
                {
                    lb_mission_award.text += string.Format("[4F3721]{0}[-][00CB00]+{1}[-]", string.Format(Text.prestige_force_level[force_id]), tg_double.value ? refresh.force_prestige * 2 : refresh.force_prestige);
                }

                var anti_force_id = refresh.anti_force_id;
                if(anti_force_id >= 0 && anti_force_id < 5 && refresh.anti_force_prestige > 0)
                {
                    lb_mission_award.text += string.Format(" [4F3721]{0}[-][FF0000]-{1}[-]", string.Format(Text.prestige_force_level[anti_force_id]), refresh.anti_force_prestige);
                }
            }
        }

        void OnCloseButtonClick(UnityEngine.GameObject go)
        {
            Show = false;
        }

        /// <summary>
        /// With nothing accepted there is nothing to give up, so it just closes. Otherwise it only
        /// sends the request and waits for OnGiveUpMission.
        /// </summary>
        void OnGiveUpButtonClick(UnityEngine.GameObject go)
        {

            if (accepted == null)
            {
                Show = false;
                return;
            }

            MSG_CS_PrestigeMissionGiveUp message = new MSG_CS_PrestigeMissionGiveUp();

            message.id = mission_.TBMission.id;

            NetworkManager.Instance.SendMessage(message);
        }

        /// <summary>
        /// Unaccepted missions only get a notice. A completed mission is submitted with the
        /// toggle's double choice. Any other accepted mission sends the player to it.
        /// </summary>
        void OnGoButtonClick(UnityEngine.GameObject go)
        {
            if (accepted == null)
            {
                UIManager.Instance.Notice(Text.d_PrestigeMission01);

                return;
            }

            if (accepted.mission.state == MissionState.MISSION_STATE_COMPLETED)
            {
                MSG_CS_PrestigeMissionSubmit message = new MSG_CS_PrestigeMissionSubmit();

                message.id = mission_.TBMission.id;
                message.is_double = tg_double.value;

                NetworkManager.Instance.SendMessage(message);
            }
            else
            {
                //正在匹配
                if (mission_.TBMission.stage_id >= 0 && TeamManager.Instance.StartMatching)
                {
                    // The mission has a stage and team matching is running, so the player confirms
                    // first. OK travels to the mission and quits auto-matching; Cancel does
                    // nothing.
                    List<PopupWindowPanel.BtnSetup> actions = new List<PopupWindowPanel.BtnSetup>();

                    actions.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go_) =>
                    {
                        return;
                    }
                    ));

                    actions.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, (obj) =>
                    {
                        MainRoot.Instance.StartCoroutine(mission_.GotoMission(proto.MissionType.MISSION_TYPE_PRESTIGE));

                        TeamManager.Instance.QuitAutoMatchNotice();
                    }
                    ));

                    UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), actions);
                }
                else
                {
                    MainRoot.Instance.StartCoroutine(mission_.GotoMission(proto.MissionType.MISSION_TYPE_PRESTIGE));
                }
            }
        }

        /// <summary>
        /// A negative story id plays nothing. Otherwise it waits for the story panel to load, then
        /// for its story coroutine to finish.
        /// </summary>
        IEnumerator ShowStageStory(int story_id)
        {
            if (story_id >= 0)
            {
                NewStoryPanel panel = null;
                yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>((p) => panel = (NewStoryPanel)p));
                yield return UIManager.Instance.StartCoroutine(panel.OpenByCoroutine(story_id));
            }
        }

        /// <summary>
        /// Steps through the story enumerator by hand and yields each value again, so Unity waits
        /// on the nested coroutines and Refresh runs only after the story ends.
        /// </summary>
        IEnumerator OpenAcceptableMission()
        {
            IEnumerator story = ShowStageStory(mission_.TBMission.accept_story_id);
            while (story.MoveNext())
            {
                yield return story.Current;
            }

            Refresh();
        }

        /// <summary>
        /// Plays the completion story, then starts the map's drop effect for this force if the map
        /// panel is visible at that moment.
        /// </summary>
        IEnumerator SubmitMission()
        {
            IEnumerator story = ShowStageStory(mission_.TBMission.complete_story_id);
            while (story.MoveNext())
            {
                yield return story.Current;
            }

            if (UIManager.Instance.IsPanelVisible<PrestigeMapPanel>())
            {
                UIManager.Instance.GetPanel<PrestigeMapPanel>().ShowItemDropEffect(force_type_);
            }
        }
    }
}
