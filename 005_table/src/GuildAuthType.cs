namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"GuildAuthType")]
  public enum GuildAuthType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"GAT_MODIFY_DECLARATION", Value=0)]
    GAT_MODIFY_DECLARATION = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"CHANGE_BULLETIN", Value=1)]
    CHANGE_BULLETIN = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"SET", Value=2)]
    SET = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"APPROVE", Value=3)]
    APPROVE = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"FREE_MESSAGE", Value=4)]
    FREE_MESSAGE = 4
  }
}
