/*
 * Drives a hero soul cloning panel. Open either resets to an empty slot or calls AddHero, which
 * builds the two award icons, computes the soul-money cost and refreshes the counters.
 * CopyBtnClick checks the clone count against the VIP allowance, that the user owns the hero, and
 * that soul money covers the cost; it then sends the clone request or shows a popup leading to
 * ExtractSoulEssencePanel. CopySuccess is a coroutine that plays the effect, opens the reward
 * panel and refreshes the counters. this_hero_id and need_soul_money are set by Open and AddHero
 * and are read by the click handlers and RefreshCopyTimes.
 */
using UnityEngine;
using proto;
using System.Collections.Generic;
using System.Collections;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class SoulCopyPanel : Panel
    {
        public GameObject close_btn;//关闭

        #region 英雄头像
        public UILabel can_copy_times;
        public GameObject left_add;
        public GameObject copy_soul_arrow;
        public Transform left_icon_position;
        public Transform right_icon_position;
        private GameObject grid_hero_item; // 英雄头像
        /// <summary>
        /// Prefab fetched in OnEventSetup and instantiated under each icon position by AddHero.
        /// </summary>
        private GameObject grid_award_item;
        #endregion

        public UILabel need_soul;//灵魂消耗
        public UILabel has_soul;//拥有灵魂
        public UITable soul_table;
        public GameObject copy_btn;//复制按钮

        public EffectPoint effect_point;//复制成功特效

        /// <summary>
        /// Created by AddHero the first time its position has no children, then reused on later
        /// calls.
        /// </summary>
        GridAward left_hero;
        GridAward right_hero;

        /// <summary>
        /// RefreshCopyTimes caps this at the base maximum plus the VIP addition; CopySuccess sets
        /// it uncapped and then calls RefreshCopyTimes, which caps it again.
        /// </summary>
        [HideInInspector]
        public int has_cope_times = 0;//可复制次数
        int copy_times_max = 0; // 每日复制上线次数

        /// <summary>
        /// -1 means no hero is chosen; CopyBtnClick then finds no user hero and shows a notice.
        /// </summary>
        int this_hero_id = -1;

        /// <summary>
        /// Zero while no hero is chosen; AddHero sets it from the soul money table.
        /// </summary>
        int need_soul_money = 0;//需要灵魂精华

        Animation copy_success_animation;

        protected override void OnLoadRes()
        {
            // The same path string is used in OnEventSetup to fetch the loaded prefab, so the two
            // must match.
            AddLoadRes("Prefabs_UI/Common/grid_award");
        }

        protected override void OnEventSetup()
        {
            grid_award_item = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;

            UIEventListener.Get(close_btn).onClick += CloseClick;
            UIEventListener.Get(left_add).onClick += LeftAddClick;
            UIEventListener.Get(copy_btn).onClick += CopyBtnClick;

            effect_point.gameObject.SetActive(false);
            // Read only here, so RefreshCopyTimes and both click checks use the base cap from
            // setup time.
            copy_times_max = GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo.max_base_soul_clone_times;
        }

        #region 英雄头像选择弹框打开关闭设置
        void CloseClick(GameObject go)
        {
            Show = false;
        }

        void LeftAddClick(GameObject go)
        {
            // Passes how far the stored count exceeds the base cap, so a count of 5 with a cap of
            // 3 passes 2; the hero selector opens only if the VIP check passes.
            if (UserManager.Instance.IsVipAdditionTimesEnough(table.VIPIDType.VID_BAL_CLONE_NUM, has_cope_times - copy_times_max, true))
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SelectHeroSoulCopyPanel>((p) =>
                {
                    ((SelectHeroSoulCopyPanel)p).Open();
                }));
            }
        }
        #endregion
        /// <summary>
        /// 复制按钮点击
        /// </summary>
        void CopyBtnClick(GameObject go)
        {
            int base_clone_times;
            // Reads the store's current count rather than has_cope_times, so the check works even
            // if the panel was not refreshed since the last clone.
            base_clone_times = GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo.soul_clone_times;
 
            if (!UserManager.Instance.IsVipAdditionTimesEnough(table.VIPIDType.VID_BAL_CLONE_NUM, base_clone_times - copy_times_max, true))
            {
                return;
            }

            // Also covers this_hero_id being -1 when no hero has been chosen.
            if (HeroManager.Instance.GetUserHeroByID(this_hero_id) == null)
            {
                UIManager.Instance.Notice(Text.cope_soul_into_hero);
                return;
            }  

            //如果消耗大于等于灵魂精华 才复制
            if (UserManager.Instance.DynamicInfo.soul_money >= need_soul_money)
            {
                HeroSoulSoldManager.Instance.Send_MSG_CS_HeroSoulClone(this_hero_id);
            }
            else
            {
                List<PopupWindowPanel.BtnSetup> btnList = new List<PopupWindowPanel.BtnSetup>();
                btnList.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnCancelButtonClick));
                btnList.Add(new PopupWindowPanel.BtnSetup(Text.s_PrestigeMissionGo, OnGoClick));

                UIManager.Instance.PopupWindow(null, StringTable.getValue("D_MERCHANT_TIPS006"), btnList);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        void OnCancelButtonClick(GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }

        /// <summary>
        /// 提取武魂
        /// </summary>
        void OnGoClick(GameObject go)
        {
            // Passes the currently chosen hero id, which is -1 if no hero was picked.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExtractSoulEssencePanel>((p) =>
            {
                ((ExtractSoulEssencePanel)p).Open(this_hero_id);
            }));
        }


        /// <summary>
        /// 面板关闭刷新哥布林界面
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            // Lets an open merchant panel redraw through BuyPropSuccess after this panel hides.
            if (UIManager.Instance.IsPanelVisible<GoblinMerchantPanel>())
            {
                GoblinMerchantPanel panel = UIManager.Instance.GetPanel<GoblinMerchantPanel>();
                panel.BuyPropSuccess();
            }
        }

        /// <summary>
        /// 弹窗打开初始化
        /// </summary>
        /// <param name="heroId"></param>
        public void Open(int heroId = -1)
        {
            Show = true;
            // -1 is the default and shows the empty state with only the add button.
            if (heroId == -1)
            {
                UserManager.Instance.IsNewFunctionHadOpen((uint)table.OpenPowerType.OP_SOULCOPY);
                this_hero_id = -1;

                left_icon_position.gameObject.SetActive(false);
                right_icon_position.gameObject.SetActive(false);
                copy_soul_arrow.gameObject.SetActive(false);
                // A cost of zero keeps the owned soul money label in the normal colour.
                need_soul_money = 0;
                left_add.gameObject.SetActive(true);
                effect_point.gameObject.SetActive(false);
                RefreshCopyTimes();
            }
            else
            {
                AddHero(heroId);
            }
        }

        /// <summary>
        /// 刷新复制次数
        /// </summary>
        public void RefreshCopyTimes()
        {
            has_cope_times = GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo.soul_clone_times;
            int vipAdditionTimes = UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.VID_BAL_CLONE_NUM, -1);
            // Caps the displayed count: for example 7 clones with a base cap of 3 and a VIP
            // addition of 2 shows "5/5".
            if (has_cope_times > copy_times_max + vipAdditionTimes)
            {
                has_cope_times = copy_times_max + vipAdditionTimes;
            }

            can_copy_times.text = has_cope_times + "/" + (copy_times_max + vipAdditionTimes);
            need_soul.text = UICommon.FormatClipValueString(need_soul_money);//设置灵魂精华
            // Strictly greater, so exactly enough money shows in the normal colour, in line with
            // the >= check in CopyBtnClick.
            if (need_soul_money > UserManager.Instance.DynamicInfo.soul_money)
            {
                has_soul.text = "[e7402a]" + UICommon.FormatClipValueString((int)UserManager.Instance.DynamicInfo.soul_money) + "[-]";
            }
            else
            {
                has_soul.text = "[fcfbfb]" + UICommon.FormatClipValueString((int)UserManager.Instance.DynamicInfo.soul_money) + "[-]";
            }

            // The labels above change width, so the table is laid out again.
            soul_table.repositionNow = true;
            soul_table.Reposition();
        }

        /// <summary>
        /// 英雄复制成功
        /// </summary>
        /// <param name="hero_id"></param>
        public IEnumerator CopySuccess(int hero_id)
        {
            // The copy button's collider is off during the animation to block repeated clicks and
            // is turned back on at the end.
            BoxCollider box = copy_btn.GetComponent<BoxCollider>();
            if (box != null)
            {
                box.enabled = false;
            }
            has_cope_times = GoblinStoreBuyManager.Instance.GoblinStoreBuyInfo.soul_clone_times;

            effect_point.gameObject.SetActive(true);
            if (effect_point != null)
            {
                effect_point.gameObject.SetActive(true);
                effect_point.Play();
                UISound.Play(10023);
                copy_success_animation = effect_point.GetComponentInChildren<Animation>();

                if (copy_success_animation != null)
                {
                    copy_success_animation.Play();
                    // Waits frame by frame for the child animation to finish, then 1.2 more
                    // seconds before the reward appears.
                    while (copy_success_animation.isPlaying)
                    {
                        yield return null;
                    }
                }
                yield return new WaitForSeconds(1.2f);
            }
            var hero_record = TableManager.Instance.hero_.GetRecord(hero_id);

            // Builds the reward tip locally; num stays at its default if the hero record is
            // missing.
            proto.MSG_SC_SystemAwardTips awardTips = new proto.MSG_SC_SystemAwardTips();
            var info = new proto.UserAwardInfo();
            info.type = 7;
            info.id = this_hero_id;
            if (hero_record != null)
            {
                info.num = hero_record.clone_soul_num;
            }
            awardTips.awards.Add(info);
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RewardControlPanel>((p) =>
            {
                ((RewardControlPanel)p).Open(awardTips);
            }));
            // The counters are refreshed after the reward panel is requested, so the new clone
            // count and soul money show.
            RefreshCopyTimes();
            if (box != null)
            {
                box.enabled = true;
            }
            effect_point.gameObject.SetActive(false);
            yield return null;
        }

        #region 添加英雄头像设置

        public void AddHero(int hero_id)
        {
            // An unknown id returns with the panel left unchanged.
            var hero_record = TableManager.Instance.hero_.GetRecord(hero_id);
            if (hero_record == null)
            {
                return;
            }
            this_hero_id = hero_id;

            left_icon_position.gameObject.SetActive(true);
            right_icon_position.gameObject.SetActive(true);
            copy_soul_arrow.gameObject.SetActive(true);

            left_add.gameObject.SetActive(false);
            effect_point.gameObject.SetActive(false);

            // Icons are created only when the position is empty, so later AddHero calls rebind the
            // same GridAward.
            if (left_icon_position.childCount <= 0)
            {
                GameObject newItem = UICommon.InstantiatePrefab(grid_award_item.gameObject, left_icon_position, 1.0f, 1.0f, 1.0f);
                if (newItem != null)
                {
                    left_hero = newItem.GetComponent<GridAward>();
                }
            }
            if (left_hero != null)
            {
                UserHero user_hero = new UserHero(hero_id);
                if (user_hero != null)
                {
                    left_hero.DisplayElement = false;
                    left_hero.BindData(new GridAward.AwardInfo(table.AwardType.ELEMENT_HERO, user_hero.heroRecord.id, 1));
                }
                // Clicking the chosen hero's icon reopens the selector through the same VIP check
                // as the add button.
                left_hero.IconClick = LeftAddClick;
            }

            if (right_icon_position.childCount <= 0)
            {
                GameObject newItem = UICommon.InstantiatePrefab(grid_award_item.gameObject, right_icon_position, 1.0f, 1.0f, 1.0f);
                if (newItem != null)
                {
                    right_hero = newItem.GetComponent<GridAward>();
                }
            }

            if (right_hero != null)
            {
                right_hero.DisplayElement = false;
                // The right icon shows the cloned item with the hero's clone_soul_num as its
                // count.
                right_hero.BindData(new GridAward.AwardInfo(table.AwardType.CLONE_HERO_ITEM, hero_id, hero_record.clone_soul_num));
            }

            // Cost is soul_money times 2 times clone_soul_num: for example 50 and 10 give 1000.
            // Without a record, the previous need_soul_money is kept.
            table.HeroSoulMoneyRecord record = TableManager.Instance.hero_soul_money_.GetRecord(hero_record.aptitude);
            if (record != null)
            {
                need_soul_money = record.soul_money * 2 * hero_record.clone_soul_num;
            }
            // Updates the cost and owned-money labels with the new need_soul_money.
            RefreshCopyTimes();
        }

        #endregion

    }
}
