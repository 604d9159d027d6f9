/*
 * Shows one friend in the delete list. It displays an avatar grid, name, level, combat power and
 * offline duration, and a toggle that mirrors the owning panel's selection set.
 * SetupPrefabGameObject creates the avatar once, and it must run before BindData because ShowDate
 * binds into it. ShowDate needs the friend's cached basic info and the hero record to fill all the
 * fields.
 */
using System;

using UnityEngine;
using proto;
using table;
using DorneLix.Network;


namespace DorneLix.UI
{
    class SlotFriendsDelete : SlotTypeBase
    {
        /// <summary>
        /// Its selection collection decides the toggle state each time a row is bound.
        /// </summary>
        public FriendsDeletePanel delete_panel;
        public UILabel hero_name;
        public UILabel risk_level;
        public UILabel force;
        public UILabel off_line_time;
        public UIToggle select_toggle;
        /// <summary>
        /// Copied from the bound FriendInfo in ShowDate, so other code can read it without the data
        /// object.
        /// </summary>
        public ulong guid;
        public Transform script_grid_main_hero_holder;

        [HideInInspector]
        public GridMainHeroSquare script_grid_main_hero;
        
        public FriendInfo friendInfo {
            get {
                return GridData as FriendInfo;
            }
        }

        public UIEventListener.VoidDelegate OnToggleClick
        {
            set {
                UIEventListener.Get(select_toggle.gameObject).onClick = value;
            }
        }

        public override UIWidget ElementBG
        {
            get { return GetComponent<UIWidget>(); }
        }

        public void SetupPrefabGameObject(GameObject objTemplate)
        {
            // The null check makes repeated calls harmless; the avatar is created only on the
            // first call.
            if (script_grid_main_hero == null)
            {
                script_grid_main_hero = UICommon.InstantiatePrefabToHolder(
                    objTemplate,
                    script_grid_main_hero_holder,
					1F,
					0F, 0F).GetComponent<GridMainHeroSquare>();

                // A drag-scroll component is added when missing, so dragging on the avatar still
                // scrolls the list.
                if (script_grid_main_hero.GetComponent<UIDragScrollView>() == null)
                {
                    script_grid_main_hero.gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;

            if (friendInfo != null)
            {
                ShowDate();
                return true;
            }

            // Data that is not a FriendInfo returns false without changing any widget.
            return false;
        }

        void ShowDate()
        {
            BasicUserInfo basic = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.basicUserInfoTypeUsed, friendInfo.guid);
            if (basic == null)
            {
                // Without cached basic info the row is not bound or activated.
                return;
            }

            script_grid_main_hero.BindData(basic);

            gameObject.SetActive(true);

            guid = friendInfo.guid;

            hero_name.text = basic.name;
            HeroRecord record = TableManager.Instance.hero_.GetRecord(basic.show_hero.id);
            // If the hero record is missing, the level, power, offline time and toggle keep their
            // previous values.
            if (record == null)
            {
                return;
            }

            risk_level.text = string.Format("Lv.{0}", basic.level);
            force.text = basic.combat_power.ToString();

            // The offline label is shown only for friends who are not online, but its text is
            // still computed for online friends.
            off_line_time.gameObject.SetActive(!friendInfo.online);
            // The offline time is measured from the last login to the server's clock.
            TimeSpan time = NetworkManager.Instance.ServerTime - Util.TimeHelper.ConvertIntDateTime(basic.last_login_time);
            int days = time.Days;
            int hours = time.Hours;               
            int minutes = time.Minutes;          
            int seconds = time.Seconds;
            off_line_time.text = Locale.Text.out_line_time;
            // The largest non-zero unit wins. Seven or more days is capped at the out_off text
            // plus 7 days, and 2 days 5 hours shows only the days. Under a minute, but above zero
            // seconds, shows 1 minute, and exactly zero leaves only the prefix text.
            if (days > 0)
            {
                if (days >= 7)
                {
                    off_line_time.text += Locale.Text.out_off + 7 + Locale.Text.day; 
                }
                else
                {
                    off_line_time.text += (days + Locale.Text.day); 
                }
            }
            else if (hours > 0)
            {
                off_line_time.text += (hours + Locale.Text.hours);
            }
            else if (minutes > 0)
            { 
                off_line_time.text += (minutes + Locale.Text.minutes_2);
            }
            else if (seconds > 0)
            {
                off_line_time.text += (1 + Locale.Text.minutes_2);
            }
            
            
            // The toggle is set from the panel's set rather than kept on the row, so a reused row
            // shows the selection of the friend it now holds.
            select_toggle.value = delete_panel.select_frineds_guid.Contains(friendInfo.guid);
        }
    }   
}
