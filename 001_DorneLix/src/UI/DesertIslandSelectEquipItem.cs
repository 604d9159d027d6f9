/*
 * One row of an infinite scroll list used to pick equipment for a lineup slot in the desert island
 * mode. The owning panel sets CurEquip and Adjust before each bind, and BindData fills the name,
 * strengthen and refine labels from the bound adapter. It shows the unload button instead of
 * choose when the row's adapter is the one currently in use. It also shows a tip when the same
 * item, matched by bag grid index, is already worn by anyone in the lineup. Clicking the icon
 * opens that item's detail panel.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 选择更换装备的空岛条目类
    /// </summary>
    public class DesertIslandSelectEquipItem : SlotTypeBase
    {
        /// <summary>
        /// 格子实例
        /// </summary>
        public GridItemEquip grid_equip;

        /// <summary>
        /// 格子挂台
        /// </summary>
        public Transform equip_pos;

        /// <summary>
        /// 名字
        /// </summary>
        public UILabel lb_equip_name;

        /// <summary>
        /// 强化
        /// </summary>
        public UILabel lb_qianghua;

        /// <summary>
        /// 精炼
        /// </summary>
        public UILabel lb_jinglian;

        /// <summary>
        /// 选择按钮
        /// </summary>
        public GameObject btn_choose;

        /// <summary>
        /// 卸下按钮
        /// </summary>
        public GameObject btn_unload;

        /// <summary>
        /// 背景
        /// </summary>
        public UIWidget widget;

        /// <summary>
        /// 装备已装备到阵容中
        /// </summary>
        public UILabel lb_desc_tips;

        /// <summary>
        /// 当前客户端使用的装备
        /// </summary>
        public EquipItemAdapter CurEquip
        {
            get;
            set;
        }

        public LineUpAdjust Adjust { get; set; }

        public EquipItemAdapter EquipAdapter
        {
            // Null when GridData is not an EquipItemAdapter. BindData reads it without a check, so
            // rows must be bound with adapters.
            get { return GridData as EquipItemAdapter ; }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return widget;
            }
        }

        public UIEventListener.VoidDelegate GetClick
        {
            set
            {
                // Both setters replace the button's click handler instead of adding to it, so
                // binding again does not stack calls.
                UIEventListener.Get(btn_choose).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate unLoadClick
        {
            set
            {
                UIEventListener.Get(btn_unload).onClick = value;
            }
        }

        /// <summary>
        /// A single flag switches between the two buttons, so exactly one of them is active after
        /// it is set.
        /// </summary>
        public bool ChooseOrUnload
        {
            set
            {
                btn_choose.SetActive(value);
                btn_unload.SetActive(!value);
            }
        }

        /// <summary>
        /// 设置GameObject的prfob
        /// </summary>
        /// <param name="equip_prafeb"></param>
        public void SetupPrefabGameObject(GameObject equip_prafeb)
        {
            // The equipment cell is created at 0.6 scale under equip_pos. This must happen before
            // the first BindData, which binds into grid_equip.
            grid_equip = UICommon.InstantiatePrefabGameObjectComponent<GridItemEquip>(equip_prafeb, equip_pos, 0.6f);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public override bool BindData(object data)
        {
            GridData = data;

            lb_equip_name.text = EquipAdapter.Name;
            lb_qianghua.text = EquipAdapter.Info.solid_level.ToString();
            // The refine level is shown only for items of quality 2 or more, although its text is
            // always updated.
            lb_jinglian.gameObject.SetActive(EquipAdapter.Record.quality >= 2);
            lb_jinglian.text = EquipAdapter.Info.refine_level.ToString();
            // The two adapters are compared with !=. Only the row whose adapter is the current
            // equipment gets the unload button.
            ChooseOrUnload = CurEquip != EquipAdapter;

            lb_desc_tips.gameObject.SetActive(isEquipOnLineUp());
            
            grid_equip.BindData(data);
            grid_equip.DisplayElementFlag = true;
            grid_equip.DisplayLevel = false;
            grid_equip.IconClick = ShowEquipDedail;

            return true;
        }

        /// <summary>
        /// 显示装备详情
        /// </summary>
        private void ShowEquipDedail(GameObject go)
        {
            // The detail panel is opened by the equipment's table record id, so it shows the item
            // type rather than this particular item.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDetailPanel>((p) =>
            {
                ((EquipDetailPanel)p).Open((uint)EquipAdapter.Record.id, EquipDetailPanelOpenType.Drop);
            },false));
        }

        /// <summary>
        /// 判断该装备是否已装备在阵容上
        /// </summary>
        /// <returns></returns>
        private bool isEquipOnLineUp()
        {
            // Adjust must be set before BindData runs. Empty or invalid equipment slots are
            // skipped, and the first lineup position holding the same grid_index ends the search.
            List<LineUpPos> e = Adjust.GetProxy().ListUpHeroList();
            for (int i = 0; i < e.Count; ++i)
            {
                for (int j = 0; j < e[i].Equips.Count; ++j)
                {
                    if (e[i].Equips[j] == null || !e[i].Equips[j].Valid)
                    {
                        continue;
                    }

                    if (EquipAdapter.Info.grid_index == e[i].Equips[j].Info.grid_index)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
