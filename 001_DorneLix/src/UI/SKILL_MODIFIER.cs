namespace DorneLix.UI
{
    /// <summary>
    /// HolySlotRecord.stype: what a holy equip slot gives, as EquipItemAdapter.GetHolySlotValue
    /// reads it.
    /// </summary>
    public static class SKILL_MODIFIER
    {
        // 基础属性
        public const int ADVANCED_PARAM = 0;
        // 被动技能
        public const int BATTLE_PASSIVE_SKILL = 1;
        // 元素属性
        public const int ELEMENT_BONUS = 2;
    }
}
