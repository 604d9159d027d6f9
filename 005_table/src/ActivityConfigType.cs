namespace table
{
  /// <summary>
  /// INVALID (0) is also the default value, so an unset field reads as invalid rather than as a
  /// real type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityConfigType")]
  public enum ActivityConfigType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_CONFIG_INVALID", Value=0)]
    ACTIVITY_CONFIG_INVALID = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_CONFIG_BATTLE", Value=1)]
    ACTIVITY_CONFIG_BATTLE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_CONFIG_NORMAL", Value=2)]
    ACTIVITY_CONFIG_NORMAL = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_CONFIG_GIFT", Value=3)]
    ACTIVITY_CONFIG_GIFT = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_CONFIG_INFINITE", Value=4)]
    ACTIVITY_CONFIG_INFINITE = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_CONFIG_TIME_STORE", Value=5)]
    ACTIVITY_CONFIG_TIME_STORE = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_CONFIG_RANK", Value=6)]
    ACTIVITY_CONFIG_RANK = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_CONFIG_CHARGE", Value=7)]
    ACTIVITY_CONFIG_CHARGE = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_CONFIG_DRAW", Value=8)]
    ACTIVITY_CONFIG_DRAW = 8,
    /// <summary>
    /// MAX is one past the last real type. It works as a bound, where valid types are greater than
    /// 0 and less than 9. A new type must go below it, and MAX's value must then move up, which
    /// changes its wire number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_CONFIG_MAX", Value=9)]
    ACTIVITY_CONFIG_MAX = 9,
    // Named by the game code only. ACT_* are its names of the config kinds above (the
    // adapters load the config table of that kind; ENDLESS is the infinite one, FLASH_SALE the
    // time store, whose goods the flash sale page lists).
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_TYPE_ENDLESS", Value=4)]
    ACT_TYPE_ENDLESS = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_BATTLE", Value=1)]
    ACT_BATTLE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_NORMAL", Value=2)]
    ACT_NORMAL = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_INFINITE", Value=4)]
    ACT_INFINITE = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_STORE", Value=5)]
    ACT_STORE = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_DRAW", Value=8)]
    ACT_DRAW = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_RANK", Value=6)]
    ACT_RANK = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_GIFT", Value=3)]
    ACT_GIFT = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"ACT_TYPE_FLASH_SALE", Value=5)]
    ACT_TYPE_FLASH_SALE = 5
  }
}
