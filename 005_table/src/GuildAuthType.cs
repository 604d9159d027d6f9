namespace table
{
  /// <summary>
  /// Members as the game code names them. No Read/Write code gives their numbers, so they run
  /// from 0 in the order the code first uses them (a none-like member first, a count last).
  /// </summary>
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
