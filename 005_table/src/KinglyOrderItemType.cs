namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"KinglyOrderItemType")]
  public enum KinglyOrderItemType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0
  }
}
