/*
 * Shows the guild mission ranking at fixed positions. OnEventSetup creates one ranking item under
 * each rank position. Open stores the message, shows the panel and calls FreshData. FreshData
 * fills entries in server list order and shows positions past the end of the list as empty, with
 * their rank sprite at half alpha. sp_rank needs at least as many entries as tf_rank_position.
 */
using UnityEngine;
using proto;
using table;
using DorneLix;
using System.Collections.Generic;

namespace DorneLix.UI
{
    internal sealed class GuildMissionRankingPanel : Panel
    {
        public Transform[] tf_rank_position;
        public GameObject obj_close_btn;
        public GameObject obj_ranking_item;
        public UISprite[] sp_rank;
        List<GuildMissionRankingItem> _guild_mission_ranking_list;
        private MSG_SC_GuildMissionRankList _message;
        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close_btn).onClick = delegate (GameObject go)
            {
                this.Show = false;
            };

            _guild_mission_ranking_list = new List<GuildMissionRankingItem>();
            for (int i = 0; i < tf_rank_position.Length; i++)
            {
                GuildMissionRankingItem _container = UICommon.InstantiatePrefabToHolder(obj_ranking_item, tf_rank_position[i]).GetComponent<GuildMissionRankingItem>();
                _container.Init();
                _guild_mission_ranking_list.Add(_container);
            }
        }

        private void FreshData()
        {
            for (int i = 0; i < tf_rank_position.Length; i++)
            {
                if (i < _message.rank_list.Count)
                {
                    // The rank follows the order of rank_list as received.
                    _guild_mission_ranking_list[i].BindData(_message.rank_list[i].basic_user, _message.rank_list[i].send_combat_power, true);
                    sp_rank[i].alpha = 1;
                }
                else
                {
                    // An empty BasicUserInfo is passed only to fill the argument; with show false,
                    // BindData does not read it.
                    _guild_mission_ranking_list[i].BindData(new BasicUserInfo(), 0, false);
                    sp_rank[i].alpha = 0.5f;
                }
            }
        }
        public void Open(MSG_SC_GuildMissionRankList message)
        {
            _message = message;
            this.Show = true;
            FreshData();
        }

    }
}
