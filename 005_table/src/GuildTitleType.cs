namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"GuildTitleType")]
  public enum GuildTitleType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"Member", Value=0)]
    Member = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"LEADER", Value=1)]
    LEADER = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"VICE_LEADER", Value=2)]
    VICE_LEADER = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ELDER", Value=3)]
    ELDER = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"MEMBER", Value=4)]
    MEMBER = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"GTT_normal", Value=5)]
    GTT_normal = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"GTT_manager", Value=6)]
    GTT_manager = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"GTT_chief", Value=7)]
    GTT_chief = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"GTT_deputy_chief", Value=8)]
    GTT_deputy_chief = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"None", Value=9)]
    None = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"kGuildTitle_VICE_CHAIRMAN", Value=10)]
    kGuildTitle_VICE_CHAIRMAN = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"kGuildTitle_NONE", Value=11)]
    kGuildTitle_NONE = 11
  }
}
