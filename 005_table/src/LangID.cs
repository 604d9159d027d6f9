namespace table
{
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
