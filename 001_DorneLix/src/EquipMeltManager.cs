using System;
using DorneLix.Util;

namespace DorneLix
{
    /// <summary>
    /// The melting pot's element and its next refresh time (from MSG_SC_BuyInfo), and the
    /// player's choices for auto-added extra materials.
    /// </summary>
    class EquipMeltManager
    {
        private static EquipMeltManager s_instance = new EquipMeltManager();
        public static EquipMeltManager Instance
        {
            get { return s_instance; }
        }

        int melt_pot_element_ = 0;
        /// <summary>
        /// Index of the pot's element (into element_type_string and a melt record's base_item).
        /// </summary>
        public int MeltPotElement
        {
            get { return melt_pot_element_; }
        }

        DateTime element_fresh_time_ = DateTime.MinValue;
        public DateTime ElementFreshTime
        {
            get { return element_fresh_time_; }
        }

        // -1: no requirement
        public int RequirElement = -1;
        public int RequirQuality = -1;
        public bool AutoAddExtra = false;

        public void CleanUp()
        {
            melt_pot_element_ = 0;
            element_fresh_time_ = DateTime.MinValue;
            RequirElement = -1;
            RequirQuality = -1;
            AutoAddExtra = false;
        }

        public void UpdatePotElement(int melt_type)
        {
            melt_pot_element_ = melt_type;
        }

        public void UpdateFreshTime(uint next_refresh_time)
        {
            element_fresh_time_ = TimeHelper.ConvertIntDateTime(next_refresh_time);
        }
    }
}
