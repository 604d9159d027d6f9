/*
 * Shows the recharge prompt: how many diamonds are still needed, the current and next VIP level,
 * and a paged carousel of rewards for reaching the next level. Assets load in OnLoadRes and are
 * picked up in OnEventSetup. Open stores the diamond count and calls UpdateInfo. UpdateInfo fills
 * the container with pages of up to four awards, then a coroutine snaps the centering.
 * OnContainerCenter runs whenever a page is centered and shows only the arrows that have a page to
 * move to.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using table;
using DorneLix.Locale;

namespace DorneLix
{
  namespace UI
  {
    public class DiamondRechargePanel : Panel
    {
      /// <summary>
      /// Number of awards on one carousel page. It is the divisor in UpdateInfo's page count and
      /// slice offsets.
      /// </summary>
      private const int DIAMOND_RECHARGE_SHOW_ITEM_COUNT = 4;
      // 已绑定界面内容
      public UILabel script_diamond_left;                     // 距离下一VIP 钻石数
      public UICommon.UserVIPLevel script_start_vip_level;
      public UICommon.UserVIPLevel script_next_vip_level;
      public GameObject script_first_charge_flag;             // 首次充值标记
      public GameObject script_vip_details;             //已经冲过钻石						
      public UILabel script_vip_full_tips;                    // 图标 (已满级)
      public UICommon.UserVIPLevel script_max_vip_level;      // 当前最大等级

      // VIP信息
      public GameObject script_award_center;					//  奖励部分
      public ContainerScrollView script_container_awards;     // 奖励滚动容器
      public UICenterOnChild script_center_on_child;          // 中心定位器 
      public UIButton script_btn_left;                        // 滚动到下一个（左
      public UIButton script_btn_right;                       // 滚动到下一个（右
      public BtnYellow script_btn_cancel;                     // 取消按钮 ( 关闭
      public BtnYellow script_btn_charge;                     // 点击充值，去往充值地址
      public UIButton script_btn_close;                       // 关闭按钮（叉号
      ///////////////////////////////////////////////////////////////////////////
      /// 页面部件
      public GameObject template_slot_award;                  // 滚动容器

      // 模板缓存
      private GameObject template_grid_award;

      // 参数
      private int need_diamond_num_now;
      // 加载资源
      protected override void OnLoadRes()
      {
        AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
      }
      protected override void OnEventSetup()
      {
        template_grid_award =GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;
        template_slot_award.SetActive(false);
        // The scene template is hidden so that only the pages cloned from it by the container
        // appear.
        script_container_awards.Init(template_slot_award);
        // 注册监听事件
        UIEventListener.Get(script_btn_close.gameObject).onClick = (GameObject go) => { Close(); };
        // Centering callbacks drive the arrow visibility, so this subscription is what keeps the
        // left and right buttons in sync with the visible page.
        script_center_on_child.onCenter += this.OnContainerCenter;
        script_btn_cancel.BtnClick = this.OnCancelClick;
        script_btn_charge.BtnClick = this.OnChargeClick;
      }
      /// <summary>
      /// The default of zero shows "0" in the label. The value is kept so that UpdateInfo can
      /// display it.
      /// </summary>
      public void Open(int need_diamond_num = 0)
      {
        Show = true;
        need_diamond_num_now = need_diamond_num;//在更新界面的时候使用钻石
        UpdateInfo();
      }
      private void UpdateInfo()
      {
        // 更新钻石数
        script_diamond_left.text = need_diamond_num_now.ToString();
        // 更新vip状态
        bool first_charge = UserManager.Instance.DynamicInfo.total_charge_diamond == 0;
        script_first_charge_flag.gameObject.SetActive(first_charge);
        script_vip_details.gameObject.SetActive(!first_charge);
        int vip_level = UserManager.Instance.DynamicInfo.vip_level;
        // 获取最大Vip等级
        int max_vip_level = TableManager.Instance.vip_level_.RecordList.Count-1;
        if (vip_level >= max_vip_level)
        {
          script_vip_full_tips.gameObject.SetActive(true);
          script_max_vip_level.ShowVipLevel(max_vip_level, false);
          script_award_center.gameObject.SetActive(false);
        }
        else
        {
          script_vip_full_tips.gameObject.SetActive(false);
          script_award_center.gameObject.SetActive(true);
          script_start_vip_level.ShowVipLevel(vip_level, false);
          script_next_vip_level.ShowVipLevel(vip_level + 1, false);
          // 重新获取展示信息
          List<GridAward.AwardInfo> award_data = null;
          // A player who has never charged sees the first-charge rewards from a global record.
          // Each entry holds three ints that are passed in order to AwardInfo. Other players see
          // the display list of the next level's gift package.
          if (first_charge)
          {
            award_data = new List<GridAward.AwardInfo>();
            List<GlobalStruct.Rst_int> first_charge_awards = TableManager.Instance.global_.GetRecord("G_FIRST_CHARGE").rst_int;
            for (int i = 0; i < first_charge_awards.Count; ++i)
            {
              award_data.Add(new GridAward.AwardInfo(first_charge_awards[i].value[0], first_charge_awards[i].value[1], first_charge_awards[i].value[2]));
            }
          }
          else
          {
            VipLevelRecord vip_level_record = TableManager.Instance.vip_level_.GetRecord(vip_level+1);
            if (vip_level_record != null)
            {
              award_data = RandomAwardHelper.GetDisplayAwardlist(vip_level_record.gift_package_id, true);
            }
          }
          // 为防止奖励是空的，强制加个空奖励
          if (award_data.Count == 0)
          {
            award_data.Add(new GridAward.AwardInfo(-1, -1, 0));
          }

          // 更新滚动容器内容
          int count = (award_data.Count + DIAMOND_RECHARGE_SHOW_ITEM_COUNT - 1) / DIAMOND_RECHARGE_SHOW_ITEM_COUNT;
          script_container_awards.HideAll();
          for (int i = 0; i < count; ++i)
          {
            // The last page takes only the remainder. With 10 awards, page 2 has 12 >= 10, so it
            // gets 10-8 = 2 items. Earlier pages take 4.
            int force_count = ((i + 1) * DIAMOND_RECHARGE_SHOW_ITEM_COUNT) >= award_data.Count ? (award_data.Count - i * DIAMOND_RECHARGE_SHOW_ITEM_COUNT) : DIAMOND_RECHARGE_SHOW_ITEM_COUNT;
            // Pages are keyed by their index string and reused across refreshes. A new page is
            // created, and given the award grid prefab, only the first time that index is needed.
            SlotDiamondRecharge slot = script_container_awards.GetElement<SlotDiamondRecharge>(i.ToString());
            if (slot == null)
            {
              slot = script_container_awards.NewElement<SlotDiamondRecharge>(i.ToString());
              slot.SetupPrefabGameObject(template_grid_award);
            }
            SlotDiamondRechageData data = new SlotDiamondRechageData();
            // current and total feed OnContainerCenter, which uses them to decide which arrows to
            // show.
            data.current = i ;
            data.data = award_data.GetRange(i * DIAMOND_RECHARGE_SHOW_ITEM_COUNT, force_count);
            data.total = count;
            slot.BindData(data);
          }
        }
        // Reposition and recentering run in both branches, so the layout is refreshed even when
        // the award center is hidden at full level.
        script_container_awards.Reposition(true);
        StartCoroutine(Recenter());
      }

      private const float very_max_strenth = 10000;
      /// <summary>
      /// Raises the spring strength for one frame so that the recenter snaps almost at once instead
      /// of animating. The previous strength is then restored. Resetting it before the yield would
      /// cancel the boost.
      /// </summary>
      private IEnumerator Recenter()
      {
          float old_strength = script_center_on_child.springStrength;
          script_center_on_child.springStrength = very_max_strenth;
          script_center_on_child.Recenter();
          yield return null;
          script_center_on_child.springStrength = old_strength;
      }

      // 滚动容器中部居中对象的回调
      private void OnContainerCenter(GameObject go)
      {
        if (go != null)
        {
          SlotDiamondRecharge slot = go.GetComponent<SlotDiamondRecharge>();
          if (slot != null)
          {
            // The left arrow is shown only when a page exists before this one. The right arrow is
            // shown only when one exists after it. On page 0 of 3, left is hidden and right is
            // shown.
            script_btn_left.gameObject.SetActive(slot.SlotData.current > 0);
            script_btn_right.gameObject.SetActive(slot.SlotData.current < (slot.SlotData.total-1));
          }
        }
      }

      // 取消按钮点击
      private void OnCancelClick(GameObject go)
      {
        Close();
      }
      // 充值
      private void OnChargeClick(GameObject go)
      {
        // The panel closes only when charging is enabled and the recharge function is open for the
        // user. OpenChangePanel is called in every case, so the recharge flow is started even
        // while this panel stays open.
        if (GlobalVars.Instance.OpenCharge && UserManager.Instance.IsFuncOpen(FunctionID.Recharge, true))
        {
          Close();
        }
        UserManager.Instance.OpenChangePanel();
      }
      private void OnLeftClick(GameObject go)
      {
      }
      private void OnRightClick(GameObject go)
      {
      }

      private void Close()
      {
        Show = false;
      }
    }
  }
}
