/*
 * Fills one row of the preparation manual's rank reward list from a RankAwardRecord: a rank label,
 * then one icon and count per award slot. A row covering a single rank of 3 or better gets gold
 * text with a dark outline; other rows are plain white. Slots past the record's award count are
 * hidden.
 */
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using UnityEngine;
using StringTable = DorneLix.Table.StringTable;

namespace DorneLix.UI
{
    public class GuildWarsPreparationAwardItem : MonoBehaviour
    {
        public UILabel rank;
        public Transform[] awardIcon;
        public UILabel[] awardCount;

        private Color TopThreeColor = new Color(1, 242f / 255f, 92f / 255f, 1);
        private Color TopThreeOutlineColor = new Color(90f / 255f, 32f / 255f, 0, 1);

        /// <summary>
        /// go is the award-square prefab placed into each used icon holder. pIsLastItem switches to
        /// the second format string and shows min_rank alone.
        /// </summary>
        public void BindData(GameObject go, table.RankAwardRecord awardRecord, bool pIsLastItem = false)
        {
            var count = awardRecord.award.Count;

            string rankFormat = StringTable.getUiValue("D_UI_GUILD_WARS_PREPARATION_MANUAL_PANEL_11");
            if (pIsLastItem)
            {
                rankFormat = StringTable.getUiValue("D_UI_GUILD_WARS_PREPARATION_MANUAL_PANEL_12");
            }

            if (awardRecord.min_rank == awardRecord.max_rank && awardRecord.max_rank <= 3)
            {
                rank.effectStyle = UILabel.Effect.Outline8;
                rank.effectColor = TopThreeOutlineColor;
                rank.color = TopThreeColor;
            }
            else
            {
                rank.effectStyle = UILabel.Effect.None;
                rank.color = Color.white;
            }
            // Example: min 4 and max 10 gives "4-10", and min 2 with max 2 gives "2". The last
            // item shows only min_rank, such as "11".
            rank.text = string.Format(rankFormat, awardRecord.min_rank != awardRecord.max_rank && !pIsLastItem ? awardRecord.min_rank + "-" + awardRecord.max_rank: awardRecord.min_rank.ToString());

            for (int i = 0; i < awardIcon.Length; i++)
            {
                if (count > i)
                {
                    UILabel countLabel = awardCount[i];

                    if (awardRecord.min_rank == awardRecord.max_rank && awardRecord.max_rank <= 3)
                    {
                        countLabel.effectStyle = UILabel.Effect.Outline8;
                        countLabel.effectColor = TopThreeOutlineColor;
                        countLabel.color = TopThreeColor;
                    }
                    else
                    {
                        countLabel.effectStyle = UILabel.Effect.None;
                        countLabel.color = Color.white;
                    }

                    countLabel.transform.parent.gameObject.SetActive(true);
                    // Example with nums 5 and 10: the labels read "*5，" and "*10", since only the
                    // last award has no full-width comma.
                    countLabel.text = "*" + awardRecord.award[i].num + (i == count - 1 ? string.Empty : "，");
                    // A new icon is instantiated on each call. The icon shows quantity 1 because
                    // the count label carries the real amount.
                    UICommon.InstantiatePrefabToHolder(go, awardIcon[i], 1.0f, 0, 0).GetComponent<GridAwardSquare>()
                        .BindData(new GridAward.AwardInfo(awardRecord.award[i].type, awardRecord.award[i].id, 1));
                }
                else
                {
                    awardCount[i].transform.parent.gameObject.SetActive(false);
                }
            }
        }
    }
}
