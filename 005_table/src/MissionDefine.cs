namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionDefine")]
  public partial class MissionDefine : global::ProtoBuf.IExtensible
  {
    public MissionDefine() {}
  
    [global::ProtoBuf.ProtoContract(Name=@"ConditionLevelCountType")]
    public enum ConditionLevelCountType
    {
      [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
      NONE = 0
    }
    [global::ProtoBuf.ProtoContract(Name=@"ConditionRankType")]
    public enum ConditionRankType
    {
      [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
      NONE = 0
    }
    [global::ProtoBuf.ProtoContract(Name=@"ConditionNumberType")]
    public enum ConditionNumberType
    {
      [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
      NONE = 0
    }
    [global::ProtoBuf.ProtoContract(Name=@"ConditionType")]
    public enum ConditionType
    {
      [global::ProtoBuf.ProtoEnum(Name=@"clearstage", Value=0)]
      clearstage = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"COMPETITION", Value=1)]
      COMPETITION = 1
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
