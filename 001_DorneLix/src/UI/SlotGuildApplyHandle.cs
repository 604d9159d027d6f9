/*
 * One row of the guild applicant list. SetupPrefabGameObject must run before BindData, because
 * Refresh binds to the hero icon it creates; it also wires the approve button and the icon click.
 * Approve sends an accept message for the guid cached at the last Refresh. Clicking the icon
 * requests the applicant's profile unless the applicant is the local player.
 */
using UnityEngine;
using proto;


namespace DorneLix.UI
{
    internal class SlotGuildApplyHandle : SlotTypeBase
    {
        #region FIELDS

        public UILabel lb_name;

        public UILabel lb_level;

        public UILabel lb_power;
        
        public GameObject obj_approve;
        
        public Transform tf_head_pos_;

        /// <summary>
        /// Cached by Refresh so both click handlers target the applicant last bound to this row.
        /// </summary>
        private ulong _player_guid;

        private GridMainHeroSquare grid_hero_;

        #endregion


        #region PROPERTIES
        public ulong PlayerGuid
        {
            get { return _player_guid; }
        }

        public GuildApplyInfo Info
        {
            get { return GridData as GuildApplyInfo; }
        }

        #endregion

        /// <summary>
        /// Each call clones another icon and adds another approve handler, so it belongs once per
        /// row.
        /// </summary>
        public void SetupPrefabGameObject(GameObject obj_grid_hero)
        {
            GameObject _gridMainHero = UICommon.InstantiatePrefabToHolder(obj_grid_hero, tf_head_pos_);
            grid_hero_ = _gridMainHero.GetComponent<GridMainHeroSquare>();
            grid_hero_.IconClick = IconClick;
            UIEventListener.Get(obj_approve).onClick += OnApproveClick;
        }

        #region Private Methods

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            Refresh();
            return true;
        }

        void Refresh()
        {
            lb_name.text = Info.name;
            lb_level.text = Info.level + Locale.Text.s_HeroSlotLevelPost;
            _player_guid = Info.player_guid;

            lb_power.text = Table.StringTable.getValue("D_HERO_POWER") + Info.combat_power;

            BasicUserInfo userInfo = new BasicUserInfo();
            userInfo.show_hero = Info.show_hero;
            userInfo.name = Info.name;
            userInfo.level = (int)Info.level;

            grid_hero_.BindData(userInfo);

            gameObject.SetActive(true);
        } 
        #endregion

        public void OnApproveClick(GameObject go)
        {
            MSG_CS_GuildApplicantAccept message = new MSG_CS_GuildApplicantAccept();
            message.user_guid = _player_guid;
            Network.NetworkManager.Instance.SendMessage(message, true);
        }

        void IconClick(GameObject obj)
        {
            // Clicking one's own entry does nothing.
            if (Network.NetworkManager.Instance.Guid == _player_guid) return;
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(_player_guid,true);
        }
    }
}
