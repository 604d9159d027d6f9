/*
 * One stage of the desert island map: three fights, each with an enemy icon or a flag, path dots
 * between them, and a treasure building. DesertIslandPanel calls Init once per opening with the
 * stage's index. It then calls SetPath and FreshData with the current stage and fight derived from
 * overall progress. FreshData picks this stage's enemies out of DesertIslandManager's flat enemy
 * list and sets the treasure to one of three looks. Clicking the building either opens the reward
 * popup for this stage or shows a notice that the award was already taken.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 进度信息类
    /// </summary>
    public class DesertIslandStage : MonoBehaviour
    {
        /// <summary>
        /// 战斗信息
        /// </summary>
        [System.Serializable]
        public class DesertBattleInfo
        {
            /// <summary>
            /// 进度点连线
            /// </summary>
            public List<UISprite> sp_point_list;

            /// <summary>
            /// 敌人图标的挂点
            /// </summary>
            public Transform hero_icon;

            /// <summary>
            /// 旗子
            /// </summary>
            public GameObject obj_flag;
        }

        /// <summary>
        /// 战斗信息
        /// </summary>
        public DesertBattleInfo[] battle_info;

        /// <summary>
        /// 建筑
        /// </summary>
        public GameObject obj_building;

        /// <summary>
        /// 可以获得奖励的未打开宝箱
        /// </summary>
        public GameObject obj_reward_box;

        /// <summary>
        /// 已经能开宝箱
        /// </summary>
        public GameObject obj_box_open;

        /// <summary>
        /// 云雾
        /// </summary>
        public GameObject obj_cloud;

        /// <summary>
        /// 可以获得奖品的动画
        /// </summary>
        public TweenPosition tp_box;

        /// <summary>
        /// 建筑点图标
        /// </summary>
        public List<UISprite> sp_build_point_list;

        /// <summary>
        /// 显示的主界面
        /// </summary>
        private DesertIslandPanel desert_island_panel;

        /// <summary>
        /// 敌人列表
        /// </summary>
        private List<DesertEnemyItem> enemy_item = new List<DesertEnemyItem>();

        /// <summary>
        /// 自己索引
        /// </summary>
        private int this_index = -1;

        /// <summary>
        /// 属性
        /// </summary>
        public int Index { get { return this_index; } }

        /// <summary>
        /// 属性
        /// </summary>
        public List<DesertEnemyItem> EnemyItem { get { return enemy_item; } }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init(DesertIslandPanel p, GameObject templet, int index)
        {
            this.desert_island_panel = p;

            // 绑定领奖回调
            this.this_index = index;
            // The click handler and the new enemy cells are added on each Init call. Init is
            // called every time the main panel becomes visible.
            UIEventListener.Get(obj_building).onClick = OnGetAwardClick;

            // 信息列表初始化
            for (int i = 0; i < battle_info.Length; ++i)
            {
                DesertEnemyItem item = UICommon.InstantiatePrefabComponent<DesertEnemyItem>(templet, battle_info[i].hero_icon, 1f);
                item.SetClick();
                item.gameObject.SetActive(false); // 在需要的时候初始化
                enemy_item.Add(item);
            }
        }

        /// <summary>
        /// 获取奖励的点击响应
        /// </summary>
        /// <param name="go"></param>
        private void OnGetAwardClick(GameObject go)
        {
            bool need_show = DesertIslandManager.Instance.AwardCanGet(this_index);
            int stage_index = DesertIslandManager.Instance.NowProgressIndex / 3;
            
            // The condition reduces to: claimable, or not yet passed. Stages behind current
            // progress with nothing to claim only show the notice.
            if (need_show || (!need_show && this_index >= stage_index))
            {
                StartCoroutine(UIManager.Instance.AsyncGetPanel<DesertIslandRewardPanel>(delegate (Panel p) 
                {
                    ((DesertIslandRewardPanel)p).Open(this_index);
                }));
            }
            else
            {
                UIManager.Instance.Notice(DorneLix.Locale.Text.desert_island_have_got_award);
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void FreshData(int stage_index, int detail_index)
        {
            List<proto.DesertIslandEnemyInfo> enemy_list = DesertIslandManager.Instance.EnemyListInfo;
            int first_index = DesertIslandManager.Instance.FindFirstCanGetAwardIndex();
            int proto_index = 0;
            
            // 初始化敌方头像
            for (int i = 0; i < battle_info.Length; ++i)
            {
                // Enemies are stored three per stage in one list. For example, stage 2, fight 1
                // reads entry 7. A flag replaces the enemy when that entry does not exist or this
                // stage lies after the first stage with a claimable award.
                proto_index = this_index * 3 + i;
                if (proto_index >= enemy_list.Count || this_index > first_index)
                {
                    battle_info[i].obj_flag.SetActive(true);
                    enemy_item[i].gameObject.SetActive(false);
                }
                else
                {
                    battle_info[i].obj_flag.SetActive(false);
                    enemy_item[i].BindData(enemy_list[proto_index]);
                }
            }

            // 初始化本岛屿宝藏
            bool can_get = DesertIslandManager.Instance.AwardCanGet(this_index);
            // These are the same three states the reward popup uses: claimable, collected (behind
            // progress), or not reached (current or later). The main panel then clears the cloud
            // for the current stage.
            bool have_got = !can_get && this_index < stage_index;
            bool cannot_open = !can_get && !(this_index < stage_index);

            obj_cloud.SetActive(cannot_open);
            obj_reward_box.gameObject.SetActive(can_get ? true : cannot_open);
            obj_box_open.gameObject.SetActive(have_got);
            // A claimable box restarts its bounce from the start. A box not yet reached has its
            // tween stopped and is put back to its resting position at the origin. A collected
            // box's tween is left as it is.
            if (can_get)
            {
                tp_box.enabled = true;
                tp_box.ResetToBeginning();
                tp_box.PlayForward();
            }
            else if (cannot_open)
            {
                tp_box.ResetToBeginning();
                tp_box.enabled = false;
                tp_box.transform.localPosition = Vector3.zero;
            } 
        }

        /// <summary>
        /// 增加路点
        /// </summary>
        /// <param name="value"></param>
        /// <param name="index"></param>
        public void SetPath(bool value, int detail_index, int index = -1)
        {
            // A negative index means whole-stage mode: value true marks every dot as passed with
            // sprite 0, and false marks every dot as not reached with sprite 1.
            if (index < 0)
            {
                for (int i = 0; i < battle_info.Length; ++i)
                {
                    for (int j = 0; j < battle_info[i].sp_point_list.Count; ++j)
                    {
                        battle_info[i].sp_point_list[j].spriteName = (!value ? Atlas.Sprite.desert_island_bg[1] : Atlas.Sprite.desert_island_bg[0]);
                    }
                }

                for (int i = 0; i < sp_build_point_list.Count; ++i)
                {
                    sp_build_point_list[i].spriteName = !value ? Atlas.Sprite.desert_island_bg[1] : Atlas.Sprite.desert_island_bg[0];
                }
            }
            else 
            {
                // In current-stage mode, the dots of fight i show as passed only up to the current
                // fight. For example, with detail_index 1, fights 0 and 1 are passed and fight 2
                // is not. If an earlier stage still has an award to claim, none are marked passed.
                int first_index = DesertIslandManager.Instance.FindFirstCanGetAwardIndex();
                for (int i = 0; i < battle_info.Length; ++i)
                {
                    for (int j = 0; j < battle_info[i].sp_point_list.Count; ++j)
                    {
                        // 区分通关路径点和未通过路径点，当本层有满足开启宝藏条件的时候，本层前置关卡的路径点需要显示为已完成
                        battle_info[i].sp_point_list[j].spriteName = detail_index < i || first_index < index ? Atlas.Sprite.desert_island_bg[1] : Atlas.Sprite.desert_island_bg[0];
                    }
                }

                for (int i = 0; i < sp_build_point_list.Count; ++i)
                {
                    // The building dots of the current stage always show as not reached.
                    sp_build_point_list[i].spriteName = Atlas.Sprite.desert_island_bg[1];
                }
            }
        }
    }
}
