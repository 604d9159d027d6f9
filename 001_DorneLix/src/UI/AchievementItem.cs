/*
 * Shows one achievement module as a tile with either overall completion or, inside the detail
 * panel, progress toward the next point tier, plus a package or reward marker. Refresh gets the
 * module's point total from AchievementManager, then walks the module's tier records by index
 * until the table runs out. For each reached tier it tests that tier's bit in the module's
 * award_pkg_flags and award_flags to find something unclaimed. The result decides which of
 * red_pkg, reward and effect are visible. In the detail panel, a click on reward opens
 * AchievementRewardPanel for this module.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using DorneLix.Locale;
using DorneLix;
using DorneLix.Util;
using DorneLix.Table;
using table;
using proto;
using DorneLix.TableMetaInfo;


namespace DorneLix.UI
{
    public class AchievementItem : SlotTypeBase
    {
        public UILabel achievement_name;
        /// <summary>
        /// Index of the first reached tier with an unclaimed package, or -1.
        /// </summary>
        public int point_num = -1;
        public GameObject bg;
        public UISprite icon;
        public UISlider slider;
        public UILabel slider_label;
        public UISprite red_pkg;
        public UISprite reward;
        public EffectPoint effect;
        [HideInInspector]
        public int achieveNum;
        [HideInInspector]
        public int module_id_;
        public int package_id;
        [HideInInspector]
        public bool is_in_achievement_detail_panel = false;

        public UIEventListener.VoidDelegate BgClick { set { UIEventListener.Get(bg.gameObject).onClick = value; } }
        public UIEventListener.VoidDelegate RewardClick { set { UIEventListener.Get(reward.gameObject).onClick = value; } }

        public GameObject Data { get { return GridData as GameObject; } }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            this.gameObject.SetActive(false);

            if (!Valid) { return false; }
            Refresh();

            this.gameObject.SetActive(true);
            return true;
        }

        private void BtnClick()
        {
            // The handler is added only when none is set, so repeated refreshes don't stack it.
            if (UIEventListener.Get(this.reward.gameObject).onClick == null)
            {
                UIEventListener.Get(this.reward.gameObject).onClick += OnRewardClick;
            }
        }

        private void OnRewardClick(GameObject go)
        {
            if (is_in_achievement_detail_panel)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<AchievementRewardPanel>(delegate(Panel p)
                {
                    AchievementRewardPanel panel = p as AchievementRewardPanel;
                    panel.Open(module_id_, achieveNum);
                }
                ));
            }
        }

        private void Refresh()
        {
            BtnClick();
            package_id = -1;
            point_num = -1;
            int moduleNum = 0;
            int allNum = 0;
            achieveNum = AchievementManager.Instance.GetSingleMondelAchievementNum(module_id_, ref moduleNum);
            reward.gameObject.SetActive(false);
            red_pkg.gameObject.SetActive(false);
            effect.gameObject.SetActive(false);

            if (is_in_achievement_detail_panel)
            {
                // In the detail panel the reward icon and its first child start gray, and are
                // recolored below only when a reward can be claimed.
                reward.color = UICommon.GrayPicColor;
                if (reward.gameObject.transform.childCount > 0)
                {
                    UISprite sp = reward.transform.GetChild(0).GetComponent<UISprite>();
                    if (sp != null)
                    {
                        sp.color = UICommon.GrayPicColor;
                    }
                }
            }

            List<proto.AchieveAwardInfo> achieve_award_infos = AchievementManager.Instance.achieveInfo.achieve_awards;

            BitFlagSetProxy bitflag_set = new BitFlagSetProxy();
            
            bool hasPkgReward = false;
            bool hasReward = false;
            bool isGetShowData = false;
            for (int j = 0; ; j++)
            {
                AchievementModulesRecord record = TableManager.Instance.achieve_modules_.GetRecord(AchievementModulesMeta.get_map_key(module_id_, j));
                if(record == null) break;
                //找到显示的最小序号的成就,如果都完成了则显示最高序号的成就
                if (!isGetShowData)
                {
                    if (is_in_achievement_detail_panel)
                    {
                        // Detail view shows the first tier whose threshold is not reached, or the
                        // last tier once all are reached, since index j + 1 then has no record.
                        // Tiers of 10, 30 and 60 points with 35 earned show tier 2 as 35/60.
                        AchievementModulesRecord tempRecord = TableManager.Instance.achieve_modules_.GetRecord(AchievementModulesMeta.get_map_key(module_id_, j + 1));
                        if (achieveNum < record.point || (tempRecord == null && achieveNum >= record.point))
                        {
                            achievement_name.text = StringTable.getValue(record.name);
                            slider.value = (achieveNum * 0.001f) / (record.point * 0.001f);
                            slider_label.text = achieveNum + "/" + record.point;
                            isGetShowData = true;
                        }
                    }
                    else
                    {
                        achievement_name.text = StringTable.getValue(record.name);
                        if (icon != null)
                        {
                            icon.spriteName = record.icon;
                            icon.MakePixelPerfect();
                        }
                        // Overview tile: moduleNum, filled through the ref argument above, is
                        // divided by the count of achievement records in this module; 6 of 12
                        // gives a half bar and the label formats 50.
                        List<AchievementRecord> list_single_record = TableManager.Instance.achieve_.RecordList;
                        for (int i = 0; i < list_single_record.Count; i++)
                        {
                            if (list_single_record[i].module_id == module_id_)
                            {
                                allNum += 1;
                            }
                        }
                        slider.value = (moduleNum * 0.001f) / (allNum * 0.001f);
                        slider_label.text = string.Format(Text.resource_loading, (int)(slider.value * 100));
                        isGetShowData = true;
                    }
                }
                //如果已经达到了该序号成就要达到的数量并且还没有领取礼包
                //则进度条显示这个成就。这样重复至找到没有完成的成就
                
                if (achieveNum >= record.point)
                {
                    for (int i = 0; i < achieve_award_infos.Count; i++)
                    {
                        if(achieve_award_infos[i].id != module_id_)
                        {
                            continue;
                        }

                        // The first reached tier with a cleared package bit and a package id other
                        // than -1 wins; later tiers don't overwrite it.
                        if (!hasPkgReward)
                        {

                            // bitflag_set is re-initialised for each field, so the reward check
                            // below never reads package bits.
                            byte[] flag = BitConverter.GetBytes(achieve_award_infos[i].award_pkg_flags);
                            bitflag_set.Init(flag);
                            if (!bitflag_set.GetFlagByIndex((UInt32)j))
                            {
                                if (record.package_id != -1)
                                {
                                    package_id = record.package_id;

                                    point_num = j;

                                    hasPkgReward = true;
                                    red_pkg.gameObject.SetActive(true);
                                    effect.gameObject.SetActive(true);
                                }
                            }

                        }
                        //如果没有这个礼包的领取，记录标志
                        if (!hasReward)
                        {
                            byte[] award_flag = BitConverter.GetBytes(achieve_award_infos[i].award_flags);
                            bitflag_set.Init(award_flag);
                            if (!bitflag_set.GetFlagByIndex((UInt32)j))
                            {
                                // A cleared reward bit counts only if the tier lists at least one
                                // award.
                                if (record.award.Count > 0)
                                {
                                    hasReward = true;
                                }
                            }
                        }
                    }
                }
            }

            // A pending package takes precedence and leaves reward hidden. Otherwise a claimable
            // reward shows it, and in the detail panel recolors it and shows the effect.
            if (!hasPkgReward)
            {
                if (hasReward)
                {
                    reward.gameObject.SetActive(true);
                    if (is_in_achievement_detail_panel)
                    {
                        reward.color = UICommon.ColorPicColor;
                        if (reward.gameObject.transform.childCount > 0)
                        {
                            UISprite sp = reward.transform.GetChild(0).GetComponent<UISprite>();
                            if (sp != null)
                            {
                                sp.color = UICommon.ColorPicColor;
                            }
                        }
                        effect.gameObject.SetActive(true);
                    }
                    return;
                }
            }
            else
            {
                return;
            }

            // With nothing to claim, the detail panel still shows the gray reward icon; elsewhere
            // it shows only when the manager reports a red dot for the module.
            if (is_in_achievement_detail_panel)
            {
                reward.gameObject.SetActive(true);
            }
            else
            {
                if (AchievementManager.Instance.achievementOneModuleHasRed(module_id_))
                {
                    reward.gameObject.SetActive(true);
                }
                return;
            }
        }

    }
}
