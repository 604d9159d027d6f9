namespace proto
{
  /// <summary>
  /// Only the numeric Value goes on the wire, so renumbering a member breaks peers built from the
  /// old list. Renaming changes only the schema name. This holds for every enum in this file.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BattleVictoryConditionType")]
  public enum BattleVictoryConditionType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_VICTORY_KILL_MONSTER_ALL", Value=0)]
    BATTLE_VICTORY_KILL_MONSTER_ALL = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_VICTORY_KILL_MONSTER_GROUP", Value=1)]
    BATTLE_VICTORY_KILL_MONSTER_GROUP = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_VICTORY_OPEN_ALL_CHEST", Value=2)]
    BATTLE_VICTORY_OPEN_ALL_CHEST = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_VICTORY_TIME_LIMIT", Value=3)]
    BATTLE_VICTORY_TIME_LIMIT = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_VICTORY_SPECIAL_NPC_SURVIVE", Value=4)]
    BATTLE_VICTORY_SPECIAL_NPC_SURVIVE = 4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_VICTORY_HERO_SURVIVE_N", Value=5)]
    BATTLE_VICTORY_HERO_SURVIVE_N = 5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_VICTORY_VICTORY_ALL_HERO_DEAD", Value=6)]
    BATTLE_VICTORY_VICTORY_ALL_HERO_DEAD = 6,
    
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_VICTORY_VICTORY_TIME_LIMIT", Value=7)]
    BATTLE_VICTORY_VICTORY_TIME_LIMIT = 7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_VICTORY_KILL_MONSTER_GROUP_UI", Value=8)]
    BATTLE_VICTORY_KILL_MONSTER_GROUP_UI = 8,
    
    /// <summary>
    /// BATTLE_VICTORY_CONDITION_NUM is a count, not a condition. It equals the number of real
    /// conditions, 0 through 8, so arrays sized by it get 9 slots. A new condition must take 9, and
    /// this count moves to 10.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_VICTORY_CONDITION_NUM", Value=9)]
    BATTLE_VICTORY_CONDITION_NUM = 9
  }
  
  /// <summary>
  /// default(ChatType) is CHAT_WORLD, not CHAT_INVALID, so a field that is never assigned reads as
  /// a real world-channel value.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ChatType")]
  public enum ChatType
  {
    
    /// <summary>
    /// Negative enum values are sign-extended on the protobuf wire and take ten bytes each. The
    /// same applies to every -1 member below.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_INVALID", Value=-1)]
    CHAT_INVALID = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_WORLD", Value=0)]
    CHAT_WORLD = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_PRIVATE", Value=1)]
    CHAT_PRIVATE = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_SYSTEM", Value=2)]
    CHAT_SYSTEM = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_UNION", Value=3)]
    CHAT_UNION = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_TEAM", Value=4)]
    CHAT_TEAM = 4,
    
    /// <summary>
    /// CHAT_MAX is the channel count: the five channels 0 through 4. CHAT_INVALID is not counted.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_MAX", Value=5)]
    CHAT_MAX = 5
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"ConstDefine")]
  public enum ConstDefine
  {
    
    /// <summary>
    /// MAX_TEST and MAX_STAGE_STAR_NUM share the value 3. A value read back cannot tell them apart,
    /// and ToString may return either name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MAX_TEST", Value=3)]
    MAX_TEST = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"MAX_STAGE_STAR_NUM", Value=3)]
    MAX_STAGE_STAR_NUM = 3,
    
    /// <summary>
    /// These members are used as plain numeric constants, not as choices. Their values carry the
    /// meaning, so cast to int where they are compared or sized against.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_NAME_LEN", Value=7)]
    PLAYER_NAME_LEN = 7
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"DicContentType")]
  public enum DicContentType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"DIC_CONTENT_TYPE_STR", Value=0)]
    DIC_CONTENT_TYPE_STR = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DIC_CONTENT_TYPE_FORMAT", Value=1)]
    DIC_CONTENT_TYPE_FORMAT = 1
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"DicParamType")]
  public enum DicParamType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"DIC_PARAM_TYPE_CHAR", Value=0)]
    DIC_PARAM_TYPE_CHAR = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DIC_PARAM_TYPE_STRING", Value=1)]
    DIC_PARAM_TYPE_STRING = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DIC_PARAM_TYPE_INT", Value=2)]
    DIC_PARAM_TYPE_INT = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DIC_PARAM_TYPE_UINT", Value=3)]
    DIC_PARAM_TYPE_UINT = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DIC_PARAM_TYPE_UINT64", Value=4)]
    DIC_PARAM_TYPE_UINT64 = 4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DIC_PARAM_TYPE_DICID", Value=5)]
    DIC_PARAM_TYPE_DICID = 5
  }
  
  /// <summary>
  /// The values are indexes, not draw counts. DrawType_10Draw is 1, so the count must come from the
  /// member, never from its integer.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"DrawType")]
  public enum DrawType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"DrawType_1Draw", Value=0)]
    DrawType_1Draw = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DrawType_10Draw", Value=1)]
    DrawType_10Draw = 1
  }
  
  /// <summary>
  /// default(DynamicDataType) is DDT_USERATTR, not DDT_INVALID, so an unset field names a real
  /// category.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"DynamicDataType")]
  public enum DynamicDataType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_INVALID", Value=-1)]
    DDT_INVALID = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_USERATTR", Value=0)]
    DDT_USERATTR = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_HERO", Value=1)]
    DDT_HERO = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_ITEM", Value=2)]
    DDT_ITEM = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_EQUIP", Value=3)]
    DDT_EQUIP = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_LINEUP", Value=4)]
    DDT_LINEUP = 4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_LINEUP_SKILL", Value=5)]
    DDT_LINEUP_SKILL = 5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_ACTIVITY", Value=6)]
    DDT_ACTIVITY = 6,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_EXPLORE", Value=7)]
    DDT_EXPLORE = 7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_BUY", Value=8)]
    DDT_BUY = 8,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_TEAM", Value=9)]
    DDT_TEAM = 9,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_MISSION", Value=10)]
    DDT_MISSION = 10,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_PRESTIGE", Value=11)]
    DDT_PRESTIGE = 11,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_PIT", Value=12)]
    DDT_PIT = 12,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_FRIEND", Value=13)]
    DDT_FRIEND = 13,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_MAIL", Value=14)]
    DDT_MAIL = 14,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_RANK", Value=15)]
    DDT_RANK = 15,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_GUILD", Value=16)]
    DDT_GUILD = 16,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_ACHIEVE", Value=17)]
    DDT_ACHIEVE = 17,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_REDPACKET", Value=18)]
    DDT_REDPACKET = 18,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_DAILY_TASK", Value=19)]
    DDT_DAILY_TASK = 19,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_TREASURE_BAY", Value=20)]
    DDT_TREASURE_BAY = 20,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_ARENA", Value=21)]
    DDT_ARENA = 21,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_GUIDE", Value=22)]
    DDT_GUIDE = 22,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_TRANSPORT", Value=23)]
    DDT_TRANSPORT = 23,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_BARREL", Value=24)]
    DDT_BARREL = 24,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_BEGINNER_TASK", Value=25)]
    DDT_BEGINNER_TASK = 25,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_DESERT_ISLAND", Value=26)]
    DDT_DESERT_ISLAND = 26,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_ACTIVITY_TASK", Value=27)]
    DDT_ACTIVITY_TASK = 27,
    
    /// <summary>
    /// DDT_MAX counts the categories 0 through 27, giving 28. Any new category must be inserted
    /// before it, and DDT_MAX must be raised so loops and arrays bounded by it still cover every
    /// category.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_MAX", Value=28)]
    DDT_MAX = 28
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"EffectLevel")]
  public enum EffectLevel
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"LOW", Value=0)]
    LOW = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"MEDIUM", Value=1)]
    MEDIUM = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"HIGH", Value=2)]
    HIGH = 2
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"ElementType")]
  public enum ElementType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ET_NONE", Value=-1)]
    ET_NONE = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ET_WATER", Value=0)]
    ET_WATER = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ET_FIRE", Value=1)]
    ET_FIRE = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ET_WIND", Value=2)]
    ET_WIND = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ET_EARTH", Value=3)]
    ET_EARTH = 3,
    
    /// <summary>
    /// ET_NUM counts only the four elements 0 through 3. ET_HERO follows it with 5, so loops or
    /// arrays bounded by ET_NUM never include ET_HERO.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ET_NUM", Value=4)]
    ET_NUM = 4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"ET_HERO", Value=5)]
    ET_HERO = 5
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"EquipDamageAttr")]
  public enum EquipDamageAttr
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_DAMAGE_ATTR_DAMAGE", Value=0)]
    EQUIP_DAMAGE_ATTR_DAMAGE = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_DAMAGE_ATTR_ARMOR", Value=1)]
    EQUIP_DAMAGE_ATTR_ARMOR = 1,
    
    /// <summary>
    /// EQUIP_DAMAGE_ATTR_NUM counts the two attributes, 0 and 1.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_DAMAGE_ATTR_NUM", Value=2)]
    EQUIP_DAMAGE_ATTR_NUM = 2
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"EquipItemOperType")]
  public enum EquipItemOperType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"EIOT_INVALID", Value=-1)]
    EIOT_INVALID = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EIOT_PUT_ON", Value=0)]
    EIOT_PUT_ON = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EIOT_SOLD", Value=1)]
    EIOT_SOLD = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EIOT_SOLID", Value=2)]
    EIOT_SOLID = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EIOT_REFINE", Value=3)]
    EIOT_REFINE = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EIOT_ONEKEY_SOLID", Value=4)]
    EIOT_ONEKEY_SOLID = 4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EIOT_HOLY_SOLID", Value=5)]
    EIOT_HOLY_SOLID = 5,
    
    /// <summary>
    /// EIOT_MAX counts the operations 0 through 5, giving 6. EIOT_INVALID at -1 falls outside that
    /// range.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EIOT_MAX", Value=6)]
    EIOT_MAX = 6
  }
  
  /// <summary>
  /// EC_SUCCESS is 0, so default(ErrorCode) and a result that was never set both read as success.
  /// Failures are the positive codes, plus EC_ERROR_UNKNOWN at -1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ErrorCode")]
  public enum ErrorCode
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"EC_ERROR_UNKNOWN", Value=-1)]
    EC_ERROR_UNKNOWN = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EC_SUCCESS", Value=0)]
    EC_SUCCESS = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EC_LOGIN_VERIFY_FAILED", Value=1)]
    EC_LOGIN_VERIFY_FAILED = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EC_LOGIN_ERROR", Value=2)]
    EC_LOGIN_ERROR = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EC_DISPATCH_FAILED", Value=3)]
    EC_DISPATCH_FAILED = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EC_SOLID_LEVEL_UP", Value=4)]
    EC_SOLID_LEVEL_UP = 4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EC_LINEUP_SKILL_LEVEL_UP", Value=5)]
    EC_LINEUP_SKILL_LEVEL_UP = 5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EC_LINEUP_EXCHANGE_FAILED", Value=6)]
    EC_LINEUP_EXCHANGE_FAILED = 6,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EC_VIP_BOX_AWARD_NOT_GET", Value=7)]
    EC_VIP_BOX_AWARD_NOT_GET = 7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EC_REFINE_LEVEL_UP", Value=8)]
    EC_REFINE_LEVEL_UP = 8,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EC_MONTH_CHECK_FAIL", Value=9)]
    EC_MONTH_CHECK_FAIL = 9,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EC_MELT_FAILED", Value=10)]
    EC_MELT_FAILED = 10
  }
  
  /// <summary>
  /// This single member is used as a constant of 20. default(ExploreDefine) is 0, which matches no
  /// named member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ExploreDefine")]
  public enum ExploreDefine
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_MAX_EXPLORE_PER_MAP_STAGE_NUM", Value=20)]
    EXPLORE_MAX_EXPLORE_PER_MAP_STAGE_NUM = 20
  }
  
  /// <summary>
  /// The digit in each name does not match the value. EXPLORE_MAP_AWARD_2 is 0 and
  /// EXPLORE_MAP_AWARD_3 is 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ExploreMapAwardType")]
  public enum ExploreMapAwardType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_MAP_AWARD_2", Value=0)]
    EXPLORE_MAP_AWARD_2 = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_MAP_AWARD_3", Value=1)]
    EXPLORE_MAP_AWARD_3 = 1,
    
    /// <summary>
    /// EXPLORE_MAP_AWARD_NUM counts the two award kinds, 0 and 1.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_MAP_AWARD_NUM", Value=2)]
    EXPLORE_MAP_AWARD_NUM = 2
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"ExploreMapType")]
  public enum ExploreMapType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_MAP_NORMAL", Value=0)]
    EXPLORE_MAP_NORMAL = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_MAP_HARD", Value=1)]
    EXPLORE_MAP_HARD = 1,
    
    /// <summary>
    /// EXPLORE_MAP_TYPE_NUM counts NORMAL and HARD, giving 2.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_MAP_TYPE_NUM", Value=2)]
    EXPLORE_MAP_TYPE_NUM = 2
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"ExploreStageForm")]
  public enum ExploreStageForm
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_STAGE_FORM_COMMON", Value=0)]
    EXPLORE_STAGE_FORM_COMMON = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_STAGE_FORM_ELITE", Value=1)]
    EXPLORE_STAGE_FORM_ELITE = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_STAGE_FORM_BOSS", Value=2)]
    EXPLORE_STAGE_FORM_BOSS = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_STAGE_FORM_STORY", Value=3)]
    EXPLORE_STAGE_FORM_STORY = 3
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"ExploreStageType")]
  public enum ExploreStageType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_STAGE_MAIN", Value=0)]
    EXPLORE_STAGE_MAIN = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_STAGE_BRANCH", Value=1)]
    EXPLORE_STAGE_BRANCH = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_STAGE_ACTIVITY", Value=2)]
    EXPLORE_STAGE_ACTIVITY = 2
  }
  
  /// <summary>
  /// The values are consecutive, not powers of two, so they cannot be combined with bitwise OR as
  /// they stand.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ExploreSynFlag")]
  public enum ExploreSynFlag
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_SYN_FLAG_STAGE", Value=0)]
    EXPLORE_SYN_FLAG_STAGE = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_SYN_FLAG_RESET_DAY_TIMES_LIMITED", Value=1)]
    EXPLORE_SYN_FLAG_RESET_DAY_TIMES_LIMITED = 1,
    
    /// <summary>
    /// EXPLORE_SYN_FLAG_NUM counts the two flags, 0 and 1.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_SYN_FLAG_NUM", Value=2)]
    EXPLORE_SYN_FLAG_NUM = 2
  }
  
  /// <summary>
  /// default(Faction) is FANTASY, not NONE, so an unassigned faction is indistinguishable from a
  /// real one.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"Faction")]
  public enum Faction
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=-1)]
    NONE = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FANTASY", Value=0)]
    FANTASY = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"HISTORY", Value=1)]
    HISTORY = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"MYTHOLOGY", Value=2)]
    MYTHOLOGY = 2
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"FriendInfoType")]
  public enum FriendInfoType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INFO_INVALID", Value=-1)]
    FRIEND_INFO_INVALID = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INFO_LIST", Value=0)]
    FRIEND_INFO_LIST = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INFO_APPLY_LIST", Value=1)]
    FRIEND_INFO_APPLY_LIST = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INFO_NEWS_LIST", Value=2)]
    FRIEND_INFO_NEWS_LIST = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INFO_BLACK_LIST", Value=3)]
    FRIEND_INFO_BLACK_LIST = 3,
    
    /// <summary>
    /// FRIEND_INFO_MAX counts the four lists, 0 through 3.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INFO_MAX", Value=4)]
    FRIEND_INFO_MAX = 4
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"FriendNewsType")]
  public enum FriendNewsType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_INVALID", Value=-1)]
    FRIEND_NEWS_INVALID = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_HERO_SUMMON", Value=0)]
    FRIEND_NEWS_HERO_SUMMON = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_HERO_STAR_UP", Value=1)]
    FRIEND_NEWS_HERO_STAR_UP = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_EQUIP_EXPLORE_NORMAL", Value=2)]
    FRIEND_NEWS_EQUIP_EXPLORE_NORMAL = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_EQUIP_EXPLORE_HARD", Value=3)]
    FRIEND_NEWS_EQUIP_EXPLORE_HARD = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_EQUIP_TREASUREBOX", Value=4)]
    FRIEND_NEWS_EQUIP_TREASUREBOX = 4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_EQUIP_COMPOUND", Value=5)]
    FRIEND_NEWS_EQUIP_COMPOUND = 5,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_EQUIP_CAST", Value=6)]
    FRIEND_NEWS_EQUIP_CAST = 6,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_USER_LEVELUP", Value=7)]
    FRIEND_NEWS_USER_LEVELUP = 7,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_EXPLORE_NORMAL", Value=8)]
    FRIEND_NEWS_EXPLORE_NORMAL = 8,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_EXPLORE_HARD", Value=9)]
    FRIEND_NEWS_EXPLORE_HARD = 9,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_COMBAT_UP", Value=10)]
    FRIEND_NEWS_COMBAT_UP = 10,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_PIT_RANK", Value=11)]
    FRIEND_NEWS_PIT_RANK = 11,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_VIP_LEVELUP", Value=12)]
    FRIEND_NEWS_VIP_LEVELUP = 12,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_PVP_RANK", Value=13)]
    FRIEND_NEWS_PVP_RANK = 13,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_DRAWCARD_HERO", Value=14)]
    FRIEND_NEWS_DRAWCARD_HERO = 14,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_DRAWCARD_EQUIP", Value=15)]
    FRIEND_NEWS_DRAWCARD_EQUIP = 15,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_ACHIEVE", Value=16)]
    FRIEND_NEWS_ACHIEVE = 16,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_NEW_FRIEND", Value=17)]
    FRIEND_NEWS_NEW_FRIEND = 17,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_PRAISE", Value=18)]
    FRIEND_NEWS_PRAISE = 18,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_PROP_GEN_EQUIP", Value=19)]
    FRIEND_NEWS_PROP_GEN_EQUIP = 19,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_PROP_GEN_HERO", Value=20)]
    FRIEND_NEWS_PROP_GEN_HERO = 20,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_PROP_GEN_SOUL", Value=21)]
    FRIEND_NEWS_PROP_GEN_SOUL = 21,
    
    /// <summary>
    /// FRIEND_NEWS_MAX counts the news kinds 0 through 21, giving 22. A new kind takes 22, and this
    /// count moves to 23.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_MAX", Value=22)]
    FRIEND_NEWS_MAX = 22
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"FriendOperType")]
  public enum FriendOperType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_INVALID", Value=-1)]
    FRIEND_OPER_INVALID = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_APPLY", Value=0)]
    FRIEND_OPER_APPLY = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_DELETE", Value=1)]
    FRIEND_OPER_DELETE = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_AGREE", Value=2)]
    FRIEND_OPER_AGREE = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_BLACK_ADD", Value=3)]
    FRIEND_OPER_BLACK_ADD = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_BLACK_REM", Value=4)]
    FRIEND_OPER_BLACK_REM = 4,
    
    /// <summary>
    /// FRIEND_OPER_MAX counts the five operations, 0 through 4.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_MAX", Value=5)]
    FRIEND_OPER_MAX = 5
  }
  
  /// <summary>
  /// Unlike the other lists, the invalid member here is 0, not -1. default(FriendSearchRetType) is
  /// therefore INVALID, and an unset result never reads as a match.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"FriendSearchRetType")]
  public enum FriendSearchRetType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"FriendSearchRetType_INVALID", Value=0)]
    FriendSearchRetType_INVALID = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FriendSearchRetType_SELF", Value=1)]
    FriendSearchRetType_SELF = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FriendSearchRetType_Friend", Value=2)]
    FriendSearchRetType_Friend = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FriendSearchRetType_Stranger", Value=3)]
    FriendSearchRetType_Stranger = 3
  }
  
}
#pragma warning restore 1591, 0612, 3021
