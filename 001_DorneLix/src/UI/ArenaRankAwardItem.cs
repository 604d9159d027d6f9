/*
 * Fills one row of the rank reward table. Ranks 1 to 3 show alone, while later rows show
 * "frontRank-rank", such as 11 and 20 giving "11-20", in plain white. The first count label holds
 * the arena coins followed by a comma; every other count label holds the diamonds.
 */
using table;
using UnityEngine;

namespace DorneLix.UI
{
    public class ArenaRankAwardItem : MonoBehaviour
    {
        public UILabel rank;
        public UILabel[] awardCount;

        public void BindData(ArenaRankAwardRecord awardRecord, int frontRank)
        {
			var format = Table.StringTable.getUiValue("D_UI_ARENA_RULE_PANEL_11");
            if (awardRecord.rank < 4)
            {
				this.rank.text = string.Format(format, awardRecord.rank);
            }
            else
            {
                this.rank.effectStyle = UILabel.Effect.None;
                this.rank.color = Color.white;
				this.rank.text = string.Format(format, frontRank + "-" + awardRecord.rank);
            }

            for (int i = 0; i < awardCount.Length; i++)
            {
                awardCount[i].text = string.Format(i == 0 ? "*" + awardRecord.arena_coin_award + "," : "*" + awardRecord.diamond_award);
            }
        }
    }//;
}//;
