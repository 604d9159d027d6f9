/*
 * Shows what giving a red packet yields and sends the give request for an achievement or VIP
 * reward. Each of the two Open overloads sets the table id, plus either the achievement module and
 * level or the VIP level. ShowData then fills the reason, give counts and reward slots from the
 * red packet table. The give button sends the index of the selected toggle to the achievement or
 * VIP manager, depending on the type Open stored.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    internal sealed class GiveRedPackagePanel : Panel
    {
        public GameObject give_red_package_btn;
        public GameObject close;
        public UILabel give_reason;
        public UIGrid reward_grid;
        public List<RedpackageReward> rewards;
        public List<UIToggle> toggles;
        public UILabel give_friend;
        public UILabel give_association;
        int id_reward_ = 0;
        int module_id_ = 0;//成就专用
        int award_level_ = 0;//成就专用
        int vip_level_ = 0;

        GameObject awardRes = null;

        private eRedPackageType redPackageType_;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            awardRes = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            UIEventListener.Get(give_red_package_btn).onClick += OnGiveRedPackage;
            UIEventListener.Get(close).onClick = delegate (GameObject go)
            {
                Show = false;
            };

            // The first two toggles share a fresh group, so only one can be on, and the first
            // starts selected; the list needs at least two entries.
            toggles[0].group = toggles[1].group = Panel.GenTabGroupValue();
            toggles[0].value = true;
        }

        void OnGiveRedPackage(GameObject go)
        {
            // Only the first selected toggle counts and its index is sent as the choice; a type
            // other than achievement or vip sends nothing.
            for (int i = 0; i < toggles.Count; i++)
            {
                if (toggles[i].value == true)
                {
                    if (redPackageType_ == eRedPackageType.achievement)
                    {
                        AchievementManager.Instance.Send_MSG_CS_AchieveAward((uint)module_id_, (uint)award_level_, i);
                    }
                    else if (redPackageType_ == eRedPackageType.vip)
                    {
                        VipManager.Instance.Send_MSG_CS_GetVipRedPacket(vip_level_, i);
                    }

                    return;
                }
            }
        }

        void ShowData()
        {
            table.RedPacketsRecord rec = TableManager.Instance.red_package.GetRecord(id_reward_);
            if (rec != null)
            {
                give_reason.text = DorneLix.Table.StringTable.getValue(rec.source_send);
                give_friend.text = string.Format(Locale.Text.red_give_friend_num, rec.times);
                give_association.text = string.Format(Locale.Text.red_give_association_num, rec.times);
                List<table.RedPacketsStruct.Award> rewards_ = rec.award;
                // All slots are hidden first, so slots from an earlier record with more awards do
                // not stay visible.
                for (int i = 0; i < rewards.Count; i++)
                {
                    rewards[i].gameObject.SetActive(false);
                }
                // Awards beyond the slot count are not shown: with 3 slots and 5 awards, only the
                // first 3 appear.
                for (int i = 0; i < rewards_.Count; i++)
				{
                    if (i < rewards.Count)
                    {
                        rewards[i].gameObject.SetActive(true);
                        rewards[i].ShowData(rewards_[i], awardRes);
                    }
				}

                // Repositions after the active changes so hidden slots leave no gaps in the grid.
                reward_grid.repositionNow = true;
                reward_grid.Reposition();
            }
        }

        /// <summary>
        /// Always marks the packet as an achievement one; the module and award level are only used
        /// when sending.
        /// </summary>
        public void Open(int id, int module_id=0,int award_level=0)
        {
            Show = true;
            module_id_ = module_id;
            award_level_ = award_level;
            id_reward_ = id;
            redPackageType_ = eRedPackageType.achievement;
            ShowData();
        }

        public void Open(int vip_red_package_id, int vip_level, eRedPackageType packageType)
        {
            Show = true;
            id_reward_ = vip_red_package_id;
            vip_level_ = vip_level;
            redPackageType_ = packageType;
            ShowData();
        }
    }
}
