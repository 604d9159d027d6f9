/*
 * Binds one military rank band to a row: the rank text, the rank icon and the rank name, with the
 * icon and name looked up from GuildManager by military_rank.
 */
using UnityEngine;
using table;
using DorneLix.Locale;

namespace DorneLix.UI
{
public class GuildWarsPreparationMilitaryItem : MonoBehaviour
{
    public UISprite militaryIcon;
    public UILabel militaryName;
    public UILabel militaryRank;
    Color TopThreeColor = new Color(255f / 255f, 242f / 255f, 92f / 255f, 255f / 255f);
    Color TopThreeOutlineColor = new Color(90f / 255f, 32f / 255f, 0f / 255f, 255f / 255f);

    public void BindData(GuildWarRankRecord pRecord, bool pIsLastItem = false)
    {
        string rank = DorneLix.Table.StringTable.getUiValue("D_UI_GUILD_WARS_PREPARATION_MANUAL_PANEL_11");
        // The last row uses a second UI string as its format; every other row uses the first.
        if (pIsLastItem)
        {
            rank = DorneLix.Table.StringTable.getUiValue("D_UI_GUILD_WARS_PREPARATION_MANUAL_PANEL_12");
        }

        // Only a band covering a single rank of 3 or below gets the top-three colour with an
        // outline; every other row is plain white.
        if (pRecord.rank_min == pRecord.rank_max && pRecord.rank_max <= 3)
        {
            militaryRank.effectStyle = UILabel.Effect.Outline8;
            militaryRank.effectColor = TopThreeOutlineColor;
            militaryRank.color = TopThreeColor;
        }
        else
        {
            militaryRank.effectStyle = UILabel.Effect.None;
            militaryRank.color = Color.white;
        }
        // A band such as 4 to 10 shows "4-10"; a single-rank band, or the last row, shows only
        // rank_min.
        militaryRank.text = string.Format(rank, pRecord.rank_min != pRecord.rank_max && !pIsLastItem ? pRecord.rank_min + "-" + pRecord.rank_max : pRecord.rank_min.ToString());
        militaryIcon.spriteName = GuildManager.Instance.GetMilitaryIcon(pRecord.military_rank);
        militaryIcon.MakePixelPerfect();
        militaryName.text = GuildManager.Instance.GetMilitaryName(pRecord.military_rank);
    }
}
}
