namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"MarketUsageType")]
  public enum MarketUsageType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"MarketUsageExplore", Value=0)]
    MarketUsageExplore = 0
  }
}
