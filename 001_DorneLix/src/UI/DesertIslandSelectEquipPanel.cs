/*
 * Popup listing the player's equipment that fits one equipment slot of one lineup hero in the
 * desert island mode, inside an infinite scroll view. Open records the hero position, the slot,
 * the currently worn adapter, the adjustment object and a result callback, then builds the
 * filtered list. The scroll view creates rows through InfiniteElementNewCallbackTransportEquip
 * and, before each bind, gets the current adapter and adjustment through BindDataStart. Rows are
 * sorted by SlotEquipName strings. Choosing or unloading a row passes the same hero and slot
 * indices with that row's adapter to the callback, then closes the panel.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 空岛选择装备的界面类
    /// </summary>
    public class DesertIslandSelectEquipPanel : Panel
    {
        /// <summary>
        /// 选择回调的委托
        /// </summary>
        public delegate void SelectCallBack(int hero_pos_index, int equip_pos_index, EquipItemAdapter adapter);

        /// <summary>
        /// 装备滑动区域
        /// </summary>
        public ContainerScrollView equip_scroll_view;

        /// <summary>
        /// 关闭按钮
        /// </summary>
        public GameObject btn_close;

        /// <summary>
        /// 滑动容器里的flag
        /// </summary>
        public Transform tf_flag;

        /// <summary>
        /// 装备element模板
        /// </summary>
        public GameObject obj_select_equip;

        /// <summary>
        /// gameobject的prefab
        /// </summary>
        private GameObject slot_equip_grid_obj;

        /// <summary>
        /// 当前英雄装备site
        /// </summary>
        private int equip_pos_index = 0;

        /// <summary>
        /// 当前英雄index
        /// </summary>
        private int hero_pos_index = 0;
        
        /// <summary>
        /// 客户端使用的装备
        /// </summary>
        private EquipItemAdapter adapter_ ;

        /// <summary>
        /// 获取选择的装备信息
        /// </summary>
        private SelectCallBack select_callback_;

        /// <summary>
        /// 编队调整类
        /// </summary>
        private LineUpAdjust now_adjust ;
        
        /// <summary>
        /// 加载需要的资源
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);

            // The close handler is set here and set again in OnEventSetup. Both use =, so only one
            // copy stays attached.
            UIEventListener.Get(btn_close).onClick = delegate(GameObject go) { Show = false; };
        }

        /// <summary>
        /// 设置装备滑动列表
        /// </summary>
        protected override void OnEventSetup()
        {
            equip_scroll_view.SetCanScrollFlag(tf_flag);
            slot_equip_grid_obj = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;

            // The row template and the new-row and bind-start callbacks are set before
            // SetInfiniteMode, so every row the view creates gets the loaded prefab and the click
            // handlers.
            equip_scroll_view.Init(obj_select_equip, 1f, 0f, 0f);
            
            equip_scroll_view.SetCanScrollFlag(tf_flag);

            equip_scroll_view.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackTransportEquip;
            equip_scroll_view.InfiniteElemenetSortFunc = SortTransportEquip;
            equip_scroll_view.bindDataStartCallback = BindDataStart;
            
            equip_scroll_view.SetInfiniteMode();
            UIEventListener.Get(btn_close).onClick = delegate(GameObject a) { Show = false; };
        }

        /// <summary>
        /// Element控制器回调函数
        /// </summary>
        /// <param name="element"></param>
        public void InfiniteElementNewCallbackTransportEquip(ContainerElementTypeBase element)
        {
            DesertIslandSelectEquipItem element_bind_ = element as DesertIslandSelectEquipItem;
            element_bind_.SetupPrefabGameObject(slot_equip_grid_obj);
            element_bind_.GetClick = EquipItemClick;
            element_bind_.unLoadClick = EquipItemClick;
            // Rows may be reused across opens, so the current adapter and adjustment are also
            // written again in BindDataStart before every bind.
            element_bind_.CurEquip = adapter_;
            element_bind_.Adjust = now_adjust;
        }

        /// <summary>
        /// 开始绑定数据
        /// </summary>
        /// <param name="element"></param>
        public void BindDataStart(ContainerElementTypeBase element)
        {
            DesertIslandSelectEquipItem element_bind_ = element as DesertIslandSelectEquipItem;
            element_bind_.CurEquip = adapter_;
            element_bind_.Adjust = now_adjust;
        }

        /// <summary>
        /// 可传进去装备排序规则
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        private int SortTransportEquip(object left, object right)
        {
            EquipItemAdapter left_adapter = left as EquipItemAdapter;
            EquipItemAdapter right_adapter = right as EquipItemAdapter;

            string left_name = SlotEquipName(left_adapter);
            string right_name = SlotEquipName(right_adapter);

            // Both keys have the same width, so comparing the strings orders rows by priority
            // value. For example, priority 42 gives slot0000000042, which comes before
            // slot0000000130.
            return left_name.CompareTo(right_name);
        }

        /// <summary>
        /// 开启界面
        /// </summary>
        /// <param name="hero_pos_index"></param>
        /// <param name="equip_pos_index"></param>
        /// <param name="adapter"></param>
        /// <param name="select_callback"></param>
        /// <param name="adjust"></param>
        public void Open(int hero_pos_index, int equip_pos_index, EquipItemAdapter adapter,
                            SelectCallBack select_callback, LineUpAdjust adjust)
        {
            Show = true;

            // All fields are set before ShowEquip, which reads equip_pos_index, hero_pos_index and
            // now_adjust while filtering.
            this.equip_pos_index = equip_pos_index;
            this.hero_pos_index = hero_pos_index;
            adapter_ = adapter;
            select_callback_ = select_callback;
            now_adjust = adjust;

            ShowEquip();
        }

        /// <summary>
        /// 显示装备列表
        /// </summary>
        private void ShowEquip()
        {
            // The list is rebuilt from all bag equipment on every open, after hiding the previous
            // rows.
            equip_scroll_view.HideAll();
            List<object> equip_list = new List<object>();

            foreach (var equip_info in ItemManager.Instance.Equips.Values)
            {
                BagEquipFilter ft = new BagEquipFilter();
                ft.FilterType = BagEquipFilter.BagEquipFilterType.All;
                // Items that are invalid, flagged as removed, rejected by the All filter, or of a
                // different type than the slot are dropped.
                if (!equip_info.Valid || equip_info.Info.remove_flag)
                {
                    continue;
                }
                if (ft.IsFilterOut(equip_info))
                {
                    continue;
                }

                if (equip_info.Record.type != equip_pos_index)
                {
                    continue;
                }

                // Weapons with an occupation other than -1 are kept only if they match the hero's
                // occupation. When no hero sits at that position, or the hero has no table record,
                // the weapon is kept.
                if (equip_info.Record.type == (int)proto.ElementType.ELEMENT_TYPE_WEAPON
                    && equip_info.Record.occupation != -1)
                {
                    List<LineUpPos> hero_list = now_adjust.GetProxy().ListUpHeroList();
                    UserHero hero_info = hero_list[hero_pos_index].Hero;
                    if (hero_info != null)
                    {
                        table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(hero_info.RawInfo.id);
                        if (hero_record != null && hero_record.occupation != equip_info.Record.occupation)
                        {
                            continue;
                        }
                    }
                }

                equip_list.Add(equip_info);
            }

            equip_scroll_view.SetDataList(equip_list);
        }

        /// <summary>
        /// 装备选择事件
        /// </summary>
        /// <param name="go"></param>
        private void EquipItemClick(GameObject go)
        {
            DesertIslandSelectEquipItem item = go.GetComponentInParent<DesertIslandSelectEquipItem>();

            if (item == null)
            {
                return;
            }

            if (select_callback_ != null)
            {
                // Choose and unload share this handler, so the callback cannot tell the two apart.
                // It is the receiver that compares the returned adapter with its own.
                select_callback_(hero_pos_index, equip_pos_index, item.EquipAdapter);
            }

            Show = false;
        }

        /// <summary>
        /// 计算排序用的名字
        /// </summary>
        /// <param name="adapter"></param>
        /// <returns></returns>
        public string SlotEquipName(EquipItemAdapter adapter)
        {
            // The current equipment's key uses CustomPriorityFactor and every other item uses its
            // DefaultPriority. Each key is padded to ten digits so string order follows number
            // order.
            return string.Format("slot{0:D10}",
                            (adapter_ == adapter) ? 0 + EquipItemAdapter.CustomPriorityFactor : 0 + adapter.DefaultPriority);
        }
    }
}
