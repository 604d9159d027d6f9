namespace table
{
  /// <summary>
  /// Members as the game code names them. No Read/Write code gives their numbers, so they run
  /// from 0 in the order the code first uses them (a none-like member first, a count last).
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GuildTitleType")]
  public enum GuildTitleType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"None", Value=0)]
    None = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"kGuildTitle_NONE", Value=1)]
    kGuildTitle_NONE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"Member", Value=2)]
    Member = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"LEADER", Value=3)]
    LEADER = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"VICE_LEADER", Value=4)]
    VICE_LEADER = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ELDER", Value=5)]
    ELDER = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"MEMBER", Value=6)]
    MEMBER = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"GTT_normal", Value=7)]
    GTT_normal = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"GTT_manager", Value=8)]
    GTT_manager = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"GTT_chief", Value=9)]
    GTT_chief = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"GTT_deputy_chief", Value=10)]
    GTT_deputy_chief = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"kGuildTitle_VICE_CHAIRMAN", Value=11)]
    kGuildTitle_VICE_CHAIRMAN = 11
  }
}
