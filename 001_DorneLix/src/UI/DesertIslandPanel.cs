/*
 * Main screen of the desert island mode, built as a horizontal scroll of stage objects. Each stage
 * holds three fights and ends in a treasure building. Open shows the panel and asks the server for
 * the current state with a non-resetting reset message, and the reset button sends the same
 * message with is_reset set. FreshData reads DesertIslandManager's progress, splits it into a
 * stage and a fight within that stage, and pushes both to every stage. It then places the sword
 * effect on the current enemy and may scroll the view to it. The guide and charge buttons open
 * other panels asynchronously.
 */
using UnityEngine;
using System.Collections;
using proto;
using DorneLix.Network;

namespace DorneLix.UI
{
    /// <summary>
    /// 新沙漠孤岛主面板
    /// </summary>
    public class DesertIslandPanel : Panel
    {
        /// <summary>
        /// 规则
        /// </summary>
        public GameObject btn_guide;

        /// <summary>
        /// 充值
        /// </summary>
        public GameObject btn_charge;

        /// <summary>
        /// 重置
        /// </summary>
        public GameObject btn_reset;

        /// <summary>
        /// 关闭按钮
        /// </summary>
        public GameObject btn_close;

        /// <summary>
        /// 参与条件文本
        /// </summary>
        public UILabel lb_join;

        /// <summary>
        /// 滑动容器
        /// </summary>
        public UIScrollView scroll_view;

        /// <summary>
        /// 层级
        /// </summary>
        public DesertIslandStage[] stages;

        /// <summary>
        /// 孤岛内的敌人模板
        /// </summary>
        public GameObject obj_templet;

        /// <summary>
        /// 对决特效
        /// </summary>
        public GameObject obj_sword_anim;

        /// <summary>
        /// 加载资源
        /// </summary>
        protected override void OnEventSetup()
        {
            // The three action buttons add their handlers with +=. The close button replaces any
            // handler already attached, because it uses =.
            UIEventListener.Get(btn_guide).onClick += GuideClick;
            UIEventListener.Get(btn_charge).onClick += ChargeClick;
            UIEventListener.Get(btn_reset).onClick += ResetClick;
            UIEventListener.Get(btn_close).onClick = delegate(GameObject go) { Show = false; };
        }

        /// <summary>
        /// 开启界面做初始化
        /// </summary>
        void PanelInit()
        {
            // Runs on every time the panel becomes visible. Each stage learns its index from its
            // position in the array, and that index later picks its enemies and its award.
            for (int i = 0; i < stages.Length; ++i)
            {
                stages[i].Init(this, obj_templet, i);
            }
        }

        /// <summary>
        /// 开启界面
        /// </summary>
        protected override void OnVisible()
        {
            base.OnVisible();
            
            PanelInit();
        }

        /// <summary>
        /// 刷新界面的数据
        /// </summary>
        /// <param name="need_reset_positon"></param>
        public void FreshData(bool need_reset_positon)
        {
            // The join label shows the reset count used so far next to the global maximum, which
            // falls back to 0 if the setting is absent.
            lb_join.text = string.Format(DorneLix.Locale.Text.s_NeedValue, 
                                         DesertIslandManager.Instance.ResetTimes, 
                                         TableManager.Instance.GetGlobalInt("G_DESERT_ISLAND_MAX_RESET_TIMES", 0));
            // Progress counts single fights, three to a stage. For example, NowProgressIndex 7
            // gives stage 2 and fight 1 within it.
            int stage_index = DesertIslandManager.Instance.NowProgressIndex / 3;
            int detail_index = DesertIslandManager.Instance.NowProgressIndex % 3;
            for (int i = 0; i < stages.Length; ++i)
            {
                // Stages before the current one are drawn as fully passed. Only the current stage
                // gets its own index, and every other stage gets -1, so SetPath handles the
                // current stage's points one by one.
                stages[i].SetPath(i < stage_index, detail_index, stage_index == i ? stage_index : -1); 
                stages[i].FreshData(stage_index, detail_index);
            }

            // The current stage's cloud is cleared here, after FreshData may have turned it on. An
            // index of 5 or more skips this step.
            if (stage_index < 5) stages[stage_index].obj_cloud.gameObject.SetActive(false);
            // With progress past the last stage, there is no current enemy, so the sword effect is
            // hidden instead of moved.
            if (stage_index < stages.Length)
            {
                // The effect is re-parented under the current enemy, and its local transform is
                // reset so it sits a fixed 110 units above that enemy's icon.
                obj_sword_anim.transform.parent = stages[stage_index].EnemyItem[detail_index].transform;
                obj_sword_anim.transform.localPosition = new Vector3(0, 110, 0);
                obj_sword_anim.transform.localRotation = Quaternion.identity;
                obj_sword_anim.transform.localScale = Vector3.one;
                obj_sword_anim.gameObject.SetActive(true);
            }
            else
            {
                obj_sword_anim.gameObject.SetActive(false);
            }

            StartCoroutine(MoveToPosition(need_reset_positon));
        }

