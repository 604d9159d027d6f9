using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.Util;

namespace DorneLix.UI
{
    /// <summary>
    /// The prestige exchange grids the server offers, and which of them were already taken (one
    /// bit per grid in exchange_get_flag).
    /// </summary>
    public sealed class PrestigeDawnMeettingPanel : Panel
    {
        public GameObject close;

        public List<PrestigeExchangeGrid> exchange_grids = new List<PrestigeExchangeGrid>();
        public BitFlagSetProxy exchange_get_flag = new BitFlagSetProxy();

        protected override void OnEventSetup()
        {
            UIEventListener.Get(close).onClick = delegate (GameObject go) { Show = false; };
        }

        public void Open(MSG_SC_PrestigeExchangeInfo message)
        {
            Show = true;
            exchange_grids.Clear();
            exchange_grids.AddRange(message.exchange_grid_list);
            exchange_get_flag = new BitFlagSetProxy(message.exchange_get_flag ?? new byte[0]);
            if (exchange_get_flag.GetBitSize() < exchange_grids.Count)
            {
                exchange_get_flag.Extend(exchange_grids.Count);
            }
        }

        /// <summary>
        /// The server gave the item of this grid: it counts as taken from now on.
        /// </summary>
        public void GetExchangeItem(int grid_index)
        {
            exchange_get_flag.MarkFlagByIndex((uint)grid_index);
        }
    }
}
