namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"HeroClass")]
  public enum HeroClass
  {
    [global::ProtoBuf.ProtoEnum(Name=@"kShockSoldier", Value=0)]
    kShockSoldier = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"kHeroClass_Num", Value=1)]
    kHeroClass_Num = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Blaster", Value=2)]
    Blaster = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"Ranger", Value=3)]
    Ranger = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"Mage", Value=4)]
    Mage = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"Unknown", Value=5)]
    Unknown = 5
  }
}
