namespace table
{
  /// <summary>
  /// Members as the game code names them. No Read/Write code gives their numbers, so they run
  /// from 0 in the order the code first uses them (a none-like member first, a count last).
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"LangID")]
  public enum LangID
  {
    [global::ProtoBuf.ProtoEnum(Name=@"LANG_JA_JP", Value=0)]
    LANG_JA_JP = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"LANG_ZH_CN", Value=1)]
    LANG_ZH_CN = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"ZHCN", Value=2)]
    ZHCN = 2
  }
}
