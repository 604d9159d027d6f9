/*
 * Renders one slot of a team panel: either an empty slot with invite controls, or a member with
 * name, level, VIP level, combat power and a hero icon. Empty is the base switch that resets flags
 * and the ring and toggles member versus invite widgets, so Leader, OfflineMember, Ready and
 * InviteType must be set after it. Clicks route to TeamManager: a leader can publish an invite
 * link from an empty slot or kick an offline member from a filled one. Init(BasicUserInfo) fills
 * the slot from another user's data, and Init() fills it with the local player.
 */
using UnityEngine;
using DorneLix.Util;
using DorneLix.Locale;
using DorneLix.Network;
using proto;

using System;



namespace DorneLix.UI
{
    public class GridTeamMember : MonoBehaviour
    {
        public UIEventListener.VoidDelegate MemberHeadClick
        {
            set
            {
                UIEventListener.Get(ring_.gameObject).onClick = value;
            }
        }

        // 是否是队长
        public UISprite leader_flag_;

        // icon 背景
        public UISprite ring_;

        // 成员icon
        public TexturePoint icon_;
        // 等级
        public UILabel   level_;
        // 过深的战斗力
        public UILabel combat_power_;
        // 准备标记
        public UISprite ready_flag_;
        // 名字
        public UILabel  name_;
        // 离线邀请
        public UILabel offline_invite_;
        // 战斗力描述
        public UILabel combat_power_desc_;
        // 等级描述
        public UILabel level_desc_;
        // 邀请
        public BoxCollider invite_;
        // 邀请背景图
        public UISprite invite_sprite_;
        // 队伍成员 空 和否的背景图
        public UISprite background_sprite_;

        //“clear”
        public UILabel change_label_;
       
		public UICommon.UserVIPLevel user_vip_level;

        void Awake()
        {
            // Handlers are added with +=, once per Awake. Both click handlers check leadership and
            // slot state when clicked, not at setup.
            UIEventListener.Get(invite_.gameObject).onClick += OnClickInvite;
            UIEventListener.Get(change_label_.gameObject).onClick += OnClickChange;

            offline_invite_.text = Text.team_offline_invite;
        }

        void OnClickInvite(GameObject go)
        {
            // Only a leader clicking an empty slot publishes the invite link text; any other click
            // does nothing.
            if (TeamManager.Instance.isLeader() && Empty)
            {
                HyperlinkSystem.Instance.Publish(Text.team_realtime_invite_url);
            }
        }
        void OnClickChange(GameObject go)
        {
            // Kicks the member at MemberPos, so MemberPos must be set for this slot beforehand.
            if (TeamManager.Instance.isLeader() && !Empty && OfflineMember)
            {
                TeamManager.Instance.Send_MSG_CS_TeamKickMember(MemberPos);
            }
        }

        bool empty_;

        // 展示
        public bool Empty {
            get {
                return empty_;
            }
            set {
                // The leader and ready flags are always hidden here, so they must be set again
                // after Empty.
                leader_flag_.gameObject.SetActive(false);
                ready_flag_.gameObject.SetActive(false);

                ring_.spriteName = Atlas.Sprite.icon_bg_no;
                icon_.gameObject.SetActive(!value); 
 
                level_.gameObject.SetActive(!value);
                level_desc_.gameObject.SetActive(!value);

                combat_power_.gameObject.SetActive(!value);
                combat_power_desc_.gameObject.SetActive(!value);
                name_.gameObject.SetActive(!value);

                // Invite controls appear only on an empty slot and only for the team leader;
                // InviteType can then narrow which of the two shows.
                offline_invite_.gameObject.SetActive(value && TeamManager.Instance.isLeader());
                invite_sprite_.gameObject.SetActive(value && TeamManager.Instance.isLeader());

                background_sprite_.gameObject.SetActive(value);

                change_label_.gameObject.SetActive(!value);


                empty_ = value; 

                // VIP display is hidden in both cases; Init shows it again for a member.
                user_vip_level.obj_vip.SetActive(false);
            }
        }

        int pos_;
        public int MemberPos
        {
            get
            {
                return pos_;
            }
            set
            {
                pos_ = value;
            }
        }

        // 是否是队长
        public bool Leader
        {
            set
            {
                leader_flag_.gameObject.SetActive(value);
            }
        }

        // 是否准备
        bool ready_ = false;
        public bool Ready
        {
            get
            {
                return ready_;
            }
            set
            {
                // The flag shows only for a non-empty, online member, but the requested value is
                // kept so Ready still reports it.
                ready_flag_.gameObject.SetActive(Empty || OfflineMember ? false : value);
                ready_ = value;
            }
        }

