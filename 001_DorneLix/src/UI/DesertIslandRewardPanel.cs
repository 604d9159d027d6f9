/*
 * Popup for one stage's treasure in the desert island mode. Open takes the stage index and checks
 * with DesertIslandManager whether the award can be collected now. If it can, a chest-opening
 * animation plays before the contents are shown, and clicking the chest area cuts it short.
 * FreshData works out one of three states (claimable, already collected, not yet reached), sets
 * the buttons to match, and fills four reward cells from the island level's award table. Cells
 * beyond the table's item list show a mystery label. The collect button sends an award message
 * naming the stage.
 */
using UnityEngine;
using System.Collections;
using DorneLix.Locale;
using DorneLix.Network;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// 新沙漠孤岛的层首领宝箱奖励
    /// </summary>
    public class DesertIslandRewardPanel : Panel
    {
        /// <summary>
        /// 动画
        /// </summary>
        public GameObject obj_anim;

        /// <summary>
        /// 文本
        /// </summary>
        public UILabel lb_text;

        /// <summary>
        /// 奖励图标
        /// </summary>
        public GameObject obj_reward;

        /// <summary>
        /// 宝物名字
        /// </summary>
        public UILabel lb_treasure_name;

        /// <summary>
        /// 奖励图标
        /// </summary>
        public Transform[] icons;

        /// <summary>
        /// 未知奖励
        /// </summary>
        public GameObject[] obj_random_reward;

        /// <summary>
        /// 名字
        /// </summary>
        public UILabel[] lb_name;
        
        /// <summary>
        /// 领取
        /// </summary>
        public GameObject btn_get;
        
        /// <summary>
        /// 已领取
        /// </summary>
        public GameObject got;
        
        /// <summary>
        /// 关闭按钮
        /// </summary>
        public GameObject obj_close;

        /// <summary>
        /// 打开宝箱的区域
        /// </summary>
        public GameObject obj_box_click;

        /// <summary>
        /// 奖励模板
        /// </summary>
        public GridAward obj_grid_ward;

        /// <summary>
        /// 宝箱打开动画
        /// </summary>
        public Animation anim_;

        /// <summary>
        /// 是否可以领取
        /// </summary>
        private bool can_get = false;
        /// <summary>
        /// 是否领过
        /// </summary>
        private bool have_got = false;
        /// <summary>
        /// 能不能领，领没领的界面刷新字符串
        /// </summary>
        private bool unchieve;

        /// <summary>
        /// 物品实例
        /// </summary>
        private GridAward[] award_list = new GridAward[4];

        /// <summary>
        /// 层索引
        /// </summary>
        private int stage_index = 1;
        /// <summary>
        /// 现在层索引
        /// </summary>
        private int now_stage_index = -1;
        /// <summary>
        /// 现在详细索引
        /// </summary>
        private int detail_index = -1;

        /// <summary>
        /// 加载资源
        /// </summary>
        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_get).onClick += GetClick;
            UIEventListener.Get(obj_close).onClick = delegate(GameObject go) { Show = false; };
            UIEventListener.Get(obj_box_click).onClick = delegate (GameObject go) 
            {
                JumpAnim();
            };

            for (int i = 0; i < icons.Length; ++i)
            {
                // Each cell is made from the template at 0.88 scale under its icon anchor and
                // starts hidden. FreshData turns on only the cells that have an item.
                GridAward gd = UICommon.InstantiatePrefabComponent<GridAward>(obj_grid_ward.gameObject, icons[i], 0.88f);
                gd.SetDetailClick();
                award_list[i] = gd;
                gd.gameObject.SetActive(false);
            }

            // Progress is captured here and captured again on each FreshData, which compares
            // stages against this value.
            now_stage_index = DesertIslandManager.Instance.NowProgressIndex / 3;
            detail_index = DesertIslandManager.Instance.NowProgressIndex % 3; 
        }

        public void Open(int stage_index_)
        {
            Show = true;

            stage_index = stage_index_;
            // stage_index is used directly as an index into the building name list, and later into
            // the level record's award_id list.
            lb_treasure_name.text = string.Format(Text.desert_island_treature, Text.desert_island_buiding_names[stage_index]);
            can_get = DesertIslandManager.Instance.AwardCanGet(stage_index);

            if (can_get)
            {
                // The animation path is taken only when the award is claimable. Otherwise the
                // contents appear straight away.
                StartCoroutine(CanGetReward());
            }
            else
            {
                FreshData();
            }
        }

        IEnumerator CanGetReward()
        {
            obj_anim.gameObject.SetActive(true);
            obj_reward.SetActive(false);
            lb_text.text = string.Format(Text.desert_island_inner, Text.desert_island_buiding_names[stage_index]);
            
            UISound.Play(10025);

            // Waits frame by frame until the chest animation stops, then reveals the rewards.
            // JumpAnim can end this loop early.
            while (anim_.isPlaying)
            {
                yield return null;
            }

            FreshData();
        }

        public void GetClick(GameObject go)
        {
            MSG_CS_DesertIslandAward msg = new MSG_CS_DesertIslandAward();
            msg.award_index = stage_index;
            NetworkManager.Instance.SendMessage(msg, true);
        }

        /// <summary>
        /// 跳出动画
        /// </summary>
        private void JumpAnim()
        {
            // Stopping every coroutine cancels the animation wait, so FreshData is not run a
            // second time when the animation ends.
            StopAllCoroutines();

            FreshData();
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public void FreshData()
        {
            obj_anim.gameObject.SetActive(false);
            obj_reward.SetActive(true);
            can_get = DesertIslandManager.Instance.AwardCanGet(stage_index);
            now_stage_index = DesertIslandManager.Instance.NowProgressIndex / 3;
            detail_index = DesertIslandManager.Instance.NowProgressIndex % 3;
            // A stage counts as collected when it cannot be claimed and progress has moved past
            // it. For example, with progress 7 (stage 2), stage 1 is collected but stage 2 is not
            // yet reached. The branches below leave buttons unchanged only if none of the three
            // flags is set, which these formulas never allow.
            have_got = !can_get && stage_index < now_stage_index;
            unchieve = !can_get && !(stage_index < now_stage_index);

            if (can_get)
            {
                btn_get.SetActive(true);
                got.SetActive(false);
            }
            else if (have_got)
            {
                btn_get.SetActive(false);
                got.SetActive(true);
            }
            else if (unchieve)
            {
                btn_get.SetActive(false);
                got.SetActive(false);
            }

            // 道具相关的数据
            table.DesertIslandLevelRecord design = TableManager.Instance.desert_island_level_.GetRecord(DesertIslandManager.Instance.LevelID);
            // When the level or award record is missing, the method stops after setting the
            // buttons, and the reward cells keep their previous contents.
            if (design == null)
            {
                return;
            }
            int award_id = design.award_id[stage_index];
            table.DesertIslandAwardRecord award_info = TableManager.Instance.desert_island_award_.GetRecord(award_id);
            if (award_info == null)
            {
                return;
            }
            System.Collections.Generic.List<table.DesertIslandAwardStruct.Award> show_item_list = award_info.award;

            // The loop always runs four times. For example, a list of two items fills cells 0 and
            // 1 with real rewards and outlined names, while cells 2 and 3 show the mystery
            // placeholder with plain text.
            for (int i = 0; i < award_list.Length; ++i)
            {
                lb_name[i].effectStyle = i >= show_item_list.Count ? UILabel.Effect.None : UILabel.Effect.Outline8;
                award_list[i].gameObject.SetActive(i < show_item_list.Count);
                obj_random_reward[i].SetActive(i >= show_item_list.Count);

                if (i < show_item_list.Count)
                {
                    GridAward.AwardInfo each_info = new GridAward.AwardInfo(show_item_list[i].type, 
                                                            show_item_list[i].id, 
                                                            show_item_list[i].num);
                    award_list[i].BindData(each_info);

                    award_list[i].SetAwardName(lb_name[i], true);
                }
                else
                {
                    lb_name[i].text = Text.desert_island_mysterious;
                }
            }
        }
    }
}
