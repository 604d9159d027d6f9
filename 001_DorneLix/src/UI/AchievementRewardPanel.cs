/*
 * Lists the reward tiers of one achievement module, one AchievementRewardItem per tier that has
 * awards, and sends a claim request when a row's button is clicked. Open stores the module id and
 * the player's point total, then rebuilds the list through RefreshReward. Rows are reused by tier
 * key across refreshes and renamed from their claim status.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using DorneLix;
using DorneLix.Util;
using DorneLix.UI;
using DorneLix.TableMetaInfo;
using table;
using proto;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    class AchievementRewardPanel : Panel
    {

        public UILabel achievement_name;
        public ContainerScrollView container_scroll_view;
        public GameObject achievement_reward_item;

        private GameObject obj_slot_reward_item_cell;

        public Transform arrow_sprite;

        private int modulesId;
        private int point;
        
        private AchievementRewardItem slot;
        private StringBuilder stringBuilder = new StringBuilder(32);


        /// <summary>
        /// 需要外部加载的资源
        /// </summary>
        protected override void OnLoadRes()
        {
            // OnEventSetup fetches this same path and hands it to every row as its icon template.
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            obj_slot_reward_item_cell = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;

            achievement_reward_item.SetActive(false);

            container_scroll_view.SetCanScrollFlag(this.arrow_sprite);
            container_scroll_view.Init(achievement_reward_item.gameObject);
        }

        private void OnGetRewardClick(GameObject go)
        {
            if (go != null)
            {
                AchievementRewardItem slot_hade = go.transform.GetComponentInParent<AchievementRewardItem>();
                if (slot_hade != null && slot_hade.Valid)
                {
                    // The row above the clicked button supplies the module id and its tier index
                    // for the request.
                    AchievementManager.Instance.Send_MSG_CS_AchieveAward((uint)slot_hade.Data.id, (uint)slot_hade.sub_id_, -1);
                }
            }
        }
        public void Open(int modules_id_, int point_)
        {
            this.Show = true;
            modulesId = modules_id_;
            point = point_;
            RefreshReward();
        }
        public void RefreshReward()
        {
            List<AchievementModulesRecord> list_record = TableManager.Instance.achieve_modules_.RecordList;
            if (list_record == null)
            {
                return;
            }

            int num = -1;
            AchievementModulesRecord record = TableManager.Instance.achieve_modules_.GetRecord(AchievementModulesMeta.get_map_key(modulesId, 0));

            if (record != null)
            {
                achievement_name.text = StringTable.getValue(record.name) + Text.achievement_module_name_add;
            }

            container_scroll_view.HideAll();
            for (int i = 0; i < list_record.Count; i++)
            {
                if (list_record[i].id != modulesId)
                    continue;
                // num counts every record of this module in RecordList order, including those
                // without awards, so it stays the tier index even when rows are skipped.
                num++;
                if (list_record[i].award.Count > 0)
                {
                    // Rows are keyed by tier index, so a refresh rebinds the same row object.
                    slot = container_scroll_view.GetElement<AchievementRewardItem>(num.ToString());
                    if (slot == null)
                    {
                        slot = container_scroll_view.NewElement<AchievementRewardItem>(num.ToString());
                    }
                    // These fields must be set before BindData, because Refresh reads them.
                    slot.point = point;
                    slot.sub_id_ = num;

                    slot.obj_slot_template = obj_slot_reward_item_cell;
                    slot.BindData(list_record[i]);
                    slot.GetBtnClick = OnGetRewardClick;

                    stringBuilder.Remove(0, stringBuilder.Length);
                    // Name is the status enum's underlying value followed by the two-digit tier
                    // index, for example tier 3 ends in 03.
                    slot.name = stringBuilder.Append(slot.getAwardType.GetHashCode()).AppendFormat("{0:D2}", num).ToString();
                }
            }
            container_scroll_view.Reposition(true, true);
            this.Show = true;
        }
    }
}