        public ulong MemberGuid { get; set; }

        // 离线
        bool offline_ = false;
        public bool OfflineMember
        {
            get
            {
                return offline_;
            }
            set
            {
                // Going offline hides the ready flag; going online does not restore it, so set
                // Ready afterwards.
                if (value)
                {
                    ready_flag_.gameObject.SetActive(false);
                }

                // The kick label is shown only for an offline member in a filled slot.
                change_label_.gameObject.SetActive(Empty ? false : value);

                offline_ = value;
            }
        }

        public table.TeamInviteType InviteType
        {
            set
            {
                // Has effect only on an empty slot. For a leader, REALTIME shows just the
                // offline-invite label, ALL just the invite sprite, ONLY both, and any other value
                // neither.
                if (Empty)
                {
                    if (TeamManager.Instance.isLeader())
                    {
                        switch (value)
                        {
                            // 离线和实时
                            case table.TeamInviteType.TEAM_INVITE_REALTIME:
                                offline_invite_.gameObject.SetActive(true);
                                invite_sprite_.gameObject.SetActive(false);
                                break;
                            case table.TeamInviteType.TEAM_INVITE_ALL:
                                offline_invite_.gameObject.SetActive(false);
                                invite_sprite_.gameObject.SetActive(true);
                                break;
                            case table.TeamInviteType.TEAM_INVITE_ONLY:
                                offline_invite_.gameObject.SetActive(true);
                                invite_sprite_.gameObject.SetActive(true);
                                break;
                            default:
                                offline_invite_.gameObject.SetActive(false);
                                invite_sprite_.gameObject.SetActive(false);
                                break;
                        }
                    }
                    else
                    {
                        invite_sprite_.gameObject.SetActive(false);
                        offline_invite_.gameObject.SetActive(false);
                    }
                }
            }
        }
		/// <summary>
		/// Fills the slot from another user's data. A null info sets the invalid guid and returns
		/// after Empty has already been cleared, so earlier text remains.
		/// </summary>
		public void Init(BasicUserInfo info)
        {
            Empty = false;

            MemberGuid = info == null ? Util.Guid.InvalidGuid : info.guid;
            if (info == null)
            {
                return;
            }


			user_vip_level.ShowVipLevel(info.vip_level, false);

            name_.text = info.name;
            int all_power = 0;
            // Combat power is the sum over the user's lineup heroes; for example, 1200 and 800
            // give 2000.
            foreach (BasicUserLineUpHeroInfo hero in info.heros)
            {
                all_power += hero.combat_power;
            }
            combat_power_.text = all_power.ToString();
            level_.text = string.Format(Text.level_string, info.level);

            ring_.spriteName = UICommon.GetAwardRing(6, info.show_hero.id, info.show_hero.star);
            var record = TableManager.Instance.hero_.GetRecord(info.show_hero.id);

            // With no hero record, the icon and name colour keep their previous state, while the
            // ring has already been set.
            if (record != null)
            {
                icon_.SetIcon(record.icon);

                UICommon.SetHeroNameAddColor(name_, record, info.show_hero.talent_level);
            }
        }

        /// <summary>
        /// Fills the slot with the local player, taking the guid from NetworkManager and the combat
        /// power from LineUpManager rather than summing heroes.
        /// </summary>
        public void Init()
        {
            Empty = false;

            UserManager ins = UserManager.Instance;
            var dynamic_info = ins.DynamicInfo;
            MemberGuid = NetworkManager.Instance.Guid;

            var main_show = UserManager.Instance.GetMainShowHero();

			user_vip_level.ShowVipLevel(UserManager.Instance.DynamicInfo.vip_level, false);

            name_.text = dynamic_info.name;
            combat_power_.text = LineUpManager.Instance.GetCombatPower().ToString();
            level_.text = string.Format(Text.level_string, dynamic_info.level);
            // Without a main show hero, the ring falls back to the empty background and the icon
            // is left unchanged.
            if (null != main_show)
            {
                ring_.spriteName = main_show.IconRing;

				var record = TableManager.Instance.hero_.GetRecord(main_show.RawInfo.id);

                if (record != null)
                {
                    icon_.SetIcon(record.icon);

                    UICommon.SetHeroNameAddColor(name_, record, main_show.RawInfo.talent_level);
                }
            }
            else
            {
                ring_.spriteName = Atlas.Sprite.icon_bg_no;
            }
        }
    }
}
