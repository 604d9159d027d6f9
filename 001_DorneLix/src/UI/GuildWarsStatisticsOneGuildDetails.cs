/*
 * Shows one guild's block in the war statistics: a title sprite, a name, and up to playerNum
 * player slots cloned from a template into a grid. ShowPlayerDetail makes sure the slots exist,
 * clears the title and name, and resets each slot to empty values.
 */
using UnityEngine;

namespace DorneLix.UI
{
public class GuildWarsStatisticsOneGuildDetails : MonoBehaviour
{
    public UISprite title;
    public UILabel guildName;

    public UIGrid itemGrid;
    public GuildWarsStatisticsPlayerDetail playerItem;

    int playerNum = 3;
    System.Collections.Generic.List<GuildWarsStatisticsPlayerDetail> playerItems = new System.Collections.Generic.List<GuildWarsStatisticsPlayerDetail>();

    void ClonePlayerItem()
    {
        int count = playerItems.Count;
        if (count < playerNum)
        {
            // With no slots yet and playerNum at 3, this creates Slot0, Slot1 and Slot2.
            for (int i = count; i < playerNum - count; ++i)
            {
                GuildWarsStatisticsPlayerDetail item = UICommon.InstantiatePrefabToHolder(
                    playerItem.gameObject, itemGrid.transform).GetComponent<GuildWarsStatisticsPlayerDetail>();
                if (item != null)
                {                    
                    item.name = "Slot" + i;
                    playerItems.Add(item);
                }
            }
            // The grid is laid out again only after slots were added.
            itemGrid.repositionNow = true;
            itemGrid.Reposition();
        }
    }

    public void ShowPlayerDetail()
    {
        ClonePlayerItem();
        title.spriteName = string.Empty;
        guildName.text = string.Empty;

        for (int i = 0; i < playerItems.Count;++i )
        {
            playerItems[i].ShowData();
        }
    }
}
}
