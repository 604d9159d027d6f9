/*
 * Shows the heroes in one team member's lineup and closes on a tap of the background. Tapping a
 * hero ring sends that hero's index as the member's battle hero, unless the member is the local
 * player or the hero slot is empty. Open stores the member info that OnHeroClick reads.
 */
using UnityEngine;
using proto;
using System.Collections.Generic;
using DorneLix.Evteno;
using DorneLix.Util;
using DorneLix.Network;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class TeamFourInviteDetail : Panel
    {
        //背景遮罩
        public BoxCollider screen_close_collider_;

        /// <summary>
        /// Each ring adds OnHeroClick; the background uses assignment, so setting up again replaces
        /// its handler rather than stacking it.
        /// </summary>
        protected override void OnEventSetup()
        {
            for (int index = 0; index < lineup_heros_.Count; ++index)
            {
                var grid_lineup = lineup_heros_[index];
                UIEventListener.Get(grid_lineup.ring_.gameObject).onClick += OnHeroClick;
            }
            UIEventListener.Get(screen_close_collider_.gameObject).onClick = (go) =>
            {
                Show = false;
            };
        }

        private TeamMemberInfo member_info_;

        //上阵英雄
        public System.Collections.Generic.List<GridLineUpHero> lineup_heros_;

        public void Open(TeamMemberInfo info, int member_index)
        {
            Show = true;
            member_info_ = info;
            UpdateInfo();
        }

        private void UpdateInfo()
        {
        }

        /// <summary>
        /// Finds the index of the clicked ring among lineup_heros_. A null member gives
        /// Guid.InvalidGuid, and the local player's own guid is skipped.
        /// </summary>
        void OnHeroClick(GameObject go)
        {
            for (int i = 0; i < lineup_heros_.Count; i++)
            {
                if (go == lineup_heros_[i].ring_.gameObject)
                {
                    var player_guid = member_info_ != null ? member_info_.guid : Guid.InvalidGuid;
                    if (player_guid == NetworkManager.Instance.Guid)
                    {
                        continue;
                    }

                    proto.BasicUserInfo basic_user = BasicUserManager.Instance.GetBasicUser(proto.BasicUserInfoType.TEAM_MEMBER, player_guid);
                    // Sends only if the member's basic info exists and has a hero at that index
                    // with a non-negative id; then the panel closes.
                    if (basic_user != null && i < basic_user.heros.Count && basic_user.heros[i].id >= 0)
                    {
                        TeamManager.Instance.Send_MSG_CS_TeamMemberBattleHeroIndex(i);
                        Show = false;
                    }
                }
            }
        }
    }
}
