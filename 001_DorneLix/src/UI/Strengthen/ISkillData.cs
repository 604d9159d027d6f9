namespace DorneLix
{
    /// <summary>
    /// What the hero screens show of one skill of a hero: which skill it is, its level and whether
    /// it is unlocked, its name, description and icon, and its SP cost (spConsume 0 or less: none).
    /// </summary>
    public interface ISkillData
    {
        int id { get; }
        int level { get; }
        bool unlocked { get; }
        SkillDataType type { get; }
        string typeName { get; }
        string name { get; }
        string desc { get; }
        string icon { get; }
        int spConsume { get; }
        string spConsumeText { get; }
    }
}
