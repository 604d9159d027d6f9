/*
 * Wraps one prop item, pairing its server info with its table record, or holds only a record when
 * built as a drop prop. Type and sub_type codes from the record classify the item as refine
 * material, refine fragment, item fragment or peculiar. CanCompond checks whether held counts
 * allow a fragment to be used.
 */
namespace DorneLix
{
    public class PropItemAdapter
    {
        private proto.PropItemInfo _info;
        private table.PropItemRecord _record;
        private bool _drop_prop;
        /// <summary>
        /// Missing info or a missing record is logged rather than thrown, leaving the adapter
        /// invalid; a removed item gets no record.
        /// </summary>
        public PropItemAdapter(int grid)
        {
            _drop_prop = false;
            _info = null;
            _record = null;
            _info = ItemManager.Instance.DataBuilder.prop_items[grid];
            if (null == _info)
            {
                UnityEngine.Debug.LogError(string.Format("prop adapter db null, index = {0}", grid));
            }
            else
            {
                if (!_info.remove_flag)
                {
                    _record = TableManager.Instance.prop_item_.GetRecord(_info.prop_item_id);
                    if (null == _record)
                    {
                        UnityEngine.Debug.LogError(string.Format("prop adapter record null, id = {0}, grid = {1}, data = {2}",
                            _info.prop_item_id, _info.grid_index, grid));
                    }
                }
            }
        }
        public PropItemAdapter(proto.PropItemInfo info, table.PropItemRecord record)
        {
            _drop_prop = false;
            _info = info;
            if (null != _info)
            {
                if (!_info.remove_flag)
                {
                    _record = record;
                }
            }
        }

        /// <summary>
        /// Record-only adapter: Info stays null, and Valid relies on the drop flag instead.
        /// </summary>
        public PropItemAdapter(table.PropItemRecord record)
        {
            _drop_prop = true;
            _info = null;
            _record = record;
        }

        public table.PropItemRecord Record
        {
            get { return _record; }
        }

        public proto.PropItemInfo Info
        {
            get { return _info; }
        }

        public bool Valid
        {
            // Normal adapters need info and drop adapters pass on the flag; both kinds need a
            // record, which the constructors leave null for removed items.
            get{return ((null != _info) ||_drop_prop)  && (null != _record);}
        }

        public bool IsRefineMaterial
        {
            get { return (0 == Record.type) && (0 == Record.sub_type); }
        }

        public bool IsPeculiar
        {
            get { return (9 == Record.type); }
        }

        public bool IsRefineFrag
        {
            get { return (4 == Record.type) && (0 == Record.sub_type); }
        }

        public bool IsItemFrag
        {
            get { return (4 == Record.type) && (1 == Record.sub_type); }
        }

        /// <summary>
        /// Refine materials and refine fragments both report param1; every other prop gives 0.
        /// </summary>
        public int RefineMaterialValue
        {
            get
            {
                if (IsRefineMaterial)
                {
                    return Record.param1;
                }
                if (IsRefineFrag)
                {
                    return Record.param1;
                }
                return 0;
            }
        }

        public string Name
        {
            get { return DorneLix.Table.StringTable.getValue(Record.name); }
        }

        public bool NewAddFlag { get; set; }

        public int SoldPrice
        {
            get
            {
                // Zero when the record does not allow selling.
                return Record.can_sold != 0 ? Record.sale_price : 0;
            }
        }

        /// <summary>
        /// Refine fragments need at least use_cnt of themselves held. Item fragments need that too,
        /// and also need every use_costs entry held in its count, checked by the tally reaching the
        /// list length. For example, use_cnt 10 with 12 held passes the first check.
        /// </summary>
        public bool CanCompond
        {
            get
            {
                if (!Valid || (null != Info && Info.remove_flag) || null == Record || Record.can_use == 0) return false;
                if (IsRefineFrag)
                {
                    var c = ItemManager.Instance.GetPropItemCountByID(Record.id);
                    if (Record.use_cnt <= c) return true;
                }
                else if (IsItemFrag)
                {
                    var c = ItemManager.Instance.GetPropItemCountByID(Record.id);
                    if (c < Record.use_cnt) return false;
                    // 叠加道具的合成消耗材料都不能为空, 再进行2个物品是否足够消耗的判断
                    int is_enough_tally = 0;
                    for (int i = 0; i < Record.use_costs.Count; ++i)
                    {
                        if (ItemManager.Instance.GetPropItemCountByID(Record.use_costs[i].id) >= Record.use_costs[i].cnt)
                            is_enough_tally++;
                    }
                    if (is_enough_tally >= Record.use_costs.Count)
                        return true;
                }
                return false;
            }
        }
    }
}
