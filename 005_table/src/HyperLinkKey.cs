namespace table
{
  /// <summary>
  /// Members as the game code names them. No Read/Write code gives their numbers; the links the
  /// game writes give function 1, goods 2, user 3 ("3:0,guid,name"), team 4, red packet 7 and praise
  /// 9 (Shared/HyperLink.cs, FuncJump's urls, the goods links); the rest follow in the order the code
  /// first uses them.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"HyperLinkKey")]
  public enum HyperLinkKey
  {
    [global::ProtoBuf.ProtoEnum(Name=@"HL_FUNCTION", Value=1)]
    HL_FUNCTION = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_GOODS", Value=2)]
    HL_GOODS = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_USER", Value=3)]
    HL_USER = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_TEAM", Value=4)]
    HL_TEAM = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_STORY", Value=5)]
    HL_STORY = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_GUILD_INVITE", Value=6)]
    HL_GUILD_INVITE = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_TBAY_INVITE", Value=8)]
    HL_TBAY_INVITE = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_RED_PACKAGE", Value=7)]
    HL_RED_PACKAGE = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"HL_PRIASE", Value=9)]
    HL_PRIASE = 9
  }
}
