namespace DorneLix
{
    /// <summary>
    /// One material given back when an equipment is sold, melted or reset: award type, item id,
    /// count, and whether the returned equipment is a holy one. A value type: callers change a copy
    /// and write it back into their list.
    /// </summary>
    public struct RETURN_MATERIAL
    {
        public table.AwardType type;
        public int id;
        public int cnt;
        public bool equip_is_holy;
    }
}
