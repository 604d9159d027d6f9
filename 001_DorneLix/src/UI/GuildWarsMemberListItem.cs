/*
 * Renders one row of the guild-war member list. BindData stores a GuildMemberInfoAdapter, and
 * Refresh shows a medal object for ranks 1 to 3 or the plain badge above 3. It also fills the
 * name, hero square, level, military-rank icon and title, and war points. CloneHeroMain must run
 * before the first BindData, because Refresh binds into the grid_hero_ it creates.
 */
using DorneLix.Network;
using DorneLix.Util;
using UnityEngine;

namespace DorneLix.UI
{
    public class GuildWarsMemberListItem : SlotTypeBase
    {
        public GameObject obj_first;

        public GameObject obj_second;

        public GameObject obj_three;

        public GameObject obj_rank_others;

        public UILabel lb_rank;

        public UILabel lb_name;

        public Transform heroHoder;

        public UILabel playerLevel;

        public UISprite icon;

        //称号level
        public UILabel appellation;

        public UILabel score;

        [HideInInspector]
        public GridMainHeroSquare grid_hero_;
        public UIWidget widget;

        #region define callbacks

        /// <summary>
        /// Setting this replaces the row's click handler rather than adding to it.
        /// </summary>
        public UIEventListener.VoidDelegate itemClick
        {
            set
            {
                UIEventListener.Get(this.gameObject).onClick = value;
            }
        }

        #endregion
        public GuildMemberInfoAdapter MemberInfoAdapter
        {
            // Refresh requires the bound data to be an adapter; any other type yields null here.
            get { return GridData as GuildMemberInfoAdapter; }
        }
        public override UIWidget ElementBG
        {
            get
            {
                return widget;
            }
        }

        public void CloneHeroMain(GameObject go)
        {
            // Creates the hero square once; later calls keep the existing one.
            if(grid_hero_ == null)
            {
                grid_hero_ = UICommon.InstantiatePrefabToHolder(go, heroHoder, 1.0f, 0, 0).GetComponent<GridMainHeroSquare>();
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            Refresh();
            return false;
        }

        void Refresh()
        {
            obj_first.SetActive(MemberInfoAdapter.rank == 1);
            obj_second.SetActive(MemberInfoAdapter.rank == 2);
            obj_three.SetActive(MemberInfoAdapter.rank == 3);
            // A rank of 0 or less shows none of the four rank objects, but lb_rank still gets the
            // number.
            obj_rank_others.gameObject.SetActive(MemberInfoAdapter.rank > 3);
            lb_rank.text = MemberInfoAdapter.rank.ToString();
            GuildWarsTeamMemberPage page = this.gameObject.GetComponentInParent<GuildWarsTeamMemberPage>();
            if(page != null)
            {
                // The page owns a single selection marker. It is toggled only while it sits under
                // this row, and is shown when this row's guid is the selected one.
                if (page.selected.transform.IsChildOf(this.gameObject.transform))
                {
                    page.selected.SetActive(page.playerGuidSelected == MemberInfoAdapter.MemberInfo.player_guid);
                }
            }
            lb_name.text = MemberInfoAdapter.MemberInfo.name;
            // Built from the member fields because the hero square binds a BasicUserInfo.
            proto.BasicUserInfo basic = new proto.BasicUserInfo();
            basic.show_hero = MemberInfoAdapter.MemberInfo.show_hero;
            basic.name = MemberInfoAdapter.MemberInfo.name;
            basic.level = (int)MemberInfoAdapter.MemberInfo.level;

            grid_hero_.BindData(basic);

            playerLevel.text = "Lv:" + MemberInfoAdapter.MemberInfo.level;

            icon.spriteName = GuildManager.Instance.GetMilitaryIcon((int)MemberInfoAdapter.MemberInfo.military_rank);

            appellation.text = GuildManager.Instance.GetMilitaryName((int)MemberInfoAdapter.MemberInfo.military_rank);

            score.text = MemberInfoAdapter.MemberInfo.war_point.ToString();

            gameObject.SetActive(true);
        }

        
    }
    
}
