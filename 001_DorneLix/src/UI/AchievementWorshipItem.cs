/*
 * Shows one module of another player's achievements: the received point total over the sum of
 * point values of all achievement records in that module. ShowData recomputes the sum from the
 * tables on every call. The icon ends as that of the module's last tier; the name and bar come
 * from tier 0.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Util;
using proto;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class AchievementWorshipItem : MonoBehaviour
    {
        public UILabel name;
        public UISlider slider;
        public UILabel slider_label;
        public UISprite icon;

        public int achieveNum;
        public int achieveAllNum;

        public void ShowData(int module_id,uint info)
        {
            this.gameObject.SetActive(false);
            achieveNum = 0;
            achieveAllNum = 0;
            List<AchievementRecord> records = TableManager.Instance.achieve_.RecordList;
            for (int i = 0; i < records.Count; i++)
            {
                if (records[i].module_id == module_id)
                {
                    achieveAllNum += records[i].point;
                }
            }
            
            achieveNum = (int)info;

            // count ends at the first missing tier index, so tiers 0..2 leave it at 3; the loop
            // below then stops on the null record there.
            int count = -1;
            while (true)
            {
                count++;
                table.AchievementModulesRecord record = TableManager.Instance.achieve_modules_.GetRecord(TableMetaInfo.AchievementModulesMeta.get_map_key(module_id, count));
                if (record == null)
                {
                    break;
                }
                if (icon != null)
                {
                    icon.spriteName = record.icon;
                    icon.MakePixelPerfect();
                }
            }
            this.gameObject.SetActive(true);
            for (int i = 0; i < count + 1; i++)
            {
                table.AchievementModulesRecord record = TableManager.Instance.achieve_modules_.GetRecord(TableMetaInfo.AchievementModulesMeta.get_map_key(module_id, i));
                if (record == null)
                {
                    break;
                }
                if (i == 0)
                {
                    name.text = StringTable.getValue(record.name);
                    // Both sides are scaled by 0.001 before dividing: 40 received of 120 gives a
                    // third, labelled 40/120.
                    slider.value = (achieveNum * 0.001f) / (achieveAllNum * 0.001f);
                    slider_label.text = achieveNum + "/" + achieveAllNum;
                }
            }
        }
    }
}
