/*
 * Ranks who received a random gift packet. Open wraps each receiver with its position in
 * recv_users, sorts the entries by their own comparison and numbers them from 1 in sorted order.
 * It then binds one pooled row per entry.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// Who got how much of a random gift packet, best first.
    /// </summary>
    public sealed class RedPackageRankPanel : Panel
    {
        public GameObject close;
        public UILabel lb_sender_name;
        public UIGrid grid;
        public GameObject item_template;

        private List<RedPackageRankItem> items = new List<RedPackageRankItem>();
        public List<RedPackageRankItem.RedPackageRankData> rank_list = new List<RedPackageRankItem.RedPackageRankData>();

        protected override void OnEventSetup()
        {
            UIEventListener.Get(close).onClick = delegate (GameObject go) { Show = false; };
        }

        public void Open(BasicUserInfo sender, List<RandomRedPacketRecvInfo> recv_users)
        {
            Show = true;
            // A null sender shows an empty name.
            lb_sender_name.text = sender != null ? sender.name : string.Empty;

            rank_list.Clear();
            for (int i = 0; i < recv_users.Count; i++)
            {
                var data = new RedPackageRankItem.RedPackageRankData();
                data.recv_info = recv_users[i];
                data.index = i;
                rank_list.Add(data);
            }
            // Ranks are assigned after sorting, so the first entry is rank 1 whatever its index.
            rank_list.Sort();
            for (int i = 0; i < rank_list.Count; i++)
            {
                rank_list[i].rank = i + 1;
            }

            // Rows are created only when needed and are never destroyed; with 4 rows and 2
            // entries, rows 2 and 3 are hidden.
            while (items.Count < rank_list.Count)
            {
                items.Add(UICommon.InstantiatePrefabToHolder(item_template, grid.transform).GetComponent<RedPackageRankItem>());
            }
            for (int i = 0; i < items.Count; i++)
            {
                items[i].gameObject.SetActive(i < rank_list.Count);
                if (i < rank_list.Count)
                {
                    items[i].BindData(rank_list[i]);
                }
            }
            grid.Reposition();
        }
    }
}
