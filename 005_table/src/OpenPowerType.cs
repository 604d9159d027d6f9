namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"OpenPowerType")]
  public enum OpenPowerType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"OP_SOULCOPY", Value=0)]
    OP_SOULCOPY = 0
  }
}
