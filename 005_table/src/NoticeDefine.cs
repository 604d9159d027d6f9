namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"NoticeDefine")]
  public enum NoticeDefine
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0
  }
}
