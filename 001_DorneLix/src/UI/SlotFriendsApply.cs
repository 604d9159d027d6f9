/*
 * Shows a friend-application entry. It builds a message with a player link, shows how long ago the
 * application was made, and picks between two action buttons. BindData resets the buttons and
 * delegates to ShowDate. ShowDate hides the slot when the applicant's basic info is not cached. It
 * then switches to the already-friends button when the applicant's guid is found in the friend
 * list.
 */
using System;
using DorneLix.Shared;

using UnityEngine;
using proto;
using table;


namespace DorneLix.UI
{
    class SlotFriendsApply : SlotTypeBase
    {
        public UILabel text;
        public GameObject get_btn;
        public GameObject get_yet_btn;
        public UILabel apply_time;

        public UIEventListener.VoidDelegate OnGetBtnClick
        {
            set 
            {
                // Uses =, so a new handler replaces the previous one.
                UIEventListener.Get(get_btn).onClick = value;
            }
        }

        public FriendApplyInfo Data
        {
            get
            {
                return GridData as FriendApplyInfo;
            }
        }

        public override UIWidget ElementBG
        {
            get { return GetComponent<UIWidget>(); }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            get_btn.SetActive(true);
            get_yet_btn.SetActive(false);
            if(Data != null)
            {
                ShowDate(Data);
                gameObject.SetActive(true);
            }

            // Returns true even when the data is not a FriendApplyInfo; in that case the slot is
            // simply not shown.
            return true;
        }
        

        public void ShowDate(FriendApplyInfo friendApplyInfo)
        {
            BasicUserInfo basic = BasicUserManager.Instance.GetBasicUser(BasicUserInfoType.basicUserInfoTypeUsed, friendApplyInfo.guid);
            if (basic == null)
            {
                gameObject.SetActive(false);
                return;
            }

            // The GameObject name is set from the creation time, counting down from a fixed
            // constant. A create_time of 1000 gives "999999999000", so later applications get
            // smaller values.
            name = (1000000000000L - friendApplyInfo.create_time).ToString();
            gameObject.SetActive(true);
            // rand_index 0 selects one message template and any other value selects the second.
            // Both templates receive the user link and the name.
            if(friendApplyInfo.rand_index == 0)
            {
                string userPlayerInfo = HyperLink.FormatUserInfo_Other(basic.guid, 0);
                text.text = string.Format(Table.StringTable.getValue("D_FRIENDS_TIPS006"),userPlayerInfo, basic.name);
            }
            else
            {
                string userPlayerInfo = HyperLink.FormatUserInfo_Other(basic.guid, 0);
                text.text = string.Format(Table.StringTable.getValue("D_FRIENDS_TIPS007"), userPlayerInfo, basic.name);
            }
            
            long now = (int)DorneLix.Util.TimeHelper.ConvertDateTimeInt(System.DateTime.Now);
            long elapsed = now - friendApplyInfo.create_time;
            // Dividing by 3600 treats the difference as seconds. Under one hour shows the just-now
            // text, 7200 shows "2" plus the hours text, and more than 24 hours shows the one-day
            // text.
            if (elapsed / 3600 < 1)
            {
                apply_time.text ="(" + Locale.Text.just_now + ")";
            }
            else if ((elapsed / 3600 >= 0) && (elapsed / 3600 <= 24))
            {
                apply_time.text = "(" + elapsed / 3600 + Locale.Text.hours +")";
            }
            else if (elapsed / 3600 > 24)
            {
                apply_time.text = "(" + Locale.Text.one_day_later + ")";
            }
            // Both buttons are reset here as well, because ShowDate can be called directly.
            get_btn.SetActive(true);
            get_yet_btn.SetActive(false);
            // The loop scans every friend, and any match swaps in the already-friends button.
            foreach (FriendInfo friend in FriendManager.Instance.Friends.Values)
            {
                if (friend.guid == friendApplyInfo.guid)
                {
                    get_btn.SetActive(false);
                    get_yet_btn.SetActive(true);
                }
            }
        }
    }
}
