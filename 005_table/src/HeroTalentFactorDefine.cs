namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"HeroTalentFactorDefine")]
  public enum HeroTalentFactorDefine
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0
  }
}