        /// <summary>
        /// 移动到指定位置
        /// </summary>
        /// <param name="need_calculate_position"></param>
        /// <returns></returns>
        IEnumerator MoveToPosition(bool need_calculate_position)
        {
            if (!need_calculate_position)
            {
                yield break;
            }
            
            // The scroll bounds are updated and one frame passes before ResetPosition. Without the
            // wait, the position would be computed from layout that has not yet caught up with
            // this refresh.
            scroll_view.UpdateScrollbars(true);

            yield return null;

            scroll_view.ResetPosition();

            if (scroll_view != null)
            {
                int stage_index = DesertIslandManager.Instance.NowProgressIndex / 3;
                int detail_index = DesertIslandManager.Instance.NowProgressIndex % 3;
                
                // The target is normally the flag of the current fight. A stage index of 5 is
                // redirected to stage 0 for the flag and to stage 4 for the award check.
                Vector3 target_position = stages[stage_index != 5 ? stage_index : 0].battle_info[detail_index].obj_flag.transform.position;
                int find_award_index = stage_index != 5 ? stage_index : 4;
                bool get_last_award = DesertIslandManager.Instance.AwardCanGet(find_award_index);
                // An award that is ready to collect takes priority, so the view centres on that
                // stage's building instead of the next fight.
                if (get_last_award)
                {
                    target_position = stages[find_award_index].obj_building.transform.position;
                }

                // Only the horizontal distance matters, so y is cleared on both the target and the
                // world position of the panel's current clip offset.
                target_position.y = 0f;
                Vector3 current_position = new Vector3(scroll_view.panel.clipOffset.x, 0f, 0f);
                current_position = scroll_view.transform.TransformPoint(current_position);

                current_position.y = 0f;
                
                Vector3 offset = target_position - current_position;
                // MoveAbsolute moves the content, and content must move opposite to the view's
                // travel, so the x offset is flipped. RestrictWithinBounds then pulls the view
                // back inside its scroll limits.
                offset.x = -offset.x;

                scroll_view.MoveAbsolute(offset);
                scroll_view.RestrictWithinBounds(false, scroll_view.canMoveHorizontally, scroll_view.canMoveVertically);
            }
        }

        /// <summary>
        /// 打开界面
        /// </summary>
        public void Open()
        {
            Show = true;
            
            // 请求后台数据
            MSG_CS_DesertIslandReset msg_reset = new MSG_CS_DesertIslandReset();
            // With is_reset false, the message only asks for current state without spending a
            // reset. ResetClick sends the same message with true.
            msg_reset.is_reset = false;
            NetworkManager.Instance.SendMessage(msg_reset, true);

            return;
        }

        /// <summary>
        /// 打开规则
        /// </summary>
        /// <param name="go"></param>
        private void GuideClick(GameObject go)
        {
            // Passing false to AsyncGetPanel is the same for the guide and charge panels. The
            // exchange shop is opened with page argument 3.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<DesertIslandGuidebookPanel>(delegate(Panel p) { ((DesertIslandGuidebookPanel)p).Open(); }, false));     
        }

        /// <summary>
        /// 打开充值
        /// </summary>
        /// <param name="go"></param>
        private void ChargeClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<ExchangeShopPanel>(delegate (Panel p) { ((ExchangeShopPanel)p).Open(3); }, false));
        }

        /// <summary>
        /// 总重置
        /// </summary>
        /// <param name="go"></param>
        private void ResetClick(GameObject go)
        {
            MSG_CS_DesertIslandReset msg_reset = new MSG_CS_DesertIslandReset();
            msg_reset.is_reset = true;
            NetworkManager.Instance.SendMessage(msg_reset, true);
        }
    }
}
