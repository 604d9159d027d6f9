namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"GuidePoint")]
  public enum GuidePoint
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0
  }
}
