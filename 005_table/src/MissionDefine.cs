namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionDefine")]
  public partial class MissionDefine : global::ProtoBuf.IExtensible
  {
    public MissionDefine() {}
  
    /// <summary>
    /// Members as the game code names them. No Read/Write code gives their numbers, so they run
    /// from 0 in the order the code first uses them (a none-like member first, a count last).
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ConditionLevelCountType")]
    public enum ConditionLevelCountType
    {
      [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
      NONE = 0
    }
    /// <summary>
    /// Members as the game code names them. No Read/Write code gives their numbers, so they run
    /// from 0 in the order the code first uses them (a none-like member first, a count last).
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ConditionRankType")]
    public enum ConditionRankType
    {
      [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
      NONE = 0
    }
    /// <summary>
    /// Members as the game code names them. No Read/Write code gives their numbers, so they run
    /// from 0 in the order the code first uses them (a none-like member first, a count last).
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ConditionNumberType")]
    public enum ConditionNumberType
    {
      [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
      NONE = 0
    }
    /// <summary>
    /// Members as the game code names them. No Read/Write code gives their numbers, so they run
    /// from 0 in the order the code first uses them (a none-like member first, a count last).
    /// </summary>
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
