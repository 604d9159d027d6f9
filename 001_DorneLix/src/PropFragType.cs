namespace DorneLix
{
    /// <summary>
    /// Sub types of fragment items (PropItemRecord.sub_type), as table.PropItemSubType numbers them.
    /// </summary>
    public enum PropFragType
    {
        FRAG_EQUIP = (int)table.PropItemSubType.PIFT_EQUIP,
        FRAG_PROP = (int)table.PropItemSubType.PIFT_PROP,
    }
}
