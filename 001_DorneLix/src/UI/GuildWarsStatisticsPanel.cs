/*
 * Shows the guild war statistics panel with a winning and a losing guild block and two buttons.
 * The button handlers are hooked up in OnEventSetup, and Open shows the panel and then calls
 * RefreshDetail.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class GuildWarsStatisticsPanel : Panel
    {
        public GameObject addFriend;
        public GameObject getAward;
        public GuildWarsStatisticsOneGuildDetails guildWinDetail;
        public GuildWarsStatisticsOneGuildDetails guildLoseDetail;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(addFriend).onClick += AddFriendClick;
            UIEventListener.Get(getAward).onClick += GetAwardClick;
        }

        public void Open()
        {
            Show = true;

            RefreshDetail();
        }

        void RefreshDetail()
        {

        }

        void AddFriendClick(GameObject go)
        {

        }

        void GetAwardClick(GameObject go)
        {

        }
    }
}
