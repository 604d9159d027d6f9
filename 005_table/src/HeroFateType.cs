namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"HeroFateType")]
  public enum HeroFateType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0
  }
}
