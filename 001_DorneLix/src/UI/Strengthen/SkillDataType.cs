namespace DorneLix
{
    /// <summary>
    /// The three skills of a hero, in the order the strengthen screens list them (leader, active,
    /// assist). Table columns upgrade_skill_type and skill_unlocked hold these values.
    /// </summary>
    public enum SkillDataType
    {
        Leader,
        Active,
        Asst,
    }
}
