namespace table
{
  /// <summary>
  /// Members as the game code names them. No Read/Write code gives their numbers, so they run
  /// from 0 in the order the code first uses them (a none-like member first, a count last).
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"HeroClass")]
  public enum HeroClass
  {
    [global::ProtoBuf.ProtoEnum(Name=@"Unknown", Value=0)]
    Unknown = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"kShockSoldier", Value=1)]
    kShockSoldier = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Blaster", Value=2)]
    Blaster = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"Ranger", Value=3)]
    Ranger = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"Mage", Value=4)]
    Mage = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"kHeroClass_Num", Value=5)]
    kHeroClass_Num = 5
  }
}
