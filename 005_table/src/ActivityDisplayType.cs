namespace table
{
  /// <summary>
  /// Zero marks an unset or invalid display kind. MAX (7) is the bound after the last real kind.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityDisplayType")]
  public enum ActivityDisplayType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_DISPLAY_TYPE_INVALID", Value=0)]
    ACTIVITY_DISPLAY_TYPE_INVALID = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_DISPLAY_TYPE_SINGLE_PVE", Value=1)]
    ACTIVITY_DISPLAY_TYPE_SINGLE_PVE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_DISPLAY_TYPE_TEAM_PVE", Value=2)]
    ACTIVITY_DISPLAY_TYPE_TEAM_PVE = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_DISPLAY_TYPE_NORMAL", Value=3)]
    ACTIVITY_DISPLAY_TYPE_NORMAL = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_DISPLAY_TYPE_GIFT", Value=4)]
    ACTIVITY_DISPLAY_TYPE_GIFT = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_DISPLAY_TYPE_TASK", Value=5)]
    ACTIVITY_DISPLAY_TYPE_TASK = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_DISPLAY_TYPE_DRAW", Value=6)]
    ACTIVITY_DISPLAY_TYPE_DRAW = 6,
    /// <summary>
    /// Adding a display kind means inserting it before MAX and raising MAX. Any stored MAX value
    /// then no longer matches.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_DISPLAY_TYPE_MAX", Value=7)]
    ACTIVITY_DISPLAY_TYPE_MAX = 7
  }
  
}
