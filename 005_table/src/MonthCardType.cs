namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"MonthCardType")]
  public enum MonthCardType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0
  }
}
