/*
 * Shows one reward tier of an achievement module as a list row: the tier's name, its required
 * point total, one award icon per anchor in tf_icon_pos, and a claim or already-claimed button.
 * The owning panel sets point, sub_id_ and obj_slot_template, then calls BindData, which stores
 * the record and runs Refresh. Refresh checks point against the tier's requirement. When the
 * requirement is met, it reads this tier's bit in the module's award_flags to choose CanGet or
 * GetYet.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using DorneLix;
using DorneLix.Util;
using DorneLix.UI;
using proto;
using table;
using DorneLix.Table;
using DorneLix.Locale;


 public class AchievementRewardItem : SlotTypeBase//我的称号奖励列表格子
 {
     public UILabel achievement_name;
     public UILabel num;
     public GameObject get_btn;
     public GameObject already_get_btn;

     [HideInInspector]
     public GameObject obj_slot_template;

     public Transform[] tf_icon_pos;
     public GameObject none_sprite;

     /// <summary>
     /// Index of this tier within its module: it selects the award_flags bit to test and is sent
     /// back with the claim request.
     /// </summary>
     [HideInInspector]
     public int sub_id_;
      [HideInInspector]
     public int point;

      private List<GridAwardSquare> awardItemList = new List<GridAwardSquare>();

     [HideInInspector]
      public eGetAchievementRewardType getAwardType = eGetAchievementRewardType.MaxNum;

     public UIEventListener.VoidDelegate GetBtnClick { set { UIEventListener.Get(get_btn).onClick = value; } }

     public AchievementModulesRecord Data { get { return GridData as AchievementModulesRecord; } }

     public override bool BindData(object grid_data)
     {
         GridData = grid_data;
         this.gameObject.SetActive(false);

         if (!Valid) { return false; }
         Refresh();
         return true;
     }

     private void Refresh()
     {
         this.gameObject.SetActive(true);
         none_sprite.gameObject.SetActive(false);


         // Slots are built once, on the first bind, from obj_slot_template and reused afterwards.
         // UIDragScrollView lets a drag on an icon still scroll the list.
         if (awardItemList.Count == 0)
         {
             for (int i = 0; i < this.tf_icon_pos.Length; i++)
             {
                 GameObject obj = UICommon.InstantiatePrefabToHolder(obj_slot_template, this.tf_icon_pos[i]);
                 awardItemList.Add(obj.GetComponent<GridAwardSquare>());

                 if (awardItemList[i].GetComponent<UIDragScrollView>() == null)
                 {
                     awardItemList[i].gameObject.AddComponent<UIDragScrollView>();
                 }
             }
         }

         achievement_name.text =
             StringTable.getValue(Data.name) + Text.achievement_module_get_count;
         num.text = Data.point.ToString(); 
        
         for (int i = 0; i < awardItemList.Count; i++)
         {
             // Slots beyond the award count get type -1 with zero id and count: with three anchors
             // and two awards, slot 2 gets that entry.
             if (i > Data.award.Count - 1)
             {
                 awardItemList[i].BindData(new GridAward.AwardInfo(-1, 0, 0));
             }
             else
             {
                 awardItemList[i].BindData(
                     new GridAward.AwardInfo(
                         Data.award[i].type
                         , Data.award[i].id
                         , Data.award[i].cnt));
                 awardItemList[i].SetDetailClick();
             }
         }

         getAwardType = eGetAchievementRewardType.MaxNum;
         if (this.point >= Data.point)
         {
             List<proto.AchieveAwardInfo> achieve_awards = AchievementManager.Instance.achieveInfo.achieve_awards;
             for (int i = 0; i < achieve_awards.Count; i++)
             {
                 if (achieve_awards[i].id == Data.id)
                 {
                     // The flags are turned into bytes in platform byte order and read as a bit
                     // set; a cleared bit at sub_id_ means not yet claimed.
                     byte[] data = BitConverter.GetBytes(achieve_awards[i].award_flags);
                     BitFlagSetProxy temp = new BitFlagSetProxy(data);
                     getAwardType = !temp.GetFlagByIndex((UInt32)this.sub_id_) ? eGetAchievementRewardType.CanGet : eGetAchievementRewardType.GetYet;
                 }
             }
         }
         else
         {
             getAwardType = eGetAchievementRewardType.CanNotGet;
         }

         already_get_btn.SetActive(getAwardType == eGetAchievementRewardType.GetYet);
         get_btn.SetActive(getAwardType == eGetAchievementRewardType.CanGet);

     }

     private void OnIconClick(GameObject go)
     {
         GridAward.AwardInfo info = go.GetComponent<GridAward>().AwardData;
         UICommon.AwardClickDetail(info.type, info.id);
     }
    }
