namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"HeroDrawPkgId")]
  public enum HeroDrawPkgId
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0
  }
}
