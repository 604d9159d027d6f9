namespace DorneLix.Atlas
{
    /// <summary>
    /// Sprite names of the UI atlases, in arrays indexed by quality, element, race, occupation,
    /// digit, state and so on. The atlases are not in the repo: every name is a blank placeholder,
    /// and each array is sized for the indices the game uses (quality 0-4 as in
    /// UICommon.QualityColor, the four elements, five races, six occupations, digits 0-9, six equip types, ...).
    /// The quality rings are named by their colour word, which UICommon.GetItemColorIndex reads
    /// back and an award square takes for an item it can show.
    /// </summary>
    public static class Sprite
    {
        private static string[] Blank(int count)
        {
            string[] names = new string[count];
            for (int i = 0; i < count; i++)
                names[i] = string.Empty;
            return names;
        }

        public static readonly string icon_bg_no = string.Empty;

        public static readonly string[] quality_to_color_string = { "ring_white", "ring_green", "ring_blue", "ring_purple", "ring_orange" };
        public static readonly string[] quality_color_light_bg = Blank(5);
        public static readonly string[] magic_mark = Blank(5);
        public static readonly string[] order_star = Blank(5);
        public static readonly string[] skill_icon_ring = Blank(5);

        public static readonly string[] elemet_type_icon = Blank(4);
        public static readonly string[] elemet_type_word = Blank(4);
        public static readonly string[] element_icons = Blank(4);
        public static readonly string[] bar_element_icons = Blank(4);

        public static readonly string[] race_icon = Blank(5);
        public static readonly string[] hero_occupation_icon = Blank(6);
        public static readonly string[] equip_types = Blank(6);
        public static readonly string[] attach_type = Blank(5);
        public static readonly string[] chat_title_bgs = Blank(5);
        public static readonly string[] select_zone_status = Blank(5);

        public static readonly string[] user_vip_level = Blank(10);
        public static readonly string[] art_number = Blank(10);
        public static readonly string[] rank_first_three = Blank(3);

        public static readonly string[] holy_name = Blank(5);
        public static readonly string[] hero_talent_bg = Blank(4);
        public static readonly string[] hero_icon_ring = Blank(5);
        public static readonly string[] exchang_gold_name = Blank(4);
        public static readonly string[] goblin_icon_money = Blank(3);
        public static readonly string[] books_open = Blank(5);
        public static readonly string[] books_close = Blank(5);
        public static readonly string[] colosseum_color_box = Blank(5);
        public static readonly string[] guild_signs = Blank(8);
        public static readonly string[] prestige_force_level_icon = Blank(5);
        public static readonly string[] recharge_flag = Blank(3);

        public static readonly string[] barrel_sp_name = Blank(2);
        public static readonly string[] desc_baoshi = Blank(2);
        public static readonly string[] desert_island_bg = Blank(2);
        public static readonly string[] fate_bg = Blank(2);
        public static readonly string[] first_charge_change = Blank(2);
        public static readonly string[] line_up_list_slot_bg = Blank(2);
        public static readonly string[] login_input_state = Blank(2);
        public static readonly string[] new_login_input_state = Blank(2);
        public static readonly string[] sex = Blank(2);
        public static readonly string[] stage_stars = Blank(2);
        public static readonly string[] team_choose_hero_slot_bg = Blank(2);
    }
}
