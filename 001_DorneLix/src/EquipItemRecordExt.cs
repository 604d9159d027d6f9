/*
 * Extension methods on equipment records that turn the record's quality into display data: text
 * and outline colours applied to a UILabel, and a localized quality name. Each method reads a
 * quality-indexed array and falls back to entry 0 when the quality is past its end.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;

/// <summary>
/// AUTO Extender For EquipItemRecord
/// </summary>
namespace DorneLix
{
	public static class EquipItemRecordExt
	{
        public static void SetEquipNameColor(this table.EquipItemRecord record, UILabel label)
        {
			string font_color = string.Empty;

			// For example, with five colours, quality 7 takes entry 0; the outline colour below is
			// chosen the same way from its own array.
			if (record.quality < DorneLix.ColorConst.new_font_color.Length)
				font_color = DorneLix.ColorConst.new_font_color[record.quality];
			else
				font_color = DorneLix.ColorConst.new_font_color[0];

			string font_outine_color = string.Empty;

			if (record.quality  <  DorneLix.ColorConst.new_font_outine_color.Length)
				font_outine_color = DorneLix.ColorConst.new_font_outine_color[record.quality];
			else
				font_outine_color = DorneLix.ColorConst.new_font_outine_color[0];

			label.color        = UnityEngine.ColorExt.FromHex(font_color);
			label.effectColor  = UnityEngine.ColorExt.FromHex(font_outine_color);
        }

        public static string QualityName (this table.EquipItemRecord record)
		{
           return record.quality >= DorneLix.Locale.Text.quality_string.Length ? DorneLix.Locale.Text.quality_string[0]: DorneLix.Locale.Text.quality_string[record.quality];
		}

	}
}
