/*
 * Runs the first-charge reward panel, driven by activity 35, whose counter 0 is read as pay_cnt
 * and counter 1 as get_cnt. Open shows the panel, fills the reward grid from the G_FIRST_CHARGE
 * global record, and picks one of three buttons from the counters. Each time the panel becomes
 * visible, ShowWeapon starts cycling the showcase weapons listed in G_FIRST_CHARGE_SHOW_WEAPON and
 * stores the one on display in equip_record_, so a click on the model can publish it. The go, get
 * and already buttons all lead to GetAwardClick, which routes by the same counters. Hiding the
 * panel asks a visible main panel to refresh its first-charge red dot.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using proto;
using table;
using DorneLix.Table;
using DorneLix;
using DorneLix.Locale;

// 首充界面
namespace DorneLix.UI
{
    sealed class FirstExchangeAwardPanel : Panel
    {
        /// <summary>
        /// Pairs one reward cell with its name label, and is Serializable so the array can be
        /// filled in the inspector. Reset hides both until FreshAwardData binds a reward to the
        /// slot.
        /// </summary>
        [Serializable]
        public class AwardShowData
        {
            public GridAward award_;
            public UILabel lb_award;

            public void Reset()
            {
                award_.gameObject.SetActive(false);
                lb_award.gameObject.SetActive(false);
            }
        }

        public UILabel lb_show_weapon_name;
        public UILabel lb_quality;
        public UILabel lb_quality_level;
        public Transform tf_weapon;

        public UILabel lb_weapon_desc;
        public AwardShowData[] tf_grid_award;
        public GameObject obj_go;
        public GameObject obj_btn_get;
        public GameObject obj_btn_already;
        public UILabel lb_button;
        public UILabel lb_need_diamond;
        public GameObject obj_btn_close;
        private EquipItemRecord equip_record_;
        /// <summary>
        /// The number of seconds each showcase weapon stays on screen. It is also the delay spent
        /// on a weapon's turn while another owner holds the avatar.
        /// </summary>
        public float WaitTime = 5f;
      


        protected override void OnEventSetup()
        {
            UIEventListener.Get(tf_weapon.gameObject).onClick += WeaponClick;
            UIEventListener.Get(obj_btn_get).onClick += GetAwardClick;
            UIEventListener.Get(obj_btn_already).onClick += GetAwardClick;
            UIEventListener.Get(obj_go).onClick += GetAwardClick;
            // The close handler is assigned with = rather than +=, so it replaces any earlier
            // handler on that button.
            UIEventListener.Get(obj_btn_close).onClick = delegate (GameObject go) {
                Show = false;
            };
        }

        protected override void OnVisible()
        {
            // A new ShowWeapon loop is started every time the panel becomes visible.
            StartCoroutine(ShowWeapon());
        }

        public void Open()
        {
            Show = true;
            FreshAwardData();
        }

        private void GetAwardClick(GameObject go)
        {
            // Routes by the counters. Examples: [0, x] opens the charge panel, [1, 0] sends
            // command 0 with the single parameter 0 to the activity's record id, and [1, 1] shows
            // the notice. A missing activity ignores the click.
            ActivityAdapter act_data = ActivityManager.Instance.GetActivity(35);
            if (act_data == null) return;
            List<int> cnt_list = act_data.Info.counters;
            int pay_cnt = cnt_list[0];
            int get_cnt = cnt_list[1];
            if (pay_cnt == 0)
            {
                if (GlobalVars.Instance.OpenCharge && UserManager.Instance.IsFuncOpen(FunctionID.CHARGE, true))
                {
                    // The weapon model is hidden only when charging is both enabled and open.
                    // FreshAwardData turns it back on.
                    tf_weapon.gameObject.SetActive(false);
                }
                UserManager.Instance.OpenChangePanel();
            }
            else if (get_cnt == 0)
            {
                proto.ActivityCommand command = new proto.ActivityCommand();
                command.cmd_id = 0;
                command.cmd_params.Add(0);
                ActivityManager.Instance.Send_MSG_CS_ActivityCommand(act_data.Record.id, command);
            }
            else
            {
                UIManager.Instance.Notice("已领取");
            }
        }

        private void WeaponClick(GameObject go)
        {
            if (go != null)
            {
                // Nothing is published until ShowWeapon has displayed a weapon and set
                // equip_record_. For example, id 1001 builds the message 2:2,1001,-1,-1.
                if (null == equip_record_)  return; 
                String message = "2:2," + equip_record_.id + ",-1,-1";
                HyperlinkSystem.Instance.Publish(message);
            }
        }

        public void FreshData()
        {
            FreshAwardData();
        }

        private void FreshAwardData()
        {
            tf_weapon.gameObject.SetActive(true);
            // Each rst_int entry fills the next slot, and its first three values go to AwardInfo
            // as type, id and count. Slots beyond the list stay hidden after Reset; for example, 4
            // slots with 3 entries leave slot 3 empty.
            List<GlobalStruct.Rst_int> global_award_rst_int = TableManager.Instance.global_.GetRecord("G_FIRST_CHARGE").rst_int;
            int global_index = 0;
            for (int i = 0; i < tf_grid_award.Length; i++)
            {
                tf_grid_award[i].Reset();
                if (global_index >= global_award_rst_int.Count) continue;
                List<int> values = global_award_rst_int[global_index].value;
                if (values.Count < 3) continue;
                tf_grid_award[i].award_.gameObject.SetActive(true);
                GridAward.AwardInfo aw = new GridAward.AwardInfo(values[0], values[1], values[2]);
                tf_grid_award[i].award_.BindData(aw);
                tf_grid_award[i].award_.SetDetailClick();
                tf_grid_award[i].award_.SetAwardName(tf_grid_award[i].lb_award);
                global_index++;
            }

            //界面内容展示
            ActivityAdapter act_data = ActivityManager.Instance.GetActivity(35);
            if (act_data == null) return;
            List<int> cnt_list = act_data.Info.counters;
            int pay_cnt = cnt_list[0];
            int get_cnt = cnt_list[1];

            //首先计算 是否存在首充的标记
            obj_go.SetActive(pay_cnt == 0);
            obj_btn_already.SetActive(pay_cnt > 0 && get_cnt > 0);
            obj_btn_get.SetActive(pay_cnt > 0 && get_cnt == 0);
        }

        IEnumerator ShowWeapon()
        {
            // Weapon ids that have no equip record are dropped, and an empty result skips the
            // display loop entirely.
            List<int> weapon_list = TableManager.Instance.global_.GetRecord("G_FIRST_CHARGE_SHOW_WEAPON").r_int;
            List<EquipItemRecord> record_list = new List<EquipItemRecord>();
            for (int i = 0; i < weapon_list.Count; i++)
            {
                EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(weapon_list[i]);
                if (record != null)
                {
                    record_list.Add(record);
                }
            }
            List<AvatarModel> weaponAvatars = new List<AvatarModel>();
            if (record_list.Count > 0)
            {
                // The loop has no exit condition: after the last weapon it starts again at the
                // first, for as long as the coroutine keeps running.
                while (true)
                {
                    for (int i = 0; i < record_list.Count; i++)
                    {
                        // While another owner holds an avatar for PanelObj, this weapon's turn is
                        // spent waiting and the loop moves on to the next weapon.
                        if (UIManager.Instance.Avatar.GetAvatarByOtherOwner(PanelObj) != null)
                        {
                            yield return new WaitForSeconds(WaitTime);
                            continue;
                        }
                        // The previous weapon's models are removed before the next ones are made.
                        // weapon_ui_transform is read at the same index as weapons, so it needs at
                        // least as many entries.
                        UIManager.Instance.Avatar.RemoveByOwner(PanelObj);
                        EquipItemRecord equip_item_record = record_list[i];
                        for (int j = 0; j < equip_item_record.weapons.Count; j++)
                        {
                            string prefab = equip_item_record.weapons[j].prefab;
                            EquipItemStruct.Weapon_ui_transform wut = equip_item_record.weapon_ui_transform[j];
                            // Each model is created and awaited in turn under tf_weapon, using its
                            // entry's position and rotation and the record's single shared scale.
                            yield return StartCoroutine(AvatarModel.CreateWeaponWait(tf_weapon,PanelObj, prefab, new Vector3(wut.px, wut.py, wut.pz), new Vector3(wut.rx, wut.ry, wut.rz), equip_item_record.weapon_ui_scale));
                        }

                        //-设置展示名字信息
                        equip_record_ = equip_item_record;
                        lb_show_weapon_name.text = "[i]" + StringTable.getValue(equip_item_record.name) + "[/i]";
                        lb_quality.text = "[i]" + Text.quality_string[equip_item_record.quality] + "[/i]";
                        lb_quality_level.text = "[i]" + equip_item_record.quality_level.ToString() + "[/i]";
                        // Fills the reused weaponAvatars list with this panel's avatars, then
                        // rotates them before the wait.
                        UIManager.Instance.Avatar.GetAvatarsByOwner(PanelObj, weaponAvatars);
                        AvatarModel.RotateWeaponAvatar(weaponAvatars, tf_weapon);
                        yield return new WaitForSeconds(WaitTime);
                    }
                }
            }
        }

        protected override void OnInvisible()
        {
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().FreshFirstChargeRedDot();
            }
        }
    }
}
