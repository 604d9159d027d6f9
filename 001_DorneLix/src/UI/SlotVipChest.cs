/*
 * Shows one entry of a VIP treasure box and handles the player's claim. CloneAward creates the
 * award icon, Init links the slot to its panel, and BindData fills the icon and records whether
 * the item is a weapon and its class. Clicking the icon stores the slot's cache on the panel and
 * shows a confirm popup. OK registers DressOnMatchHero as the finish callback on ItemManager and
 * sends the claim for the slot's grid id. When the claim came from a stage and the item is a
 * weapon, DressOnMatchHero equips it on the first matching hero in the normal lineup.
 */
using System.Collections.Generic;
using UnityEngine;

using DorneLix;
using DorneLix.Locale;
using DorneLix.UI;

using proto;

namespace DorneLix.UI
{
    public class SlotVipChestData
    {
        public uint index;
        public int type;
        public int id;
        public int item_num;
    }
    class SlotVipChest : MonoBehaviour
    {
        public GameObject obj_get_item;
        public GameObject awardHoder;
        GridAwardSquare award;
        bool is_weapon_or_weaponFrag;
        int occupation_index;
        SlotVipChestData slot_data = null;

     
        VipChestPanel panel_;
        uint _index;
        VipChestPanel.VipChestItemCacheInfo _cache = new VipChestPanel.VipChestItemCacheInfo();
        /// <summary>
        /// The icon is created only once. BindData fills it only if it already exists, so this must
        /// be called before BindData.
        /// </summary>
        public void CloneAward(GameObject go)
        {
            if (award == null)
            {
                award = UICommon.InstantiatePrefabToHolder(go,awardHoder.transform, 1.0f, 0.0f, 0.0f).GetComponent<GridAwardSquare>();
                award.IconClick = OnGetItemClick;
            }
        }
        public void Init(VipChestPanel panel)
        {
            panel_ = panel;
        }
        /// <summary>
        /// panel_ is set only by Init, so Init must run before the icon can be clicked.
        /// </summary>
        void OnGetItemClick(GameObject go)
        {
            panel_.VipChestItemCache = _cache;
            var ok_event = new System.Collections.Generic.List<PopupWindowPanel.BtnSetup>();
            ok_event.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnCancelButtonClick));
            ok_event.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnOkButtonClick));
            if (is_weapon_or_weaponFrag)
            {
                // An occupation index outside the string table, such as the -1 that BindData sets
                // for non-weapons, gives an empty class name.
                UIManager.Instance.PopupWindow(null, string.Format(Table.StringTable.getValue("D_STORE_ITEM02"),
               (occupation_index >= Text.occupation_string.Length || occupation_index < 0 ) ? string.Empty : Text.occupation_string[occupation_index], UICommon.GetAwardName(slot_data.type,slot_data.id)),
               ok_event, true, OnCancelButtonClick);
            }
            else
            {
                UIManager.Instance.PopupWindow(null, string.Format(Text.vip_chest_tips, UICommon.GetAwardName(slot_data.type, slot_data.id)), ok_event, true, OnCancelButtonClick);
            }
        }
        public void DressOnMatchHero()
        {
            // Runs only for a weapon claimed from a stage. The flag is cleared afterwards, so one
            // claim equips at most once.
            if (ItemManager.Instance.isVipChestFromStage && is_weapon_or_weaponFrag) //is from stage
            {
                LineUpAdjust adjust_ = new LineUpAdjust();
                UserLineUpProxy fake_lineup_proxy = new UserLineUpProxy();
                // The proxy is built from the normal lineup and the main hero, so the equip change
                // goes through LineUpAdjust and is synced to the server.
                fake_lineup_proxy.InitLineUp(LineUpManager.Instance.GetLineUpInfoByType(LineUpType.Normal), UserManager.Instance.GetMainHeroID());
                adjust_.Attach(fake_lineup_proxy);
                List<LineUpPos> pos = adjust_.GetProxy().ListUpHeroList();
                for (int i = 0; i < pos.Count; ++ i)
                {
                    var equipindex = LineUpManager.Instance.getOnLineUpEquipIndex(LineUpType.Normal, (uint)i, 0);
                    // Positions whose slot 0 already holds equipment are skipped.
                    if (equipindex > 0)
                    {
                        continue;
                        
                    }
                    else
                    {
                        table.EquipItemRecord iri =  TableManager.Instance.equip_item_.GetRecord(slot_data.id);
                        if (iri == null)
                            continue;
                        if (!pos[i].IsValid())
                            continue;
                        // The first valid hero whose class matches the weapon record's class gets
                        // the owned item. The loop stops after that attempt even if the equip does
                        // not return OK.
                        if (pos[i].Hero.heroRecord.occupation == iri.occupation)
                        {
                            EquipItemAdapter matched = ItemManager.Instance.EquipItemAdapterByID(slot_data.id);
                            if (matched == null)
                                continue;
                            LineUpAdjustRet ret = adjust_.EquipOnOff(i, 0, (int)matched.Info.grid_index);
                            if (ret == LineUpAdjustRet.OK)
                            {
                                adjust_.Sync2Server();
                            }
                            break;
                            
                        }
                    }
                }
                ItemManager.Instance.isVipChestFromStage = false;
            }
        }
        void OnCancelButtonClick(GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }
        void OnOkButtonClick(GameObject go)
        {
            // The callback is registered before the request is sent.
            ItemManager.Instance.VipChestGetPropFinished = DressOnMatchHero;
            MSG_CS_VipTreasureBoxGetItem msg = new MSG_CS_VipTreasureBoxGetItem();
            msg.grid_id = _index;
            
            DorneLix.Network.NetworkManager.Instance.SendMessage(msg, true);
        }

       public bool BindData(object data)
        {
            slot_data = data as SlotVipChestData;
            if ( award != null)
                award.BindData(new GridAward.AwardInfo(slot_data.type, slot_data.id, slot_data.item_num));
            // _index is the grid id that OnOkButtonClick sends with the claim.
            _index = slot_data.index;
            // A weapon names its class in the claim popup and is put on a matching hero when
            // claimed from a stage.
            table.EquipItemRecord equip = slot_data.type == (int)table.AwardType.AWARD_TYPE_EQUIP_ITEM ? TableManager.Instance.equip_item_.GetRecord(slot_data.id) : null;
            is_weapon_or_weaponFrag = equip != null && equip.type == (int)table.EquipItemType.WEAPON;
            occupation_index = equip != null ? equip.occupation : -1;
            gameObject.SetActive(true);
            return true;
        }

    }
}
