/*
 * Shows one VIP daily welfare entry: a VIP level, up to four award slots, and a claim button or
 * status text. SetupPrefabGameObject must run before BindData, because it creates the award slots
 * that ShowData fills; it creates them once per item and rewires the claim button on every call.
 * An open entry shows claim or claimed state from VipManager, or a buy-diamond button for a
 * level-0 player. A closed entry shows the level needed to claim.
 */
using System;
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.UI
{
    //vip 每日福利
    public class VipEveryDayAwardItem : SlotTypeBase
    {
        public UICommon.UserVIPLevel user_vip_level;

        /// <summary>
        /// 奖励物品的list
        /// </summary>
        public UIGrid tf_grid_;

        /// <summary>
        ///  领奖按钮
        /// </summary>
        public GameObject obj_get_reward_btn;
        //购买按钮
        public UILabel buy_btn_label;

        /// <summary>
        /// 已经领过的图标
        /// </summary>
        public GameObject obj_get_yet;

        /// <summary>
        /// 红点
        /// </summary>
        public GameObject obj_red;
        /// <summary>
        /// 奖品四个
        /// </summary>
        const int ITEM_COUNT = 4;

        /// <summary>
        /// The slots are null until SetupPrefabGameObject fills them.
        /// </summary>
        private GridAward[] slot_reward_item_ = new GridAward[ITEM_COUNT];

        public UIWidget script_widget_bg_;

        public UILabel[] lb_awards_name;

        public UILabel get_level;

        public VipAwardAdapter Data
        {
            get
            {
                return GridData as VipAwardAdapter;
            }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return GetComponent<UIWidget>();
            }
        }

        public void SetupPrefabGameObject(GameObject objTemplate)
        {
            // Assigning with = keeps a single click handler however often setup runs.
            UIEventListener.Get(obj_get_reward_btn).onClick = (GameObject go) =>
            {
                GetRewardClick();
            };

            for (int i = 0; i < ITEM_COUNT; i++)
            {
                if (slot_reward_item_[i] == null)
                {
                    slot_reward_item_[i] = UICommon.InstantiatePrefabToHolder(objTemplate, tf_grid_.transform, 1.0f).GetComponent<GridAward>();
                    slot_reward_item_[i].LoadIconSync = true;
                }
            }

            tf_grid_.repositionNow = true;
            tf_grid_.Reposition();
        }
        public override bool BindData(object data)
        {
            GridData = data;
            if (Data == null)
            {
                return false;
            }
            ShowData();
            gameObject.SetActive(true);
            return true;
        }

        void ShowData()
        {
            user_vip_level.ShowVipLevel(Data.vip_level);

            for (int i = 0; i < slot_reward_item_.Length; i++)
            {
                // Awards past the fourth are not shown. Slots beyond the record's award count are
                // bound with type -1 and have their name labels hidden; for example, a record with
                // 2 awards fills slots 0 and 1 and blanks slots 2 and 3.
                if (i < Data.random_package_awake_record.item_award.Count)
                {
                    slot_reward_item_[i].BindData(new GridAward.AwardInfo(Data.random_package_awake_record.item_award[i].type,
                                                        Data.random_package_awake_record.item_award[i].id,
                                                        Data.random_package_awake_record.item_award[i].num));
                    slot_reward_item_[i].SetAwardName(lb_awards_name[i]);
                }
                else
                {
                    slot_reward_item_[i].BindData(new GridAward.AwardInfo(-1, 0, 0)); // -1 means null type
                    lb_awards_name[i].gameObject.SetActive(false);
                }
            }

            if (Data.has_open == true)
            {
                // A level-0 player viewing the level-1 entry gets the button relabelled as
                // buy-diamond, with no red dot.
                if (Data.vip_level == 1 && UserManager.Instance.DynamicInfo.vip_level == 0)
                {
                    obj_get_reward_btn.gameObject.SetActive(true);
                    obj_get_yet.gameObject.SetActive(false);
                    get_level.gameObject.SetActive(false);
                    this.buy_btn_label.text = Text.D_SYSTEM_BUY_DIAMOND;
                    obj_red.gameObject.SetActive(false);

                    return;
                }
                else
                {
                    obj_red.gameObject.SetActive(true);
                    this.buy_btn_label.text = Text.get_award;
                    // The claim button shows until VipManager reports the daily award taken. The
                    // claimed mark also needs the claim to have been recorded at the player's
                    // current level above 0; if it was recorded at a different level above 0, the
                    // get-tomorrow text shows instead. For example, a player who claimed at level
                    // 3 and is now level 4 sees no mark but does see the tomorrow text.
                    obj_get_reward_btn.gameObject.SetActive(!VipManager.Instance.is_vip_daily_award);

                    int local_get_level = VipManager.Instance.vip_daily_award_level;

                    obj_get_yet.SetActive(VipManager.Instance.is_vip_daily_award && local_get_level == UserManager.Instance.DynamicInfo.vip_level && local_get_level > 0);

                    get_level.gameObject.SetActive(local_get_level != UserManager.Instance.DynamicInfo.vip_level && local_get_level > 0);

                    get_level.text = Text.vip_daily_award_get_tomorrow;
                }
            }
            else
            {
                // Closed entries hide both claim widgets and show the required level in get_level.
                obj_get_reward_btn.gameObject.SetActive(false);
                obj_get_yet.SetActive(false);
                get_level.text = string.Format(Text.vip_daily_award_get_level, Data.vip_level);
                get_level.gameObject.SetActive(true);
            }

        }

        /// <summary>
        /// 领取奖励按钮
        /// </summary>
        public void GetRewardClick()
        {
            // The checks run in order: a level-0 player on the level-1 entry goes to the recharge
            // panel; any other player at level 0 or below gets a notice; an award already claimed
            // gets a notice; otherwise the claim request is sent.
            if (Data.vip_level == 1 && UserManager.Instance.DynamicInfo.vip_level == 0)
            {
                UserManager.Instance.OpenChangePanel();
                return;
            }

            if (UserManager.Instance.DynamicInfo.vip_level <= 0)
            {
                UIManager.Instance.Notice(Text.vip_dailya_award);
                return;
            }

            if (VipManager.Instance.is_vip_daily_award == true)
            {
                UIManager.Instance.Notice(Text.vip_daily_award_already_get);
                return;
            }
            VipManager.Instance.Send_MSG_CS_VipGetDailyAward();
        }
    }
}
