/*
 * Equipment panel for one lineup position. Open stores the position and lineup index, shows the
 * panel, calls FreshEquipData and writes the hero's name into the title, so the position passed in
 * must hold a hero. The close button hides the panel. The equip-all button first checks that the
 * secondary equip function is open, then sends one MSG_CS_EquipItemOper of type
 * EQUIP_ITEM_TYPE_ALL_INSTRENGTH for the stored lineup index.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Network;
using proto;
using table;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    [UIAttribute("UI/LineupSelectEquipPanel", fixedLayer = (int)UILayer.TopMost)]
    internal sealed class LineupSelectEquipPanel : Panel
    {
        public UILabel lb_hero_name;
        public ContainerScrollView equip_scroll_view;
        public GameObject btn_close;
        public Transform tf_flag;
        public GameObject btn_equip_all_hero;
        
        private int MAX_EQUIP_NUM = 6;

        public LineUpEquipItem[] item = new LineUpEquipItem[6];

        private int line_up_index;

        private int equip_type_index_;

        List<LineUpEquipItem> line_equip_item = new List<LineUpEquipItem>();

        private LineUpPos pos_info_;

        protected override void OnEventSetup()
        {
            equip_scroll_view.SetCanScrollFlag(tf_flag);
            UIEventListener.Get(btn_close).onClick += delegate (GameObject go)
            { Show = false; };
            UIEventListener.Get(btn_equip_all_hero).onClick += OnEquipAllHeroClick;
        }

        //打開装备界面
        public void Open(LineUpPos pos_info, int lineup_index)
        {
            pos_info_ = pos_info;
            line_up_index = lineup_index;
            Show = true;
            FreshEquipData(); 
            lb_hero_name.text = string.Format(Text.lineup_change_equip_hero_name, pos_info.Hero.Name);
        }


        public void FreshEquipData()
        {

        }
#region 按钮点击事件
        private void OnEquipAllHeroClick(GameObject go)
        {
            if (!UserManager.Instance.IsFuncOpen(FunctionID.SECONDARY_EQUIP, true))  //functionID是装备ID，当3级的装备功能未开啟频繁给玩家提示‘所有装备已强化’服务器不处理
            {
                return;
            }
            var msg = new MSG_CS_EquipItemOper();
            msg.type = EquipItemOperType.EQUIP_ITEM_TYPE_ALL_INSTRENGTH;
            // Uses the lineup index given to Open, so Open must run before this button is used;
            // until then the index is 0.
            msg.hero_lineup_pos = line_up_index;
            NetworkManager.Instance.SendMessage(msg);
        }
#endregion


    }
}
