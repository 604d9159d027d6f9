namespace DorneLix.Evteno
{
  /// <summary>
  /// What ActiveSkill, LeaderSkill and AsstSkill show alike: id, level (at least 1) and unlocked as
  /// given, blank names, and the SP cost as text.
  /// </summary>
  public abstract class SkillDataBase : ISkillData
  {
    public int id { get; private set; }
    public int level { get; private set; }
    public bool unlocked { get; private set; }

    protected SkillDataBase(int id, int level, bool unlocked)
    {
      this.id = id;
      this.level = level < 1 ? 1 : level;
      this.unlocked = unlocked;
    }

    public abstract SkillDataType type { get; }

    // The tables hold no names or descriptions of skills: these stay blank.
    public string typeName
    {
      get { return string.Empty; }
    }

    public string name
    {
      get { return string.Empty; }
    }

    public string desc
    {
      get { return string.Empty; }
    }

    // Only an active skill's record has an icon.
    public virtual string icon
    {
      get { return string.Empty; }
    }

    public abstract int spConsume { get; }

    public string spConsumeText
    {
      get { return spConsume.ToString(); }
    }
  }
}
