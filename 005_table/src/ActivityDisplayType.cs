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
    ACTIVITY_DISPLAY_TYPE_MAX = 7,
    // Named by the game code only. ACT_NONE, ACT_PVE_SINGLE, ACT_PVE_TEAM, ACT_NORMAL, ACT_DRAW
    // and ACTIVITY_DISPLAY_LOTTERY are its names of the display kinds above (ActivityAdapter
    // picks an adapter by them); so are the main city's three activity buttons' kinds with
    // ActivityNormalPanel's titles: UNLIMIT_ACTIVITY and ActivityDisplayType_Normal are NORMAL,
    // SPECIAL_PACKAGE and ActivityDisplayType_Gift GIFT, STRENGTH_TASK and ActivityDisplayType_Task
    // TASK; ACT_BANNER is TASK too (the adapter branch it shares with NORMAL makes the daily
    // mission's, id 12, which the task button's panel lists). The rest follow the members above.
    [global::ProtoBuf.ProtoEnum(Name=@"kMainPanelRank", Value=8)]
    kMainPanelRank = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_DISPLAY_LOTTERY", Value=6)]
    ACTIVITY_DISPLAY_LOTTERY = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_PVE_SINGLE", Value=1)]
    ACT_PVE_SINGLE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_PVE_TEAM", Value=2)]
    ACT_PVE_TEAM = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_NORMAL", Value=3)]
    ACT_NORMAL = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_BANNER", Value=5)]
    ACT_BANNER = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_NONE", Value=0)]
    ACT_NONE = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_DRAW", Value=6)]
    ACT_DRAW = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_PAGE", Value=16)]
    ACT_PAGE = 16,
    [global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_PACKAGE", Value=4)]
    SPECIAL_PACKAGE = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"UNLIMIT_ACTIVITY", Value=3)]
    UNLIMIT_ACTIVITY = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"STRENGTH_TASK", Value=5)]
    STRENGTH_TASK = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"REFRESH_TYPE", Value=20)]
    REFRESH_TYPE = 20,
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_DISPLAY", Value=21)]
    BATTLE_DISPLAY = 21,
    [global::ProtoBuf.ProtoEnum(Name=@"ActivityDisplayType_Normal", Value=3)]
    ActivityDisplayType_Normal = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"ActivityDisplayType_Gift", Value=4)]
    ActivityDisplayType_Gift = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ActivityDisplayType_News", Value=24)]
    ActivityDisplayType_News = 24,
    [global::ProtoBuf.ProtoEnum(Name=@"ActivityDisplayType_Newbie", Value=25)]
    ActivityDisplayType_Newbie = 25,
    [global::ProtoBuf.ProtoEnum(Name=@"ActivityDisplayType_Online", Value=26)]
    ActivityDisplayType_Online = 26,
    [global::ProtoBuf.ProtoEnum(Name=@"ActivityDisplayType_Task", Value=5)]
    ActivityDisplayType_Task = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"ActivityDisplayType_VipWeek", Value=28)]
    ActivityDisplayType_VipWeek = 28
  }
  
}
