namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"MoneyType")]
  public enum MoneyType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0
  }
}
