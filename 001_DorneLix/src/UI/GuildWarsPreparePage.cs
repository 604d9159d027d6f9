/*
 * Shows the guild war entry in the activity list and handles its entry button. The entry shows the
 * time description, a "(used/max)" attempt count and matching indicators. ShowData stores the
 * activity adapter that the click handler and the matching refresh both read, so it must be called
 * before either. A click either offers to reset used-up attempts for diamonds or moves toward team
 * matching for this activity: it opens the two-player invite panel, asks the player to leave
 * another team first, or requests the team list. TeamMatchingData reads the team state from
 * TeamManager to choose which of the team, member and enemy indicators to show.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using table;

namespace DorneLix.UI
{
public class GuildWarsPreparePage : MonoBehaviour
{

    public UILabel timeDetail;
    public UILabel timesNum;
    public GameObject openPoint;
    public GameObject obj_matching_team;
    public GameObject obj_matching_member;
    public UILabel lb_matching_num;
    public GameObject obj_matching_enemy;

    /// <summary>
    /// Set by ShowData; null until then, and a click does nothing while it is null.
    /// </summary>
    private ActivityAdapter localAdater;

    void Start()
    {
        UIEventListener.Get(openPoint).onClick += OnOpenPointClick;
    }

    void OnOpenPointClick(GameObject go)
    {
        if (localAdater != null)
        {

            // The adapter is fetched again from ActivityManager by record id instead of using the
            // stored one; if the activity is no longer found, the click is ignored.
            ActivityAdapter adapter = ActivityManager.Instance.GetActivity((uint)localAdater.Record.id);
            if (adapter == null)
            {
                return;
            }
            // Only when the activity is displayed and every attempt is used up (times >= maxtimes)
            // does the click offer a paid reset instead of matching.
            if (TeamManager.Instance.CheckActivityState(adapter) && adapter.Info.display && adapter.Info.times >= adapter.Info.maxtimes)
            {
                //重置次数
                int need_diamond_num = 0;
                GlobalRecord record = TableManager.Instance.global_.GetRecord("G_REFRESH_GUILD_WAR_NEED_DIAMOND_NUM");
                if (record != null && record.r_int.Count > 0)
                {
                    need_diamond_num = record.r_int[0];
                }
                List<PopupWindowPanel.BtnSetup> cancelOrOk = new List<PopupWindowPanel.BtnSetup>();
                cancelOrOk.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate(GameObject go_)
                {
                    return;
                }));

                cancelOrOk.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, delegate(GameObject obj)
                {
                    // The reset request is sent only when the player holds enough diamonds for the
                    // cost shown in the prompt.
                    if (UserManager.Instance.IsDiamondEnough(need_diamond_num))
                    {
                        ActivityManager.Instance.Send_MSG_CS_ActivityResetRuntimes(adapter.Record.id);
                    }
                    return;
                }));

                UIManager.Instance.PopupWindow(null, string.Format(StringTable.getValue("D_GUILD_WAR_REFRESH_TIMES"), need_diamond_num), cancelOrOk);
                return;
            }

            if (TeamManager.Instance.CheckActivityState(adapter, false))
            {
                TeamCustomInfo teamInfo = TeamManager.Instance.realTeamCustomInfo;

                // While matching, the invite panel opens only if the current team belongs to this
                // same activity. Otherwise the player is asked to quit that team, and confirming
                // sends the quit request and then the team list request.
                if (TeamManager.Instance.StartMatching)
                {
                    if (teamInfo != null && teamInfo.activity_info != null)
                    {
                        if (teamInfo.activity_info.activity_id == adapter.Record.id && TeamManager.Instance.isInTeam())
                        {
                            //弹出二人组队面板
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TeamTwoInvitePanel>(delegate(Panel p)
                            {
                                ((TeamTwoInvitePanel)p).Open();
                            }));
                        }
                        else
                        {
                            List<PopupWindowPanel.BtnSetup> cancelOrOk = new List<PopupWindowPanel.BtnSetup>();
                            cancelOrOk.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate(GameObject go_)
                            {
                                return;
                            }));

                            cancelOrOk.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, delegate(GameObject obj)
                            {
                                TeamManager.Instance.Send_MSG_CS_TeamQuit();
                                OpenTeamDetailPanel();
                                return;
                            }));

                            UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), cancelOrOk);
                        }
                    }
                    else
                    {
                        // Matching without activity data, or not matching at all, goes straight to
                        // the team list request.
                        OpenTeamDetailPanel();
                    }
                }
                else
                {
                    OpenTeamDetailPanel();
                }

            }
        }
    }
    /// <summary>
    /// Requests the team list for the stored activity with difficulty index 0 and logic id 1.
    /// </summary>
    private void OpenTeamDetailPanel()
    {
        TeamCustomInfo info = new TeamCustomInfo();
        ActivityTeamCustomInfo actInfo = new ActivityTeamCustomInfo();
        actInfo.activity_id = (uint)localAdater.Info.id;
        actInfo.diff_index = 0;
        info.activity_info = actInfo;
        info.logic_id = 1;

        TeamManager.Instance.Send_MSG_CS_TeamList(info);
    }

    public void ShowData(ActivityAdapter adater)
    {
        localAdater = adater;

        timeDetail.text = StringTable.getValue(localAdater.Record.time_desc);
        // E.g. one of three attempts used shows "(1/3)".
        timesNum.text = string.Format("({0}/{1})", localAdater.Info.times, localAdater.Info.maxtimes);
        TeamMatchingData();
    }

    //初始化匹配面板
    void InitMatchingData()
    {
        obj_matching_team.SetActive(false);
        obj_matching_member.SetActive(false);
        obj_matching_enemy.SetActive(false);
    }

    //自定义组队匹配数据
    public void TeamMatchingData()
    {
        // The team, member and enemy indicators are hidden first, so they stay hidden when
        // matching belongs to another activity or there is none.
        InitMatchingData();
        // Both the raw team info and the custom team info are read; nothing is shown unless the
        // custom info names this same activity.
        MSG_SC_TeamInfo teamInfo = TeamManager.Instance.TeamInfo;
        TeamCustomInfo customInfo = TeamManager.Instance.realTeamCustomInfo;
        if (customInfo == null)
        {
            return;
        }
        if (customInfo.activity_info == null || localAdater.Record.id != customInfo.activity_info.activity_id)
        {
            return;
        }
        if (TeamManager.Instance.isInTeam()) //在队伍当中
        {
            if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.TEAM_MATCHING)
            {
                obj_matching_member.SetActive(true);
                // With fewer members than the battle's player_cnt, e.g. 2 of 3, the in-progress
                // text is used; at or above it, the success text is used. Both are given the
                // member count and player_cnt.
                if (teamInfo.info.members.Count < localAdater.BattleConfigRecord.player_cnt)
                {
                    lb_matching_num.text = string.Format(Text.team_matching_member, teamInfo.info.members.Count, localAdater.BattleConfigRecord.player_cnt);
                }
                else
                {
                    lb_matching_num.text = string.Format(Text.team_matching_success, teamInfo.info.members.Count, localAdater.BattleConfigRecord.player_cnt);
                }
            }
            else if (TeamManager.Instance.TeamInfo.match_state == AutoMatchState.ENEMY_TEAM_MATCHING)
            {
                obj_matching_enemy.gameObject.SetActive(true);
            }
            else
            {
                obj_matching_enemy.gameObject.SetActive(false);
                obj_matching_member.SetActive(false);
            }
        }
        else
        {
            obj_matching_member.SetActive(false);
            obj_matching_enemy.SetActive(false);
            // Outside a team, only the team indicator can show, and only while the state is
            // SELF_TEAM_MATCHING.
            obj_matching_team.SetActive(teamInfo.match_state == AutoMatchState.SELF_TEAM_MATCHING);
        }
    }

}
}
