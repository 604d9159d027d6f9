namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"HeroRace")]
  public enum HeroRace
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0
  }
}
