namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"PitGateType")]
  public enum PitGateType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0
  }
}
