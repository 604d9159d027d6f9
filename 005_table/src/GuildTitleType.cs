namespace table
{
  /// <summary>
  /// Members as the game code names them. No Read/Write code gives their numbers; the names of one
  /// title share its number (member 0, manager/elder 1, deputy chief 2, chief 3), higher titles
  /// higher, as the kick, the flags and the guild_title rows compare and index them.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GuildTitleType")]
  public enum GuildTitleType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"None", Value=0)]
    None = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"kGuildTitle_NONE", Value=0)]
    kGuildTitle_NONE = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"Member", Value=0)]
    Member = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"LEADER", Value=3)]
    LEADER = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"VICE_LEADER", Value=2)]
    VICE_LEADER = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ELDER", Value=1)]
    ELDER = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"MEMBER", Value=0)]
    MEMBER = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"GTT_normal", Value=0)]
    GTT_normal = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"GTT_manager", Value=1)]
    GTT_manager = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"GTT_chief", Value=3)]
    GTT_chief = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"GTT_deputy_chief", Value=2)]
    GTT_deputy_chief = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"kGuildTitle_VICE_CHAIRMAN", Value=2)]
    kGuildTitle_VICE_CHAIRMAN = 2
  }
}
