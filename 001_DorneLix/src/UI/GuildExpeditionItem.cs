/*
 * Draws one stage point on the guild expedition map and its pop-up action menu for create team,
 * find team and rank. Init links the point to its row in the expedition table and to the map
 * panel, and places the menu. RefreshShow uses the map panel's expedition message and the guild
 * level to show the finish, challenge and lock markers. Clicking the point checks the explore and
 * level rules before opening the menu, and the team buttons go through CheckChallenge for the
 * activity's state and remaining tries.
 */
using UnityEngine;
using table;
using DorneLix;
using DorneLix.Network;
using System.Collections;
using DorneLix.Locale;
using DorneLix.Table;


namespace DorneLix.UI
{
    class GuildExpeditionItem : StagePoint
    {
        public GameObject obj_item;
        public GameObject obj_lock;
        public GameObject obj_point;
        public Transform  tf_op_panel;
        public GameObject obj_create_btn;
        public GameObject obj_find_team_btn;
        public GameObject obj_rank_btn;
        public UILabel    lb_name;
        public GameObject obj_finish_flag;
        public GameObject obj_challenge_flag;
        public Transform  tf_op_left_holder;
        public Transform  tf_op_right_holder;
        public Transform  tf_op_up_holder;
        public Transform  tf_op_down_holder;
        public UILabel    lb_btn_creat_name;

        [HideInInspector]
        public bool IsShow { get; set; }

        /// <summary>
        /// Index into MsgGuildExpeditionMap.stages on the map panel, also sent with rank requests.
        /// </summary>
        private int stage_index_;
        private GuildExpeditionStageRecord tb_expedition_stage_;
        private StageRecord tb_stage_;

        private GuildExpeditionPanel map_panel_;

        void Awake()
        {
            UIEventListener.Get(obj_create_btn).onClick += OnCreateClick;
            UIEventListener.Get(obj_find_team_btn).onClick += OnFindTeamClick;
            UIEventListener.Get(obj_rank_btn).onClick += OnRankClick;
            UIEventListener.Get(obj_point).onClick += OnExpeditionClick;
            UIEventListener.Get(tf_op_panel.gameObject).onClick += OnPanelCloseClick;
            UIEventListener.Get(obj_lock).onClick += OnLockClick;
        }

        void OnPanelCloseClick(GameObject go)
        {
            tf_op_panel.gameObject.SetActive(false);
        }

        public void Init(int stage_index,GuildExpeditionStageRecord tb_expedition_stage, GuildExpeditionPanel map_panel)
        {
            map_panel_ = map_panel;
            stage_index_ = stage_index;
            tb_expedition_stage_ = tb_expedition_stage;
            tb_stage_ = TableManager.Instance.stage_.GetRecord(tb_expedition_stage_.stage_id);

            // Places the menu on the side of the point facing the map centre. A point whose parent
            // sits at (200, -100) takes the left holder's x and the up holder's y.
            float x, y;
            Vector3 vec = obj_item.transform.parent.localPosition;
            if (vec.x > 0)
            {
                x = tf_op_left_holder.localPosition.x;
            }
            else
            { 
                x = tf_op_right_holder.localPosition.x;
            }

            if (obj_item.transform.parent.localPosition.y < 0)
            {
                y = tf_op_up_holder.localPosition.y;
            }
            else
            {
                y = tf_op_down_holder.localPosition.y;
            }

            tf_op_panel.localPosition = new Vector3(x, y, 0);

            gameObject.SetActive(true);
        }

        public override VisableState IsVisible()
        {
            return IsShow ? VisableState.VS_VisibleTrue : VisableState.VS_VisibleFalse;
        }

        public override bool IsNeedShowOnStepPath()
        {
            return false;
        }

        public override bool IsNeedShowStepAnimation()
        {
            return false;
        }

        public override IEnumerator RefreshShow(bool show_on_step)
        {
            // IsNeedShowOnStepPath always returns false, so this early exit is never taken.
            if (!show_on_step && IsNeedShowOnStepPath())
            { yield break; }
            if (tb_expedition_stage_ == null) { yield break; }
            tf_op_panel.gameObject.SetActive(false);
            // stage_index_ must be a valid index into the map message's stages.
            obj_finish_flag.SetActive(map_panel_.MsgGuildExpeditionMap.stages[stage_index_].is_finish);
            obj_challenge_flag.SetActive(!map_panel_.MsgGuildExpeditionMap.stages[stage_index_].is_finish);

            int guild_level = GuildManager.Instance.GuildLevel();
            // Below the stage's guild level limit only the lock shows, and its click explains the
            // requirement; the clickable point shows only from that level up.
            obj_lock.SetActive(guild_level < tb_expedition_stage_.guild_level_limit);
            obj_point.SetActive(guild_level >= tb_expedition_stage_.guild_level_limit);


            var stage = TableManager.Instance.stage_.GetRecord(tb_expedition_stage_.stage_id);
            if (stage != null) { lb_name.text = StringTable.getValue(stage.name); }
        }

