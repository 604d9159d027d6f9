/*
 * Helpers that derive a talent's quality, a "+level" suffix and colours from hero talent records
 * and apply them to a UILabel. Quality looks a record up by a key built from id and level and
 * reports zeros when none exists. The colour methods start from black with no outline and log any
 * lookup exception instead of throwing; the level-aware overload greys talents the given level has
 * not reached.
 */
using System;
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.TableMetaInfo;

namespace DorneLix
{
    /// <summary>
    /// AUTO Extender For HeroTalentNewRecord
    /// </summary>
    public static class HeroTalentNewRecordExt
    {
        public static void Quality(int id, int level, out int quality, out int qualityLevel)
        {
            int key = HeroTalentNewMeta.get_map_key(id, level);
            var item = TableManager.Instance.hero_talent_new_.GetRecord(key);
            if (item != null)
            {
                quality = item.quality;
                qualityLevel = item.quality_level;
            }
            else
            {
                quality = qualityLevel = 0;
            }
        }

        public static string QualityText(this table.HeroTalentNewRecord record)
        {
            // The key ends with the quality number, so quality 3 reads D_UI_COMMON_QUALITIES_3;
            // with quality_level 2 the result is "<text>+2: ".
            string s = StringTable.getUiValue("D_UI_COMMON_QUALITIES_" + record.quality);
            if (record.quality_level <= 0)
            {
                return string.Format("{0}: ", s);
            }
            else
            {
                return string.Format("{0}+{1}: ", s, record.quality_level);
            }
        }

        public static void QualityColor(this table.HeroTalentNewRecord record, out string color, out string outline)
        {
            color = "000000";
            outline = null;
            try
            {
                // An out-of-range quality throws and the defaults stay; if only the outline array
                // is too short, color is already set and outline stays null.
                color = ColorConst.new_font_color[record.quality];
                outline = ColorConst.new_font_outine_color[record.quality];
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        public static void QualityColor(this table.HeroTalentNewRecord record, int talentLevel, out string color, out string outline)
        {
            color = "000000";
            outline = null;
            try
            {
                // A record with talent_level 5 against talentLevel 4 goes grey and gets no outline
                // colour; at 5 or more it uses its quality colours.
                if (record.talent_level <= talentLevel)
                {
                    QualityColor(record, out color, out outline);
                }
                else
                {
                    color = ColorConst.grey_color;
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        public static string HeroName(this table.HeroTalentNewRecord record, string name)
        {
            if (record.quality_level <= 0)
                return string.Format("{0}", name);
            else
                return string.Format("{0}+{1}", name, record.quality_level);
        }

        public static void SetHeroName(this table.HeroTalentNewRecord record, string name, UILabel label)
        {
            label.text = record.HeroName(name);
            string color;
            string outline;
            record.QualityColor(out color, out outline);
            label.color = ColorExt.FromHex(color);
            // The outline style is set here so the effect colour below is drawn as an outline.
            label.effectStyle = UILabel.Effect.Outline;
            label.effectColor = ColorExt.FromHex(outline);
        }
    }
}
