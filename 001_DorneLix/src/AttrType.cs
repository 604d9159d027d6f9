namespace DorneLix
{
    public enum AttrType
    {
        /// <summary>
        /// Attribute ids below this are the flat base attributes (health to element attack), the
        /// ones the class and element talent factors scale; the percentage attributes start here.
        /// </summary>
        kAttrStart = (int)proto.HeroBattleAttrType.HERO_BATTLE_ATTR_PERCENT_BEGIN,
    }
}