        void OnLockClick(GameObject go)
        {
            if (tb_expedition_stage_ == null) { return; }
            UIManager.Instance.Notice(string.Format(StringTable.getValue("D_GUILD_EXPEDITION03"), tb_expedition_stage_.guild_level_limit));
        }

        void OnExpeditionClick(GameObject go)
        {
            if (tb_expedition_stage_ == null) { return; }
            // A negative explore_section_limit skips all the checks below; otherwise the named
            // normal explore map must be finished, activity 9 must exist and the player must reach
            // the difficulty record's required level.
            if (tb_expedition_stage_.explore_section_limit >= 0)
            {
                ExploreMap map = ExploreManager.Instance.GetMap(proto.ExploreMapType.EMT_MAP_NORMAL, tb_expedition_stage_.explore_section_limit);
                if (map == null || !map.IsFinish())
                {
                    if (tb_stage_ != null)
                    {
                        UIManager.Instance.Notice(string.Format(StringTable.getValue("D_GUILD_EXPEDITION04"), tb_expedition_stage_.explore_section_limit, StringTable.getValue(tb_stage_.name)));
                    }
                    return;
                }

                ActivityAdapter activity = ActivityManager.Instance.GetActivity(9u);
                if (activity == null)
                {
                    return;
                }
                ActivityDiffAdapter adapter = activity.GetDiffAdapter(tb_expedition_stage_.id);
                if (UserManager.Instance.DynamicInfo.level < adapter.Record.level_require)
                {
                    UIManager.Instance.Notice(string.Format(Text.guild_far_open_tips, adapter.Record.level_require));
                    return;
                }
            }

            // A second click on the point closes an open menu; otherwise all the other stage menus
            // are closed first, so only one is open at a time.
            if (tf_op_panel.gameObject.activeSelf)
            {
                tf_op_panel.gameObject.SetActive(false);
                return;
            }
            map_panel_.CloseAllStageOpPanel();
            tf_op_panel.gameObject.SetActive(true);
            FreshCreatBtnName();
        }

        /// <summary>
        /// Shows the second button caption only when the player is in a team whose activity id is
        /// 9; every other case, including missing team info, gets the first caption.
        /// </summary>
        void FreshCreatBtnName()
        {
            proto.TeamCustomInfo team_custom_info = TeamManager.Instance.realTeamCustomInfo;
            if (team_custom_info != null && team_custom_info.activity_info != null)
            {
                lb_btn_creat_name.text = (!TeamManager.Instance.isInTeam() || team_custom_info.activity_info.activity_id != 9) ? Text.team_creat_btn_name01 : Text.team_creat_btn_name02;
            }
            else
            {
                lb_btn_creat_name.text = Text.team_creat_btn_name01;
            }
        }

        void OnCreateClick(GameObject go)
        {
            if (!CheckChallenge())
            {
                return;
            }
            tf_op_panel.gameObject.SetActive(false);
        }

        void OnFindTeamClick(GameObject go)
        {
            if (!CheckChallenge())
            {
                return;
            }
            tf_op_panel.gameObject.SetActive(false);

            proto.TeamCustomInfo team_info = new proto.TeamCustomInfo();
            // Sends the team list request with an empty TeamCustomInfo.
            TeamManager.Instance.Send_MSG_CS_TeamList(team_info);
        }

        /// <summary>
        /// Unlike the team buttons, rank requests skip CheckChallenge.
        /// </summary>
        void OnRankClick(GameObject go)
        {
            tf_op_panel.gameObject.SetActive(false);
            proto.MSG_CS_GuildExpeditionRankList msg = new proto.MSG_CS_GuildExpeditionRankList();
            msg.stage_index = stage_index_;
            NetworkManager.Instance.SendMessage(msg, true);
        }

        /// <summary>
        /// Returns false with no notice if activity 9 is missing, and with a notice if it is still
        /// in its initial state or its use count has reached maxtimes.
        /// </summary>
        bool CheckChallenge()
        {
            var activity = ActivityManager.Instance.GetActivity(9u);
            if (activity == null)
            { return false; }
            if (activity.Info.state == proto.ActivityStateFlag.ASF_INIT)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_GUILD_EXPEDITION06"));
                return false;
            }
            if (activity.Info.times >= activity.Info.maxtimes)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_GUILD_EXPEDITION05")); 
                return false;
            }
            return true;
        }
    }
}
