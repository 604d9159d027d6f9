using System.Collections.Generic;
using proto;
using table;

namespace DorneLix.UI
{
    /// <summary>
    /// Sorts the awards of a stage result into what the result views show apart.
    /// </summary>
    public static class StageAwardUtils
    {
        /// <summary>
        /// The coin shown by each coin label, in label order.
        /// </summary>
        private static readonly AwardType[] COIN_TYPES = { AwardType.GOLD, AwardType.DIAMOND };

        /// <summary>
        /// Exp goes to knowledge; gold and diamonds to coin_num[0] and [1], whose labels get the
        /// coin icon; the guild-war scores to coin_num[2] and [3] when the array has room; every
        /// other award is added to awards (items, equips, heroes, other coins).
        /// </summary>
        public static void FormatAward(StageResultData data, ref List<StageResultAward> awards, ref int[] coin_num, ref CoinNumLabel[] coin_labels, ref int knowledge)
        {
            for (int i = 0; i < COIN_TYPES.Length && i < coin_labels.Length; i++)
            {
                if (coin_labels[i] != null && coin_labels[i].sp_coin_icon_ != null)
                {
                    coin_labels[i].sp_coin_icon_.spriteName = UICommon.GetAwardIcon((int)COIN_TYPES[i], 0);
                }
            }
            for (int i = 0; i < data.awards.Count; i++)
            {
                StageResultAward award = data.awards[i];
                if (award.type == (int)AwardType.EXP)
                {
                    knowledge += award.num;
                    continue;
                }
                if (award.type == (int)AwardType.AWARD_TYPE_GUILD_WAR_POINT && coin_num.Length > 2)
                {
                    coin_num[2] += award.num;
                    continue;
                }
                if (award.type == (int)AwardType.AWARD_TYPE_GUILD_WAR_USER_POINT && coin_num.Length > 3)
                {
                    coin_num[3] += award.num;
                    continue;
                }
                int coin = System.Array.IndexOf(COIN_TYPES, (AwardType)award.type);
                if (coin >= 0 && coin < coin_num.Length)
                {
                    coin_num[coin] += award.num;
                    continue;
                }
                awards.Add(award);
            }
        }
    }
}
