using System.Collections.Generic;
using table;

namespace DorneLix.UI
{
    /// <summary>
    /// Turns a random package (random_package_award table) into award cells for display.
    /// </summary>
    public static class RandomAwardHelper
    {
        /// <summary>
        /// One AwardInfo per item of the package, in table order. showNum false gives count 0, for
        /// views that show only what may drop. An unknown package id gives an empty list.
        /// </summary>
        public static List<GridAward.AwardInfo> GetDisplayAwardlist(int packageId, bool showNum = true)
        {
            List<GridAward.AwardInfo> list = new List<GridAward.AwardInfo>();
            RandomPackageAwardRecord record = TableManager.Instance.random_package_award_.GetRecord(packageId);
            if (record == null)
            {
                return list;
            }
            for (int i = 0; i < record.item_award.Count; i++)
            {
                RandomPackageAwardStruct.Item_award item = record.item_award[i];
                list.Add(new GridAward.AwardInfo(item.type, item.id, showNum ? item.num : 0));
            }
            return list;
        }
    }
}
