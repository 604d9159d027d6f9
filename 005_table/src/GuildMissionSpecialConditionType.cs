namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"GuildMissionSpecialConditionType")]
  public enum GuildMissionSpecialConditionType
  {
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0
  }
}
