using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// UI colours: single colours, hex codes (as NGUI writes them, no '#'), and arrays indexed by
    /// quality (0-4, the order and hues of UICommon.QualityColor), chat type, bar colour, card
    /// style and so on. The shipped values are not in the repo: each colour is the plain one its
    /// name says, outlines are black.
    /// </summary>
    public static class ColorConst
    {
        private static Color C(int r, int g, int b)
        {
            return new Color(r / 255f, g / 255f, b / 255f, 1f);
        }

        private static Color[] Repeat(Color c, int count)
        {
            Color[] colors = new Color[count];
            for (int i = 0; i < count; i++)
                colors[i] = c;
            return colors;
        }

        private static string[] Repeat(string hex, int count)
        {
            string[] codes = new string[count];
            for (int i = 0; i < count; i++)
                codes[i] = hex;
            return codes;
        }

        public static readonly Color label_red = Color.red;
        public static readonly Color train_red_color = Color.red;
        public static readonly Color yellow_color = Color.yellow;
        public static readonly Color gray_color = Color.gray;
        public static readonly Color brown_default_color = C(117, 76, 36);
        public static readonly string grey_color = "808080";

        // By quality: white, green, blue, purple, orange.
        private static readonly Color[] quality_colors = { C(255, 255, 255), C(25, 235, 88), C(2, 231, 252), C(228, 69, 249), C(252, 162, 2) };
        public static readonly Color[] font_color = quality_colors;
        public static readonly Color[] font_outline_color = Repeat(Color.black, 5);
        public static readonly Color[] new_light_color = quality_colors;
        public static readonly Color[] new_kuang_color = quality_colors;
        public static readonly Color[] new_bg_color = quality_colors;
        public static readonly string[] new_font_color = { "ffffff", "19eb58", "02e7fc", "e445f9", "fca202" };
        public static readonly string[] new_font_outine_color = Repeat("000000", 5);
        public static readonly string[] guildWarsBgColor = { "ffffff", "19eb58", "02e7fc", "e445f9", "fca202" };

        // By prestige level, as many as Atlas.Sprite.prestige_force_level_icon.
        public static readonly Color[] prestige_force_level_color = quality_colors;
        public static readonly Color[] prestige_force_ontline_color = Repeat(Color.black, 5);

        // By proto.ChatType (world, private, system, union, team).
        public static readonly string[] chat_type_default_colors = Repeat("ffffff", 5);
        public static readonly Color[] chat_type_title_effect_colors = Repeat(Color.black, 5);

        // By StatusBarPanel.BarColor: Blue, Yellow, Red, Green, None.
        public static readonly Color[] status_bar_color = { Color.blue, Color.yellow, Color.red, Color.green, Color.clear };

        // By ActivityCostPage's type 0-3.
        public static readonly Color[] activity_cost_detail_color = Repeat(Color.white, 4);
        public static readonly Color[] activity_cost_detail_effect_color = Repeat(Color.black, 4);
        public static readonly Color[] activity_cost_time_color = Repeat(Color.black, 4);

        // By month card style 0-2.
        public static readonly Color[] month_card_type_color = Repeat(Color.white, 3);

        // By PlayerOutline (black, ethereal).
        public static readonly string[] loadingOutlineColor = { "000000", "ffffff" };
    }
}
