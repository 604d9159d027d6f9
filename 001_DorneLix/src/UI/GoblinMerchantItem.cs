/*
 * Shows one goblin shop slot and handles buying and inspecting it. CloneAward must run first,
 * because it creates the award icon and hooks the buy button; RefreshGoodsItem then binds a server
 * item to the slot. RefreshGoodsItem copies the server ids, looks up the goblin store record by id
 * and sub_id, and uses it to set price, currency icon, item type and award. For hero entries it
 * also adds a status line. The buy handler checks the balance of the record's currency against the
 * shown price before it sends the purchase with the stored ids.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using proto;
using DorneLix.Network;
using DorneLix.Util;
using System.Collections.Generic;
using DorneLix.Locale;

namespace DorneLix.UI 
{
public class GoblinMerchantItem : MonoBehaviour
{
    public UILabel goods_name;
    public UILabel hero_soul_detail ;
    public Transform awardHoder;
    public UILabel moneyNum;
    public UISprite moneyIcon;
    public GameObject buyBtn;
    public GameObject soldOut;

    //服务端用
    public int id;  //个性化商店表
    public int sub_id;
    public int grid_id;

    /// <summary>
    /// Currency code copied from record.money_type; OnBuyButtonOnClick only acts on 0, 1 and 4, so
    /// with any other value the buy button does nothing.
    /// </summary>
    public int consume_type;
    /// <summary>
    /// Award type and item id from the record; OnShowPropDetail picks the detail panel from type.
    /// </summary>
    public int type;
    public int store_item_id;

    GridAwardSquare grid_award;
    public void CloneAward(GameObject go)
    {
        if(grid_award==null)
        {
            // The null guard makes this a one-time setup, so repeated calls during the panel's row
            // rebuilding neither stack icons nor subscribe the buy handler twice.
            grid_award = UICommon.InstantiatePrefabToHolder(go, awardHoder, 1, 0, 0).GetComponent<GridAwardSquare>();
            if (grid_award.gameObject.GetComponent<UIDragScrollView>() == null)
            {
                grid_award.gameObject.AddComponent<UIDragScrollView>();
            }
            UIEventListener.Get(buyBtn).onClick += OnBuyButtonOnClick;
        }
    }

    private void OnBuyButtonOnClick(GameObject go)
    {
        // A missing or non-clickable award blocks the purchase with a notice before any currency
        // check.
        if (grid_award == null || !grid_award.award_can_click)
        {
            UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_OTHER005"));
            return;
        }
        // The price is read back from moneyNum.text, which RefreshGoodsItem filled with the
        // record's total_price, so the balance check uses whatever price the label shows.
        if(consume_type==0)
        {
            //币够不够
            if(UserManager.Instance.DynamicInfo.gold < int.Parse(moneyNum.text))
            {
                UserManager.Instance.IsGoldEnough(int.Parse(moneyNum.text), true);
                return;
            }
            GoblinStoreBuyManager.Instance.Send_MSG_CS_GoblinStoreBuy(id, sub_id, grid_id);
        }
        else if(consume_type==1)
        {
            if(UserManager.Instance.DynamicInfo.diamond < int.Parse(moneyNum.text))
            {

                UserManager.Instance.IsDiamondEnough(int.Parse(moneyNum.text), true);
                return;
            }
            GoblinStoreBuyManager.Instance.Send_MSG_CS_GoblinStoreBuy(id, sub_id, grid_id);
        }
        else if(consume_type == 4)// 声望
        {
            if(UserManager.Instance.DynamicInfo.soul_money < int.Parse(moneyNum.text))
            {
                // A prestige shortfall gets a two-button popup instead of the gold and diamond
                // helpers; Cancel closes it.
                List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnCancelButtonClick));
                btns.Add(new PopupWindowPanel.BtnSetup(Text.s_PrestigeMissionGo, OnGoClick));
                UIManager.Instance.PopupWindow(null, StringTable.getValue("D_MERCHANT_TIPS006"), btns);
                return;
            }
            GoblinStoreBuyManager.Instance.Send_MSG_CS_GoblinStoreBuy(id, sub_id, grid_id);
        }
    }

    private void OnCancelButtonClick(GameObject go)
    {
        UIManager.Instance.ClosePopupWindow();
    }

    private void OnGoClick(GameObject go)
    {
    }

    private void OnShowPropDetail(GameObject go)
    {
        if(grid_award.award_can_click == false)
        {
            return;
        }

        // Sold-out slots still answer icon clicks, but only with a notice instead of a detail
        // panel.
        if(soldOut.activeSelf)
        {
            UIManager.Instance.Notice(StringTable.getValue("D_MERCHANT_TIPS005"));
            return;
        }

        if (type == 4)
        {
            // Type 4 opens the item detail panel, type 5 the equipment panel, and types 6 and 7
            // the hero panel; other types do nothing.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>(
           delegate(Panel p) {
               (p as ItemDetailPanel).Open((uint)store_item_id, ItemDetailPanelType.Drop);
           }));
        }
        else if (type == 5)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDetailPanel>(
           delegate(Panel p) {
               (p as EquipDetailPanel).Open((uint)store_item_id, EquipDetailPanelOpenType.Drop);
           }));
        }
        else if(type == 7 || type ==6)      //soultype=7
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>(
            delegate(Panel p) {
                (p as NewHeroDetailPanel).Open(store_item_id, false);
            }));
        }
    }
    public void RefreshGoodsItem(GoblinStoreItemInfo itemInfo)
    {
        id = itemInfo.id;
        sub_id = itemInfo.sub_id;
        grid_id = (int)itemInfo.grid_id;
        // Cleared first so that only the hero branches below can fill it; every other type, and
        // any early return, leaves it empty.
        hero_soul_detail.text = string.Empty;

        if (itemInfo.can_buy)
        {
            buyBtn.gameObject.SetActive(true);
            soldOut.SetActive(false);
        }
        else
        {
            buyBtn.gameObject.SetActive(false);
            soldOut.SetActive(true);
        }
        int key = StoreGoblinMeta.get_map_key(itemInfo.id, itemInfo.sub_id);
        table.StoreGoblinRecord record = TableManager.Instance.store_goblin_.GetRecord(key);
        if (record == null)
        {
            // A missing record returns before price, currency, type and award are set, so those
            // keep the values from the previous binding.
            return;
        }
        moneyNum.text = record.total_price.ToString();
        //换货币icon
        consume_type = record.money_type;
        // Currency codes map to goblin_icon_money entries as 0→0, 1→1 and 4→2; any other code gets
        // an empty sprite name.
        if (record.money_type == 0)
        {
            moneyIcon.spriteName = Atlas.Sprite.goblin_icon_money[0];
        }
        else if (record.money_type == 1)
        {
            moneyIcon.spriteName = Atlas.Sprite.goblin_icon_money[1];
        }
        //加了声望
        else if(record.money_type == 4)
        {
            moneyIcon.spriteName = Atlas.Sprite.goblin_icon_money[2];
        }
        else
        {
            moneyIcon.spriteName = "";
        }
        moneyIcon.MakePixelPerfect();

        type = record.type;
        store_item_id = record.store_item_id;

        grid_award.BindData(new GridAward.AwardInfo(record.type, record.store_item_id, record.store_item_cnt));
        // Icon taps go to OnShowPropDetail, which uses the type and store_item_id stored just
        // above.
        grid_award.IconClick = OnShowPropDetail;
        grid_award.SetAwardName(goods_name, true);

        if (record.type == 7)
        {
            table.HeroRecord cHeroDiction = TableManager.Instance.hero_.GetRecord(record.store_item_id);       //cHD防止表加错导致志哪卡掉
            if (null == cHeroDiction) return;

            bool bIsOnLineUp = LineUpManager.Instance.isHeroOnLineUp(LineUpType.NORMAL, (uint)record.store_item_id);//上阵中
            // Type 7 text in order of priority: a hero on the normal lineup shows the lineup text.
            // Otherwise, only for heroes whose initial star is 4 or more, a non-zero soul count is
            // shown, and an owned hero with no souls gets the get_soul text. An unowned hero with
            // zero souls shows nothing.
            if (bIsOnLineUp)
            {
                hero_soul_detail.text = Text.hero_online;
            }
            else if (cHeroDiction.star_initial >= 4)
            {
                UserHero cUserHero = HeroManager.Instance.GetUserHeroByID(record.store_item_id);
                int HeroSoulCnt = HeroManager.Instance.GetUserHeroSoulCntByID(record.store_item_id);
                if (cUserHero != null)
                {
                    if (HeroSoulCnt != 0)
                    {
                        hero_soul_detail.text = string.Format(Text.has_soul_num, HeroSoulCnt);
                    }
                    else
                    {
                        hero_soul_detail.text = Text.get_soul;
                    }
                }
                else
                {
                    if (HeroSoulCnt != 0)
                    {
                        hero_soul_detail.text = string.Format(Text.has_soul_num, HeroSoulCnt);
                    }
                }
            }
        }
        else if (record.type == 6)
        {
            table.HeroRecord cHeroDiction = TableManager.Instance.hero_.GetRecord(record.store_item_id);
            if (null == cHeroDiction) return;

            bool bIsOnLineUp = LineUpManager.Instance.isHeroOnLineUp(LineUpType.NORMAL, (uint)record.store_item_id); //上阵中
            // Type 6 only shows the lineup text, or get_soul for an owned hero whose initial star
            // is 4 or more.
            if (bIsOnLineUp)
            {
                hero_soul_detail.text = Text.hero_online;
            }
            else if (cHeroDiction.star_initial >= 4)
            {
                UserHero cUserHero = HeroManager.Instance.GetUserHeroByID(record.store_item_id);
                if (cUserHero != null)
                {
                    hero_soul_detail.text = Text.get_soul;
                }
            }
        }
    }
}
}
