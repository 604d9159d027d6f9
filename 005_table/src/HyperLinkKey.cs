namespace table
{
  /// <summary>
  /// Members as the game code names them. No Read/Write code gives their numbers, so they run
  /// from 0 in the order the code first uses them (a none-like member first, a count last).
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"HyperLinkKey")]
  public enum HyperLinkKey
  {
    [global::ProtoBuf.ProtoEnum(Name=@"HL_FUNCTION", Value=0)]
    HL_FUNCTION = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_GOODS", Value=1)]
    HL_GOODS = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_USER", Value=2)]
    HL_USER = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_TEAM", Value=3)]
    HL_TEAM = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_STORY", Value=4)]
    HL_STORY = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_GUILD_INVITE", Value=5)]
    HL_GUILD_INVITE = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_TBAY_INVITE", Value=6)]
    HL_TBAY_INVITE = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_RED_PACKAGE", Value=7)]
    HL_RED_PACKAGE = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_PRIASE", Value=8)]
    HL_PRIASE = 8
  }
}
