using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Items handed in for prestige, one entry per item id (the index the server names in
    /// MSG_SC_PrestigeSubmitItem).
    /// </summary>
    public sealed class PrestigeGivePropPanel : Panel
    {
        public class GiveProp
        {
            public UILabel lb_name;
            public int prop_id;

            /// <summary>
            /// Shows the item's name from the prop table.
            /// </summary>
            public void FreshData()
            {
                var record = TableManager.Instance.prop_item_.GetRecord(prop_id);
                lb_name.text = record != null ? Table.StringTable.getValue(record.name) : string.Empty;
            }
        }

        public GameObject close;
        public UIGrid grid;

        public List<GiveProp> _give_prop = new List<GiveProp>();

        protected override void OnEventSetup()
        {
            UIEventListener.Get(close).onClick = delegate (GameObject go) { Show = false; };
        }

        public void Open()
        {
            Show = true;
            FreshData(true);
        }

        /// <summary>
        /// Redraws every entry; reposition also lays the grid out again.
        /// </summary>
        public void FreshData(bool reposition)
        {
            for (int i = 0; i < _give_prop.Count; i++)
            {
                _give_prop[i].FreshData();
            }
            if (reposition)
            {
                grid.Reposition();
            }
        }
    }
}
