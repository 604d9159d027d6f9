/*
 * Declares the numeric codes the client and server share for battle goals, chat channels,
 * constants, dictionary entries, draws, data categories, effect levels, elements, equipment
 * operations, results, exploration, factions and friends. Each is marked for protobuf-net with its
 * schema name and wire value. Most enums hold several naming schemes over the same small numbers,
 * so many members are aliases of one value: they compare equal, a switch may carry only one of
 * them as a case label, and ToString of such a value may return any of its names. Members ending
 * in _NUM, _MAX or MAX are counts that end a range, not entries in it.
 */
namespace proto
{
  /// <summary>
  /// Only the numeric Value goes on the wire, so renumbering a member breaks peers built from the
  /// old list. Renaming changes only the schema name. This holds for every enum in this file.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BattleVictoryConditionType")]
  public enum BattleVictoryConditionType
  {
    
    /// <summary>
    /// This value is 0 and therefore the default, so a condition field that is never assigned reads
    /// as killing all monsters.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_VICTORY_KILL_MONSTER_ALL", Value=0)]
    BATTLE_VICTORY_KILL_MONSTER_ALL = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_VICTORY_KILL_MONSTER_GROUP", Value=1)]
    BATTLE_VICTORY_KILL_MONSTER_GROUP = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_VICTORY_OPEN_ALL_CHEST", Value=2)]
    BATTLE_VICTORY_OPEN_ALL_CHEST = 2,
    
    /// <summary>
    /// The time limit at 3 and BATTLE_VICTORY_VICTORY_TIME_LIMIT at 7 are two distinct values, so
    /// code that handles one does not cover the other.
    /// </summary>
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
    
    /// <summary>
    /// This is the highest real condition. Together with 0 through 7 it makes up the nine entries
    /// that the count member below stands for.
    /// </summary>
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
    
    /// <summary>
    /// CHAT_WORLD through CHAT_TEAM run 0 to 4 without a gap, so (int)type can index an array of
    /// CHAT_MAX entries. CHAT_INVALID at -1 must be ruled out before such an index is taken, or the
    /// access goes out of range.
    /// </summary>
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
    CHAT_MAX = 5,

    /// <summary>
    /// The proto_enum_chat_channel_ scheme starts its channels at 1. Its null is 0, the number of
    /// CHAT_WORLD, and its world is 1, the number of CHAT_PRIVATE. A value written with one scheme
    /// and read with the other's names therefore lands on a different channel.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"proto_enum_chat_channel_null", Value=0)]
    proto_enum_chat_channel_null = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"proto_enum_chat_channel_world", Value=1)]
    proto_enum_chat_channel_world = 1,

    /// <summary>
    /// Union is 2 here, a number CHAT_SYSTEM also uses, while CHAT_UNION is 3. The Team name
    /// further on is 5, equal to CHAT_MAX, so it lies past any array bounded by that count.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"proto_enum_chat_channel_Union", Value=2)]
    proto_enum_chat_channel_Union = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"proto_enum_chat_channel_Private", Value=3)]
    proto_enum_chat_channel_Private = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"proto_enum_chat_channel_System", Value=4)]
    proto_enum_chat_channel_System = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"proto_enum_chat_channel_Team", Value=5)]
    proto_enum_chat_channel_Team = 5,

    /// <summary>
    /// The CT_ names reuse -1 to 5. CT_GM equals CHAT_PRIVATE at 1, CT_NPC equals CHAT_SYSTEM at 2
    /// and CT_TEAM equals CHAT_TEAM at 4, so each pair compares equal and cannot both be case
    /// labels in one switch.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CT_INVALID", Value=-1)]
    CT_INVALID = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"CT_PLAYER", Value=0)]
    CT_PLAYER = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"CT_GM", Value=1)]
    CT_GM = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"CT_NPC", Value=2)]
    CT_NPC = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"CT_SYSTEM", Value=3)]
    CT_SYSTEM = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"CT_TEAM", Value=4)]
    CT_TEAM = 4,

    /// <summary>
    /// CT_CROSS shares 5 with CHAT_MAX and MAX, so a 5 is at once this member and the channel
    /// count.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CT_CROSS", Value=5)]
    CT_CROSS = 5,

    /// <summary>
    /// The ChatType_ scheme keeps world at 0 but moves the others. Personal is 2 and Team is 3, the
    /// numbers of CHAT_SYSTEM and CHAT_UNION, and Speaker at 5 equals CHAT_MAX.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ChatType_CurWorld", Value=0)]
    ChatType_CurWorld = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"ChatType_NormalWorld", Value=1)]
    ChatType_NormalWorld = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ChatType_Personal", Value=2)]
    ChatType_Personal = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ChatType_Team", Value=3)]
    ChatType_Team = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"ChatType_Union", Value=4)]
    ChatType_Union = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"ChatType_Speaker", Value=5)]
    ChatType_Speaker = 5,

    // Named only by the game: its names of the chat channels (ChatManager keeps five,
    // indexed by type, as CHAT_WORLD to CHAT_TEAM; its panels compare their channel with
    // these) take those numbers; the rest take numbers after the last one known.
    [global::ProtoBuf.ProtoEnum(Name=@"invalid", Value=-1)]
    invalid = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"world", Value=0)]
    world = 0,

    /// <summary>
    /// This is declared after world but valued 2, ahead of personal at 1. The order of declaration
    /// has no effect; only each Value counts.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"system", Value=2)]
    system = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"guild", Value=3)]
    guild = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"personal", Value=1)]
    personal = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"team", Value=4)]
    team = 4,

    /// <summary>
    /// kGuild and kWorld take 12 and 13, outside 0 to 5, so they can never index an array sized by
    /// CHAT_MAX. No other name shares these numbers.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"kGuild", Value=12)]
    kGuild = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"kWorld", Value=13)]
    kWorld = 13,

    /// <summary>
    /// This is 3, the same as CHAT_UNION, guild, ChatType_Team, CHAT_TYPE_GUILD, GuildWarsChat,
    /// GUILD and CHAT_GUILD. All of these are one value at run time.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ChatType_Guild", Value=3)]
    ChatType_Guild = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_TYPE_WORLD", Value=0)]
    CHAT_TYPE_WORLD = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_TYPE_GUILD", Value=3)]
    CHAT_TYPE_GUILD = 3,

    /// <summary>
    /// CT_NONE to CT_SMALL_WORLD run 17 to 21. CT_NONE is neither 0 nor -1, so it is not the
    /// default of the enum and does not equal CT_INVALID or invalid.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CT_NONE", Value=17)]
    CT_NONE = 17,

    [global::ProtoBuf.ProtoEnum(Name=@"CT_CAMP", Value=18)]
    CT_CAMP = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"CT_WORLD", Value=19)]
    CT_WORLD = 19,

    [global::ProtoBuf.ProtoEnum(Name=@"CT_PRIVATE", Value=20)]
    CT_PRIVATE = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"CT_SMALL_WORLD", Value=21)]
    CT_SMALL_WORLD = 21,

    // The online invite panel's invite to all (MSG_CS_TeamInviteAll) is the wire's current
    // world channel, ChatType_CurWorld.
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_TYPE_SCENE", Value=0)]
    CHAT_TYPE_SCENE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"GuildWarsChat", Value=3)]
    GuildWarsChat = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"WorldChat", Value=0)]
    WorldChat = 0,

    /// <summary>
    /// No other name in this enum is 25, so ToString of 25 gives VipChat.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"VipChat", Value=25)]
    VipChat = 25,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_TYPE_PRIVATE", Value=1)]
    CHAT_TYPE_PRIVATE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_TYPE_TEAM", Value=4)]
    CHAT_TYPE_TEAM = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_TYPE_SYSTEM", Value=2)]
    CHAT_TYPE_SYSTEM = 2,

    /// <summary>
    /// INVALID, PRIVATE, MAX, SYSTEM, GUILD and WORLD repeat the CHAT_ numbers -1, 1, 5, 2, 3 and
    /// 0. They behave exactly like CHAT_INVALID, CHAT_PRIVATE, CHAT_MAX and the rest.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"INVALID", Value=-1)]
    INVALID = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"PRIVATE", Value=1)]
    PRIVATE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"MAX", Value=5)]
    MAX = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"SYSTEM", Value=2)]
    SYSTEM = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"GUILD", Value=3)]
    GUILD = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"WORLD", Value=0)]
    WORLD = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_GUILD", Value=3)]
    CHAT_GUILD = 3,

    /// <summary>
    /// This is the highest value in the enum, so a loop bounded by CHAT_MAX or MAX never reaches
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CHAT_HALL", Value=36)]
    CHAT_HALL = 36
  }
  
  /// <summary>
  /// No member is 0, so default(ConstDefine) matches no name and ToString of it gives the digit 0.
  /// </summary>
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
    PLAYER_NAME_LEN = 7,

    /// <summary>
    /// This is also 3, so it compares equal to MAX_TEST and MAX_STAGE_STAR_NUM and shares their
    /// ambiguity on ToString.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DESERT_ISLAND_RESET_COST", Value=3)]
    DESERT_ISLAND_RESET_COST = 3,

    /// <summary>
    /// This is 7, the same as PLAYER_NAME_LEN, so (int)ERROR_CODE and (int)PLAYER_NAME_LEN give the
    /// same number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE", Value=7)]
    ERROR_CODE = 7,

    // Named only by the game: the serializer has no number for these, so they take
    // the numbers after the last one it knows.
    [global::ProtoBuf.ProtoEnum(Name=@"kFreshScoreSuccessEvent", Value=8)]
    kFreshScoreSuccessEvent = 8
  }
  
  /// <summary>
  /// The default of this type is 0, which is both DIC_CONTENT_TYPE_STR and CT_SINGLE.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"DicContentType")]
  public enum DicContentType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"DIC_CONTENT_TYPE_STR", Value=0)]
    DIC_CONTENT_TYPE_STR = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DIC_CONTENT_TYPE_FORMAT", Value=1)]
    DIC_CONTENT_TYPE_FORMAT = 1,

    /// <summary>
    /// CT_SINGLE and CT_PAIR alias the two content types one to one: CT_SINGLE equals
    /// DIC_CONTENT_TYPE_STR at 0, and CT_PAIR equals DIC_CONTENT_TYPE_FORMAT at 1. Either name can
    /// be written, and the wire carries the same number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CT_SINGLE", Value=0)]
    CT_SINGLE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"CT_PAIR", Value=1)]
    CT_PAIR = 1
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"DicParamType")]
  public enum DicParamType
  {
    
    /// <summary>
    /// This is 0 and so the default: an unset parameter type reads as CHAR, and as PT_IGNORE under
    /// the other scheme.
    /// </summary>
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
    
    /// <summary>
    /// This is the last of the DIC_PARAM_TYPE_ run, at 5. There is no count member, so a loop over
    /// these types has to stop at (int)DIC_PARAM_TYPE_DICID + 1, which is 6.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DIC_PARAM_TYPE_DICID", Value=5)]
    DIC_PARAM_TYPE_DICID = 5,

    /// <summary>
    /// The PT_ names reuse 0 to 5 with other meanings. PT_U64 is 1, the number of
    /// DIC_PARAM_TYPE_STRING, and PT_String is 4, the number of DIC_PARAM_TYPE_UINT64. A parameter
    /// type must be read with the same scheme it was written with.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PT_IGNORE", Value=0)]
    PT_IGNORE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_U64", Value=1)]
    PT_U64 = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_F64", Value=2)]
    PT_F64 = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_TIME", Value=3)]
    PT_TIME = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"PT_String", Value=4)]
    PT_String = 4,

    /// <summary>
    /// This is 5, the same as DIC_PARAM_TYPE_DICID.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PT_Boolean", Value=5)]
    PT_Boolean = 5
  }
  
  /// <summary>
  /// The values are indexes, not draw counts. DrawType_10Draw is 1, so the count must come from the
  /// member, never from its integer.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"DrawType")]
  public enum DrawType
  {
    
    /// <summary>
    /// This is 0 and so the default, so an unset draw type reads as the single draw.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DrawType_1Draw", Value=0)]
    DrawType_1Draw = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DrawType_10Draw", Value=1)]
    DrawType_10Draw = 1,

    /// <summary>
    /// The other schemes split the same two values. HeroDraw, CLASSIC, Single, DNone and kOnce are
    /// 0 like DrawType_1Draw, and EquipDraw, SENIOR, Multiple, DNormal and kTen are 1 like
    /// DrawType_10Draw. Every name here is therefore one of just two run-time values.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"HeroDraw", Value=0)]
    HeroDraw = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EquipDraw", Value=1)]
    EquipDraw = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"CLASSIC", Value=0)]
    CLASSIC = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"SENIOR", Value=1)]
    SENIOR = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Single", Value=0)]
    Single = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"Multiple", Value=1)]
    Multiple = 1,

    // Named only by the game: DNone and DNormal take the numbers the serializer writes for
    // them; kOnce and kTen are the one and ten draws, indexes of a draw record's cost_cnt.
    [global::ProtoBuf.ProtoEnum(Name=@"DNone", Value=0)]
    DNone = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"DNormal", Value=1)]
    DNormal = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"kOnce", Value=0)]
    kOnce = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"kTen", Value=1)]
    kTen = 1
  }
  
  /// <summary>
  /// default(DynamicDataType) is DDT_USERATTR, not DDT_INVALID, so an unset field names a real
  /// category.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"DynamicDataType")]
  public enum DynamicDataType
  {
    
    /// <summary>
    /// This -1 lies below every category, so using (int)DDT_INVALID as an index into an array of
    /// DDT_MAX entries goes out of range. Test for it first.
    /// </summary>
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
    
    /// <summary>
    /// This is shared with DDT_EVENT_INFO further down, so the two names are one category.
    /// </summary>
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
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_BOSS_INFO", Value=28)]
    DDT_BOSS_INFO = 28,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_RACE_INFO", Value=29)]
    DDT_RACE_INFO = 29,
    
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_CIRCUS_INFO", Value=30)]
    DDT_CIRCUS_INFO = 30,
    
    /// <summary>
    /// DDT_MAX counts the categories 0 through 30, giving 31. Any new category must be inserted
    /// before it, and DDT_MAX must be raised so loops and arrays bounded by it still cover every
    /// category.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_MAX", Value=31)]
    DDT_MAX = 31,

    /// <summary>
    /// TASK (0) to WYD_CHALLENGE (28) is a separate list that reuses the category numbers. TASK
    /// equals DDT_USERATTR, PLAYER_BAG equals DDT_HERO and MAIL (9) equals DDT_TEAM, so a stored
    /// value cannot show which list it was meant from.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TASK", Value=0)]
    TASK = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_BAG", Value=1)]
    PLAYER_BAG = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"CARD", Value=2)]
    CARD = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER", Value=3)]
    PLAYER = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"DUNGEON", Value=4)]
    DUNGEON = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVEMENT", Value=5)]
    ACHIEVEMENT = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"DUNGEON_SWEEP", Value=6)]
    DUNGEON_SWEEP = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"ENERGY", Value=7)]
    ENERGY = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"PAYMENT", Value=8)]
    PAYMENT = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"MAIL", Value=9)]
    MAIL = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"PVP_CHALLENGE", Value=10)]
    PVP_CHALLENGE = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"ARENAPVP_CHALLENGE", Value=11)]
    ARENAPVP_CHALLENGE = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"DUNGEON_TOWER", Value=12)]
    DUNGEON_TOWER = 12,

    /// <summary>
    /// This is an ordinary value, 13, equal to DDT_FRIEND and DDT_FRIEND_INFO. Nothing in the enum
    /// ties it to the members declared after it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"VALUE_CHANGED_BEGIN", Value=13)]
    VALUE_CHANGED_BEGIN = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"ENERGY_STOP", Value=14)]
    ENERGY_STOP = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"HERO_ENERGY_RECOVER", Value=15)]
    HERO_ENERGY_RECOVER = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"DUNGEON_PVP", Value=16)]
    DUNGEON_PVP = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"MONTHLY_TIME_CARD", Value=17)]
    MONTHLY_TIME_CARD = 17,

    /// <summary>
    /// This is 18, the number of DDT_REDPACKET and DDT_RED_PACKAGE_INFO.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MULTI_VALUE_CHANGE_BEGIN", Value=18)]
    MULTI_VALUE_CHANGE_BEGIN = 18,

    [global::ProtoBuf.ProtoEnum(Name=@"LADDER_CHALLENGE", Value=19)]
    LADDER_CHALLENGE = 19,

    [global::ProtoBuf.ProtoEnum(Name=@"ITEM_HOLE", Value=20)]
    ITEM_HOLE = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"KING_CHALLENGE", Value=21)]
    KING_CHALLENGE = 21,

    [global::ProtoBuf.ProtoEnum(Name=@"DUNGEON_LADDER", Value=22)]
    DUNGEON_LADDER = 22,

    [global::ProtoBuf.ProtoEnum(Name=@"WEEKLY_TIME_CARD", Value=23)]
    WEEKLY_TIME_CARD = 23,

    [global::ProtoBuf.ProtoEnum(Name=@"ARENAMIXPVP_CHALLENGE", Value=24)]
    ARENAMIXPVP_CHALLENGE = 24,

    [global::ProtoBuf.ProtoEnum(Name=@"DONATION_BUDGET", Value=25)]
    DONATION_BUDGET = 25,

    [global::ProtoBuf.ProtoEnum(Name=@"OBTAIN_VIP_SCORE", Value=26)]
    OBTAIN_VIP_SCORE = 26,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPMENT_BAG", Value=27)]
    EQUIPMENT_BAG = 27,

    /// <summary>
    /// This is 28, which equals DDT_BOSS_INFO. This list stops here and has no count of its own;
    /// its values stay below DDT_MAX (31).
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"WYD_CHALLENGE", Value=28)]
    WYD_CHALLENGE = 28,

    // Named only by the game: the versions GSLoginState sends, its names of the DDT_
    // categories above, whose numbers they take. DDT_BOSS_INFO, DDT_RACE_INFO and
    // DDT_CIRCUS_INFO have no other name, so they are categories of their own, before DDT_MAX.
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_ITEM_INFO", Value=2)]
    DDT_ITEM_INFO = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_EQUIP_INFO", Value=3)]
    DDT_EQUIP_INFO = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_EXPLORE_INFO", Value=7)]
    DDT_EXPLORE_INFO = 7,

    /// <summary>
    /// This is declared out of numeric order: it is 0 here, after names of 2, 3 and 7 above. Go by
    /// each Value, not by position.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_PLAYER_INFO", Value=0)]
    DDT_PLAYER_INFO = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_NPC_INFO", Value=1)]
    DDT_NPC_INFO = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_LINEUP_INFO", Value=4)]
    DDT_LINEUP_INFO = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_LINEUP_SKILL_INFO", Value=5)]
    DDT_LINEUP_SKILL_INFO = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_EVENT_INFO", Value=6)]
    DDT_EVENT_INFO = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_BUY_INFO", Value=8)]
    DDT_BUY_INFO = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_TEAM_INFO", Value=9)]
    DDT_TEAM_INFO = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_PRESTIGE_INFO", Value=11)]
    DDT_PRESTIGE_INFO = 11,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_PIT_INFO", Value=12)]
    DDT_PIT_INFO = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_FRIEND_INFO", Value=13)]
    DDT_FRIEND_INFO = 13,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_GUILD_INFO", Value=16)]
    DDT_GUILD_INFO = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_ACHIEVEMENT_INFO", Value=17)]
    DDT_ACHIEVEMENT_INFO = 17,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_RED_PACKAGE_INFO", Value=18)]
    DDT_RED_PACKAGE_INFO = 18,

    /// <summary>
    /// This is 10, declared between 18 and 25. No _INFO name takes 14, 15, 19, 24, 26 or 27.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_MISSION_INFO", Value=10)]
    DDT_MISSION_INFO = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_NEWBIE_INFO", Value=25)]
    DDT_NEWBIE_INFO = 25,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_TBAY_INFO", Value=20)]
    DDT_TBAY_INFO = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_ARENA_INFO", Value=21)]
    DDT_ARENA_INFO = 21,

    [global::ProtoBuf.ProtoEnum(Name=@"DDT_GUIDE_INFO", Value=22)]
    DDT_GUIDE_INFO = 22,

    /// <summary>
    /// This is 23, the number of DDT_TRANSPORT. DDT_TBAY_INFO above is the _INFO name that equals
    /// DDT_TREASURE_BAY at 20.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DDT_TREASURE_INFO", Value=23)]
    DDT_TREASURE_INFO = 23
  }
  
  /// <summary>
  /// Both schemes rank by number, low 0 to high 2, so comparisons such as level &gt;= EL_MID hold
  /// with either set of names.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"EffectLevel")]
  public enum EffectLevel
  {
    
    /// <summary>
    /// This is 0 and so the default level.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LOW", Value=0)]
    LOW = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"MEDIUM", Value=1)]
    MEDIUM = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"HIGH", Value=2)]
    HIGH = 2,

    /// <summary>
    /// EL_LOW, EL_MID and EL_HIGH are the values of LOW, MEDIUM and HIGH under other names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EL_LOW", Value=0)]
    EL_LOW = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EL_MID", Value=1)]
    EL_MID = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EL_HIGH", Value=2)]
    EL_HIGH = 2
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"ElementType")]
  public enum ElementType
  {
    
    /// <summary>
    /// ET_NONE is -1, so default(ElementType) is ET_WATER at 0, a real element rather than the
    /// no-element value.
    /// </summary>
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
    
    /// <summary>
    /// This shares 5 with ELEMENT_LIGHT, so the two compare equal.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ET_HERO", Value=5)]
    ET_HERO = 5,

    /// <summary>
    /// The ELEMENT_ scheme puts ELEMENT_NONE at 0, ET_WATER's number, ELEMENT_FIRE at 1 like
    /// ET_FIRE, and ELEMENT_WATER at 2, ET_WIND's number. The same stored number is a different
    /// element depending on which names read it. ELEMENT_NONE does not equal ET_NONE (-1).
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ELEMENT_NONE", Value=0)]
    ELEMENT_NONE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"ELEMENT_FIRE", Value=1)]
    ELEMENT_FIRE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ELEMENT_WATER", Value=2)]
    ELEMENT_WATER = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ELEMENT_THUNDER", Value=3)]
    ELEMENT_THUNDER = 3,

    /// <summary>
    /// This is 4, the number of ET_NUM, so an array of ET_NUM entries has no slot for it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ELEMENT_DARK", Value=4)]
    ELEMENT_DARK = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"ELEMENT_LIGHT", Value=5)]
    ELEMENT_LIGHT = 5,

    // Named only by the game: ELEMENT_TYPE_WEAPON is the weapon equipment type (0) and None
    // the no-element ET_NONE; the serializer has no number for the rest, so they take
    // the numbers after the last one it knows.
    [global::ProtoBuf.ProtoEnum(Name=@"ElementType_Grass", Value=6)]
    ElementType_Grass = 6,

    /// <summary>
    /// ElementType_Fire (7) and ElementType_Dark (8) do not equal ELEMENT_FIRE (1) or ELEMENT_DARK
    /// (4), so fire under this scheme is a different value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ElementType_Fire", Value=7)]
    ElementType_Fire = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"ElementType_Dark", Value=8)]
    ElementType_Dark = 8,

    /// <summary>
    /// This is 9, the highest value in the enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ElementType_Light", Value=9)]
    ElementType_Light = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"ELEMENT_TYPE_WEAPON", Value=0)]
    ELEMENT_TYPE_WEAPON = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"None", Value=-1)]
    None = -1
  }
  
  /// <summary>
  /// The default is 0, which is both EQUIP_DAMAGE_ATTR_DAMAGE and EDA_UNKNOW.
  /// </summary>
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
    EQUIP_DAMAGE_ATTR_NUM = 2,

    /// <summary>
    /// EDA_UNKNOW takes 0, the number of EQUIP_DAMAGE_ATTR_DAMAGE, and EDA_PHISIC takes 1, ARMOR's
    /// number. An attribute written as damage reads back as EDA_UNKNOW under these names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EDA_UNKNOW", Value=0)]
    EDA_UNKNOW = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EDA_PHISIC", Value=1)]
    EDA_PHISIC = 1,

    /// <summary>
    /// This 2 equals EQUIP_DAMAGE_ATTR_NUM, so a range bounded by that count leaves EDA_MAGIC out.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EDA_MAGIC", Value=2)]
    EDA_MAGIC = 2
  }
  
  /// <summary>
  /// The default is 0, EIOT_PUT_ON, so an unset operation reads as putting on.
  /// </summary>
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
    EIOT_MAX = 6,

    /// <summary>
    /// EIO_INLAY is -1, the number of EIOT_INVALID. EIO_SOLID is 1 while EIOT_SOLID is 2, so the
    /// two SOLID names are different values.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EIO_INLAY", Value=-1)]
    EIO_INLAY = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"EIO_TEMP_UP", Value=0)]
    EIO_TEMP_UP = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EIO_SOLID", Value=1)]
    EIO_SOLID = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EIO_UPGRADE", Value=2)]
    EIO_UPGRADE = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"EIO_UPSTAR", Value=3)]
    EIO_UPSTAR = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"EIO_BUY", Value=4)]
    EIO_BUY = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"EIO_HOLY_ATTR", Value=5)]
    EIO_HOLY_ATTR = 5,

    /// <summary>
    /// This is 6, the number of EIOT_MAX, so it falls outside a range bounded by that count.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EIO_HOLY_EXTRA", Value=6)]
    EIO_HOLY_EXTRA = 6,

    /// <summary>
    /// The EOT_ names reuse -1 to 6 again. EOT_INVALID equals EIOT_INVALID, EOT_EQUIP_ON equals
    /// EIOT_PUT_ON, and EOT_JADE_EXP_USE at 6 is once more EIOT_MAX's number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EOT_INVALID", Value=-1)]
    EOT_INVALID = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"EOT_EQUIP_ON", Value=0)]
    EOT_EQUIP_ON = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EOT_EQUIP_OFF", Value=1)]
    EOT_EQUIP_OFF = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EOT_EQUIP_SELL", Value=2)]
    EOT_EQUIP_SELL = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"EOT_EXP_USE", Value=3)]
    EOT_EXP_USE = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"EOT_MELT", Value=4)]
    EOT_MELT = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"EOT_JADE_AUTO_SOLID", Value=5)]
    EOT_JADE_AUTO_SOLID = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"EOT_JADE_EXP_USE", Value=6)]
    EOT_JADE_EXP_USE = 6,

    // Named only by the game: most are its names of the EIOT_ operations (solid, sold,
    // refine, one-key solid, holy solid) and take their numbers; EIOT_EQUIP is the sale whose
    // reply refreshes the bag and sale lists (EIOT_SOLD); refine and holy_refine have no
    // number in the serializer, so they keep numbers after the last one.
    [global::ProtoBuf.ProtoEnum(Name=@"EIOT_EQUIP", Value=1)]
    EIOT_EQUIP = 1,

    /// <summary>
    /// EIOT_PLAYER_ON, EIOT_PLAYER_OFF and EIOT_REFRESH take 2, 3 and 4, the numbers of EIOT_SOLID,
    /// EIOT_REFINE and EIOT_ONEKEY_SOLID. Each compares equal to that operation.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EIOT_PLAYER_ON", Value=2)]
    EIOT_PLAYER_ON = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"EIOT_PLAYER_OFF", Value=3)]
    EIOT_PLAYER_OFF = 3,

    /// <summary>
    /// This is 5, the number of EIOT_HOLY_SOLID and ITEM_OPER_HOLY_SOLID.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ETOT_HOLY_ON", Value=5)]
    ETOT_HOLY_ON = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"EIOT_REFRESH", Value=4)]
    EIOT_REFRESH = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SOLID", Value=2)]
    EQUIP_SOLID = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ITEM_OPER_HOLY_SOLID", Value=5)]
    ITEM_OPER_HOLY_SOLID = 5,

    /// <summary>
    /// Both this and EQUIP_ITEM_TYPE_ALL_INSTRENGTH are 4, the number of EIOT_ONEKEY_SOLID.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EIO_OneClickStrength", Value=4)]
    EIO_OneClickStrength = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_ITEM_TYPE_ALL_INSTRENGTH", Value=4)]
    EQUIP_ITEM_TYPE_ALL_INSTRENGTH = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"Equip_Oper_Type_Sale", Value=1)]
    Equip_Oper_Type_Sale = 1,

    /// <summary>
    /// This is 2, so EIOT_STREGTHEN, EQUIP_SOLID and EIOT_SOLID are one value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EIOT_STREGTHEN", Value=2)]
    EIOT_STREGTHEN = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPIO_REFINE", Value=3)]
    EQUIPIO_REFINE = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"TO_SOLD", Value=1)]
    TO_SOLD = 1,

    /// <summary>
    /// refine and holy_refine, at 20 and 21, are far past EIOT_MAX. No other name shares them, so
    /// ToString of 20 or 21 gives these names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"refine", Value=20)]
    refine = 20,

    [global::ProtoBuf.ProtoEnum(Name=@"holy_refine", Value=21)]
    holy_refine = 21
  }
  
  /// <summary>
  /// EC_SUCCESS is 0, so default(ErrorCode) and a result that was never set both read as success.
  /// Failures are the positive codes, plus EC_ERROR_UNKNOWN at -1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ErrorCode")]
  public enum ErrorCode
  {
    
    /// <summary>
    /// A failure test of code &gt; 0 misses this -1 and every other -1 name below, such as
    /// NOT_ENOUGH_TIME and FAIL. Testing code != 0 catches both kinds.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EC_ERROR_UNKNOWN", Value=-1)]
    EC_ERROR_UNKNOWN = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EC_SUCCESS", Value=0)]
    EC_SUCCESS = 0,
    
    /// <summary>
    /// Every result scheme in this enum reuses 1 to 10, so a number alone does not say which
    /// feature failed. For example, 1 is at once EC_LOGIN_VERIFY_FAILED, ERROR_NOT_ONLINE,
    /// EC_SERVER_ERROR and MONEY_IS_NOT_ENOUGH, among others. The message that carried the code
    /// decides which name applies, and ToString of a code may return a name from another scheme.
    /// </summary>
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
    
    /// <summary>
    /// This is the top of the EC_ set. Its 10 is shared by ERROR_RED_PACKET_IS_REDEEM,
    /// EC_NOT_CONFIG, EC_Max and many others.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EC_MELT_FAILED", Value=10)]
    EC_MELT_FAILED = 10,

    /// <summary>
    /// This is -1 despite NONE in its name, so it equals EC_ERROR_UNKNOWN. The 0 of this scheme is
    /// ERROR_CODE_SUCCESS.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_NONE", Value=-1)]
    ERROR_CODE_NONE = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_SUCCESS", Value=0)]
    ERROR_CODE_SUCCESS = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_NOT_ONLINE", Value=1)]
    ERROR_NOT_ONLINE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_RED_PACKET_NO_ITEM", Value=2)]
    ERROR_RED_PACKET_NO_ITEM = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_RED_PACKET_NOT_EXIST", Value=3)]
    ERROR_RED_PACKET_NOT_EXIST = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_RED_PACKET_NO_GET_TIME", Value=4)]
    ERROR_RED_PACKET_NO_GET_TIME = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_RED_PACKET_FULL", Value=5)]
    ERROR_RED_PACKET_FULL = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_RED_PACKET_NOT_PERMIT", Value=6)]
    ERROR_RED_PACKET_NOT_PERMIT = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_RED_PACKET_ONLY_FRIEND", Value=7)]
    ERROR_RED_PACKET_ONLY_FRIEND = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_RED_PACKET_REPEAT_REQUEST", Value=8)]
    ERROR_RED_PACKET_REPEAT_REQUEST = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_RED_PACKET_INFO_NO_INIT", Value=9)]
    ERROR_RED_PACKET_INFO_NO_INIT = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_RED_PACKET_IS_REDEEM", Value=10)]
    ERROR_RED_PACKET_IS_REDEEM = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_UNKNOWN", Value=-1)]
    ERR_UNKNOWN = -1,

    /// <summary>
    /// Its value is 0, so it compares equal to EC_SUCCESS and passes any test that takes 0 as
    /// success.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_ACHIEVEAWARD_NONE_ACCOMPLISHED", Value=0)]
    ERR_ACHIEVEAWARD_NONE_ACCOMPLISHED = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_ACHIEVEAWARD_ID_NOT_EXIST", Value=1)]
    ERR_ACHIEVEAWARD_ID_NOT_EXIST = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_ACHIEVEAWARD_SUBID_NOT_EXIST", Value=2)]
    ERR_ACHIEVEAWARD_SUBID_NOT_EXIST = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_ACHIEVEAWARD_SUBID_ACCOMPLISHED", Value=3)]
    ERR_ACHIEVEAWARD_SUBID_ACCOMPLISHED = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_ACHIEVEAWARD_SUBID_NOT_ACCOMPLISHED", Value=4)]
    ERR_ACHIEVEAWARD_SUBID_NOT_ACCOMPLISHED = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_ACHIEVEAWARD_FULL_INVENT", Value=5)]
    ERR_ACHIEVEAWARD_FULL_INVENT = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_ACHIEVEAWARD_SUBID_NOT_FINISHED", Value=6)]
    ERR_ACHIEVEAWARD_SUBID_NOT_FINISHED = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_PLAYER_LEVEL_LIMIT", Value=7)]
    ERR_PLAYER_LEVEL_LIMIT = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_ACHIEVEAWARD_SUBID_NO_CONFIG", Value=8)]
    ERR_ACHIEVEAWARD_SUBID_NO_CONFIG = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_ACHIEVE_MONEY_NO_ENOUGH", Value=9)]
    ERR_ACHIEVE_MONEY_NO_ENOUGH = 9,

    /// <summary>
    /// EC_SERVER_ERROR to EC_NOT_CONFIG add another 1-to-10 run with no 0 or -1 of its own. Success
    /// for them is the shared 0.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EC_SERVER_ERROR", Value=1)]
    EC_SERVER_ERROR = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_FULL_BAG", Value=2)]
    EC_FULL_BAG = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_INSUFFICIENT_PROPS", Value=3)]
    EC_INSUFFICIENT_PROPS = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_STOPPED", Value=4)]
    EC_STOPPED = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_ROLE_NOT_EXIST", Value=5)]
    EC_ROLE_NOT_EXIST = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_SORTING_ERROR", Value=6)]
    EC_SORTING_ERROR = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_CROSS_SORTING_ERROR", Value=7)]
    EC_CROSS_SORTING_ERROR = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_ALREADY_UPGRADED", Value=8)]
    EC_ALREADY_UPGRADED = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_MAX_LEVEL", Value=9)]
    EC_MAX_LEVEL = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_NOT_CONFIG", Value=10)]
    EC_NOT_CONFIG = 10,

    /// <summary>
    /// __UNSET is -1, so a comparison with it is also true for EC_ERROR_UNKNOWN and every other -1
    /// name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"__UNSET", Value=-1)]
    __UNSET = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
    OK = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_IS_NOT_ENOUGH", Value=1)]
    MONEY_IS_NOT_ENOUGH = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"DIAMOND_IS_NOT_ENOUGH", Value=2)]
    DIAMOND_IS_NOT_ENOUGH = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"COIN_IS_NOT_ENOUGH", Value=3)]
    COIN_IS_NOT_ENOUGH = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"VIP_IS_NOT_ENOUGH", Value=4)]
    VIP_IS_NOT_ENOUGH = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"BACK_PACK_IS_FULL", Value=5)]
    BACK_PACK_IS_FULL = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"ITEM_IS_NOT_ENOUGH", Value=6)]
    ITEM_IS_NOT_ENOUGH = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_IS_NOT_EXIST", Value=7)]
    EQUIP_IS_NOT_EXIST = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"PROP_IS_NOT_EXIST", Value=8)]
    PROP_IS_NOT_EXIST = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_CANNOT_STREN", Value=9)]
    EQUIP_CANNOT_STREN = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_CANNOT_HOLY", Value=10)]
    EQUIP_CANNOT_HOLY = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_OK", Value=0)]
    ErrorCode_OK = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_SaveDB", Value=1)]
    ErrorCode_SaveDB = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_IDInvalid", Value=2)]
    ErrorCode_IDInvalid = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_InputErr", Value=3)]
    ErrorCode_InputErr = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_LackOfCondition", Value=4)]
    ErrorCode_LackOfCondition = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_TeamMatching", Value=5)]
    ErrorCode_TeamMatching = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_BagFull", Value=6)]
    ErrorCode_BagFull = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_AlreadyExist", Value=7)]
    ErrorCode_AlreadyExist = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_Illegal", Value=8)]
    ErrorCode_Illegal = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_UnknownType", Value=9)]
    ErrorCode_UnknownType = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"ErrorCode_ResourceShort", Value=10)]
    ErrorCode_ResourceShort = 10,

    /// <summary>
    /// This scheme's -1 is a team error rather than an unknown result. Its 0 is Succeed.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TPT_ERROR_TEAM_NUM_NOT_ENOUGH", Value=-1)]
    TPT_ERROR_TEAM_NUM_NOT_ENOUGH = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"Succeed", Value=0)]
    Succeed = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"TPT_ERROR_TEAM_HYPER_LINK", Value=1)]
    TPT_ERROR_TEAM_HYPER_LINK = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"TPT_ERROR_TEAM_CARD_GROUP", Value=2)]
    TPT_ERROR_TEAM_CARD_GROUP = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"TPT_ERROR_TEAM_CHAT_TEAM_NO", Value=3)]
    TPT_ERROR_TEAM_CHAT_TEAM_NO = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"TPT_ERROR_TEAM_CIRCLE_NO", Value=4)]
    TPT_ERROR_TEAM_CIRCLE_NO = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"TPT_ERROR_TEAM_LESS_FIGHT_NUM", Value=5)]
    TPT_ERROR_TEAM_LESS_FIGHT_NUM = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"TPT_ERROR_TEAM_INVITE_USER_NOT_EXIST", Value=6)]
    TPT_ERROR_TEAM_INVITE_USER_NOT_EXIST = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"TBE_TEAM_TIME_LIMITE", Value=7)]
    TBE_TEAM_TIME_LIMITE = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"RET_TEAM_ACT_PROGRESS", Value=8)]
    RET_TEAM_ACT_PROGRESS = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"Err_Team_MemberClose", Value=9)]
    Err_Team_MemberClose = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"RET_TEAM_ACT_LIMIT", Value=10)]
    RET_TEAM_ACT_LIMIT = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"WRONGCODE", Value=-1)]
    WRONGCODE = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=0)]
    SUCCESS = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"NO_LOGIN", Value=1)]
    NO_LOGIN = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"DBERR", Value=2)]
    DBERR = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"INTERNAL_SERVERERR", Value=3)]
    INTERNAL_SERVERERR = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"BAGFULL", Value=4)]
    BAGFULL = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"MONEY_LACK", Value=5)]
    MONEY_LACK = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"ITEM_COUNT_LACK", Value=6)]
    ITEM_COUNT_LACK = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"SHOP_OUT_OF_TIME", Value=7)]
    SHOP_OUT_OF_TIME = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"NOT_BUYING_TODAY", Value=8)]
    NOT_BUYING_TODAY = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"DEL_ITEM_NOT_MATCH", Value=9)]
    DEL_ITEM_NOT_MATCH = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"PRI_ITEM_FAIL", Value=10)]
    PRI_ITEM_FAIL = 10,

    /// <summary>
    /// SUCC is another 0, and the codes after it restart at 1.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SUCC", Value=0)]
    SUCC = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"NO_CONFIG", Value=1)]
    NO_CONFIG = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"INVALID_PARAM", Value=2)]
    INVALID_PARAM = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ACTIVATION", Value=3)]
    NOT_ACTIVATION = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"NO_AWARD", Value=4)]
    NO_AWARD = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"FINISH", Value=5)]
    FINISH = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"AWARDED", Value=6)]
    AWARDED = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"TIMEOUT", Value=7)]
    TIMEOUT = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"FULL", Value=8)]
    FULL = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"CLOSED", Value=9)]
    CLOSED = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ONLINE", Value=10)]
    NOT_ONLINE = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"NOT_EXIST", Value=-1)]
    NOT_EXIST = -1,

    /// <summary>
    /// NONE is 0 and so equal to EC_SUCCESS. NOT_EXIST above is this scheme's -1.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"ITEM_EXIST", Value=1)]
    ITEM_EXIST = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"GUID_ERROR", Value=2)]
    GUID_ERROR = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"RACE_INFO_NULL_ERROR", Value=3)]
    RACE_INFO_NULL_ERROR = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"RACE_NOT_MY_ERROR", Value=4)]
    RACE_NOT_MY_ERROR = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"RACE_WAIT_OTHER_ERROR", Value=5)]
    RACE_WAIT_OTHER_ERROR = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"RACE_RESULT_ERROR", Value=6)]
    RACE_RESULT_ERROR = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"RACE_OTHER_PREPARE_RACE", Value=7)]
    RACE_OTHER_PREPARE_RACE = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"RACE_BUFF_ERROR", Value=8)]
    RACE_BUFF_ERROR = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"DICT_CSV_CODE_ERROR", Value=9)]
    DICT_CSV_CODE_ERROR = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"IN_RACE", Value=10)]
    IN_RACE = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=0)]
    Success = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"Fail", Value=1)]
    Fail = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_PLAYER_NOT_FOUND", Value=2)]
    ERR_PLAYER_NOT_FOUND = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_BAD_DATA", Value=3)]
    ERR_BAD_DATA = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_COST_NOT_ENOUGH", Value=4)]
    ERR_COST_NOT_ENOUGH = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_COMMAND_NOT_FOUND", Value=5)]
    ERR_COMMAND_NOT_FOUND = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_COMMAND_PARAM", Value=6)]
    ERR_COMMAND_PARAM = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_INVALID_OPERATION", Value=7)]
    ERR_INVALID_OPERATION = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_ENCODING_FAILED", Value=8)]
    ERR_ENCODING_FAILED = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_COOLING_DOWN", Value=9)]
    ERR_COOLING_DOWN = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_CASE_FULL", Value=10)]
    ERR_CASE_FULL = 10,

    /// <summary>
    /// The transport scheme has no 0 of its own. Its -1 is a failure, and success is one of the
    /// shared 0 names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_ENOUGH_TIME", Value=-1)]
    NOT_ENOUGH_TIME = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"TRANSPORT_SINGLE_GOODS_ERROR", Value=1)]
    TRANSPORT_SINGLE_GOODS_ERROR = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ALREADY_IN_TRANSPORT_HANDS_UP", Value=2)]
    ALREADY_IN_TRANSPORT_HANDS_UP = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"OPPONENT_IN_TRANSPORT", Value=3)]
    OPPONENT_IN_TRANSPORT = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"OPPONENT_INCOMPATIBLE_VER", Value=4)]
    OPPONENT_INCOMPATIBLE_VER = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"OPPONENT_IN_TRANSPORTING", Value=5)]
    OPPONENT_IN_TRANSPORTING = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"OPPONENT_IN_TRANSPORTING_INVITED", Value=6)]
    OPPONENT_IN_TRANSPORTING_INVITED = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"TRANSPORT_TIMES_NOT_ENOUGH", Value=7)]
    TRANSPORT_TIMES_NOT_ENOUGH = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"OPPONENT_ARRIVED", Value=8)]
    OPPONENT_ARRIVED = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"HIJACK_DEFENDER_NOT_ENOUGH_TIMES", Value=9)]
    HIJACK_DEFENDER_NOT_ENOUGH_TIMES = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"OPPONENT_IN_TRANSPORTING_RETURN", Value=10)]
    OPPONENT_IN_TRANSPORTING_RETURN = 10,

    /// <summary>
    /// OPERATE_INIT and OPERATE_SUCCEED are -1 and 0, so a result still holding OPERATE_INIT
    /// compares equal to EC_ERROR_UNKNOWN.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"OPERATE_INIT", Value=-1)]
    OPERATE_INIT = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"OPERATE_SUCCEED", Value=0)]
    OPERATE_SUCCEED = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_PAST_DUE", Value=1)]
    BUY_PAST_DUE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_NONEED", Value=2)]
    BUY_NONEED = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_NORESET", Value=3)]
    BUY_NORESET = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_GOLD_LACK", Value=4)]
    BUY_GOLD_LACK = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_GOLD_LIMIT", Value=5)]
    BUY_GOLD_LIMIT = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_TIME_LIMIT", Value=6)]
    BUY_TIME_LIMIT = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_ITEM_NOT_FOUND", Value=7)]
    BUY_ITEM_NOT_FOUND = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_MONTH_NONE", Value=8)]
    BUY_MONTH_NONE = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"BUY_MONTH_GET", Value=9)]
    BUY_MONTH_GET = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_EXCEPTION", Value=10)]
    SYSTEM_EXCEPTION = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"FAIL", Value=-1)]
    FAIL = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"FAIL_UNKNOW", Value=1)]
    FAIL_UNKNOW = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"FAIL_ITEM_UID_NOT_EXIST", Value=2)]
    FAIL_ITEM_UID_NOT_EXIST = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"FAIL_ITEM_CAN_NOT_UESD", Value=3)]
    FAIL_ITEM_CAN_NOT_UESD = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FAIL_ITEM_NOT_ENOUGH", Value=4)]
    FAIL_ITEM_NOT_ENOUGH = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"FAIL_REMOVE_ITEM_FAIL", Value=5)]
    FAIL_REMOVE_ITEM_FAIL = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"FAIL_ADD_ITEM_FAIL", Value=6)]
    FAIL_ADD_ITEM_FAIL = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"FAIL_ITEM_TYPE_NO_EFFECT", Value=7)]
    FAIL_ITEM_TYPE_NO_EFFECT = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"FAIL_MAX_HEROPOS", Value=8)]
    FAIL_MAX_HEROPOS = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"FAIL_BAG_FULL", Value=9)]
    FAIL_BAG_FULL = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"FAIL_ITEM_NOT_EXIST", Value=10)]
    FAIL_ITEM_NOT_EXIST = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_Unknow_Err", Value=-1)]
    EC_Unknow_Err = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_Success", Value=0)]
    EC_Success = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_Item_Not_Enough", Value=1)]
    EC_Item_Not_Enough = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_Material_Not_Enough", Value=2)]
    EC_Material_Not_Enough = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_Meat_Stone_Not_Enough", Value=3)]
    EC_Meat_Stone_Not_Enough = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_Red_Stone_Not_Enough", Value=4)]
    EC_Red_Stone_Not_Enough = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_Mora_Not_Enough", Value=5)]
    EC_Mora_Not_Enough = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_Sys_Busy", Value=6)]
    EC_Sys_Busy = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_Daily_Num_LIMIT", Value=7)]
    EC_Daily_Num_LIMIT = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_Buff_Expire", Value=8)]
    EC_Buff_Expire = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"EC_Can_Not_Buy_Candy_In_Vacation", Value=9)]
    EC_Can_Not_Buy_Candy_In_Vacation = 9,

    /// <summary>
    /// EC_Max is 10, like the last code of each other scheme, so it equals ERR_CASE_FULL and
    /// NOT_ONLINE. It is not past every code, since later members reach 50.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EC_Max", Value=10)]
    EC_Max = 10,

    /// <summary>
    /// This scheme starts at 1 and has no 0 or -1 of its own.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_CONNECT_KICK_OUT", Value=1)]
    ERROR_CODE_CONNECT_KICK_OUT = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_SDKSERVER_CONNECT_FAIL", Value=2)]
    ERROR_CODE_SDKSERVER_CONNECT_FAIL = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_GETURL_FAIL", Value=3)]
    ERROR_CODE_GETURL_FAIL = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_VERIFY_ACCOUNT_FAIL", Value=4)]
    ERROR_CODE_VERIFY_ACCOUNT_FAIL = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_CLIENT_RES_OUTOFDATE", Value=5)]
    ERROR_CODE_CLIENT_RES_OUTOFDATE = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_VERSION_ERROR", Value=6)]
    ERROR_CODE_VERSION_ERROR = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_PIT_STORE_EXPIRED", Value=7)]
    ERROR_CODE_PIT_STORE_EXPIRED = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_SOLD_OUT", Value=8)]
    ERROR_CODE_SOLD_OUT = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_NEED_DIAMOND", Value=9)]
    ERROR_CODE_NEED_DIAMOND = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_WEAPON_NOT_EXIST", Value=10)]
    ERROR_CODE_WEAPON_NOT_EXIST = 10,

    /// <summary>
    /// The Code_ names are out of source order: Code_Unknown is 9, Code_NoChange 1, Code_Error 2
    /// and Code_ExistName 10. Go by each Value, not by position.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Code_None", Value=-1)]
    Code_None = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"Code_Unknown", Value=9)]
    Code_Unknown = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"Code_Success", Value=0)]
    Code_Success = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"Code_Error", Value=2)]
    Code_Error = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Code_NoChange", Value=1)]
    Code_NoChange = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"Code_Busy", Value=3)]
    Code_Busy = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"Code_Middle", Value=4)]
    Code_Middle = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"Code_Empty", Value=5)]
    Code_Empty = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"Code_Full", Value=6)]
    Code_Full = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"Code_Overload", Value=7)]
    Code_Overload = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"Code_MemberFull", Value=8)]
    Code_MemberFull = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"Code_ExistName", Value=10)]
    Code_ExistName = 10,

    /// <summary>
    /// Error is -1, the same as EC_ERROR_UNKNOWN.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Error", Value=-1)]
    Error = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"NOT_EQUIP", Value=1)]
    NOT_EQUIP = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"NO_HERO", Value=2)]
    NO_HERO = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPING", Value=3)]
    EQUIPING = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"NO_HERO_ITEM", Value=4)]
    NO_HERO_ITEM = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"INVALID_ARG", Value=5)]
    INVALID_ARG = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"INVALID_SYNTH", Value=6)]
    INVALID_SYNTH = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"INVALID_ENERGY", Value=7)]
    INVALID_ENERGY = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"NO_ENERGY_ITEM", Value=8)]
    NO_ENERGY_ITEM = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"INVALID_BAG_POS", Value=9)]
    INVALID_BAG_POS = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"NO_EQUIP_OR_ITEM", Value=10)]
    NO_EQUIP_OR_ITEM = 10,

    /// <summary>
    /// CE_SUCCESS is one more 0, and the CE_ERROR_ codes then take 1 to 10.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"CE_SUCCESS", Value=0)]
    CE_SUCCESS = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"CE_ERROR_NOT_OPEN", Value=1)]
    CE_ERROR_NOT_OPEN = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"CE_ERROR_NOT_ARRIVE", Value=2)]
    CE_ERROR_NOT_ARRIVE = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"CE_ERROR_IS_FULL", Value=3)]
    CE_ERROR_IS_FULL = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"CE_ERROR_FROZEN", Value=4)]
    CE_ERROR_FROZEN = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"CE_ERROR_INVALID", Value=5)]
    CE_ERROR_INVALID = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"CE_ERROR_INVALID_PARAMER", Value=6)]
    CE_ERROR_INVALID_PARAMER = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"CE_ERROR_NO_SPACE", Value=7)]
    CE_ERROR_NO_SPACE = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"CE_ERROR_NOT_AWARD", Value=8)]
    CE_ERROR_NOT_AWARD = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"CE_ERROR_LOSE", Value=9)]
    CE_ERROR_LOSE = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"CE_ERROR_TIMES", Value=10)]
    CE_ERROR_TIMES = 10,

    /// <summary>
    /// ERROR_UNKNOWN at -1 and RESULT_SUCCEED at 0 open yet another run up to 10.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_UNKNOWN", Value=-1)]
    ERROR_UNKNOWN = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"RESULT_SUCCEED", Value=0)]
    RESULT_SUCCEED = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"RESULT_FAILED", Value=1)]
    RESULT_FAILED = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"RESULT_NOT_FIND", Value=2)]
    RESULT_NOT_FIND = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"RESULT_DATA_NULL", Value=3)]
    RESULT_DATA_NULL = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"RESULT_PARAM_ERROR", Value=4)]
    RESULT_PARAM_ERROR = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"RESULT_LEVEL_NO_ENOUGH", Value=5)]
    RESULT_LEVEL_NO_ENOUGH = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"RESULT_END_DUNGEON", Value=6)]
    RESULT_END_DUNGEON = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"RESULT_NO_ENOUGH_SPACE", Value=7)]
    RESULT_NO_ENOUGH_SPACE = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"RESULT_BULLET_NOT_ENOUGH", Value=8)]
    RESULT_BULLET_NOT_ENOUGH = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"RESULT_LEVEL_MAX", Value=9)]
    RESULT_LEVEL_MAX = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"RESULT_ING", Value=10)]
    RESULT_ING = 10,

    /// <summary>
    /// The lower-case names form a run from none (-1) to system_error (10). Success here is 0, like
    /// every other success.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"none", Value=-1)]
    none = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"success", Value=0)]
    success = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"not_enough_money", Value=1)]
    not_enough_money = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"not_free_slot", Value=2)]
    not_free_slot = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"already_has_friend", Value=3)]
    already_has_friend = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"try_to_remove_stranger", Value=4)]
    try_to_remove_stranger = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"friends_list_changed", Value=5)]
    friends_list_changed = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"friend_already_in_target_case", Value=6)]
    friend_already_in_target_case = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"request_queue_full", Value=7)]
    request_queue_full = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"params_invalid", Value=8)]
    params_invalid = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"server_busy", Value=9)]
    server_busy = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"system_error", Value=10)]
    system_error = 10,

    /// <summary>
    /// This run has -1 and 1 to 10 but no 0 of its own.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"InvalidClient", Value=-1)]
    InvalidClient = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"ArgumentInvalid", Value=1)]
    ArgumentInvalid = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ClientUnlogined", Value=2)]
    ClientUnlogined = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ExpireTime", Value=3)]
    ExpireTime = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"ServerInMaintain", Value=4)]
    ServerInMaintain = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"EncryptCmdNoFind", Value=5)]
    EncryptCmdNoFind = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"EncryptError", Value=6)]
    EncryptError = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"RequestNotFind", Value=7)]
    RequestNotFind = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"DBError", Value=8)]
    DBError = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"IllegalTradeStatus", Value=9)]
    IllegalTradeStatus = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"IllegalOrder", Value=10)]
    IllegalOrder = 10,

    /// <summary>
    /// A second account run restarts at 1. PermissionDenied shares 1 with ArgumentInvalid, and 4
    /// has no name in this run.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PermissionDenied", Value=1)]
    PermissionDenied = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"AddressSwitchError", Value=2)]
    AddressSwitchError = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ExistAccount", Value=3)]
    ExistAccount = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"AccoutForbidden", Value=5)]
    AccoutForbidden = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"PlayerNotExist", Value=6)]
    PlayerNotExist = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"AccountOrPasswdErr", Value=7)]
    AccountOrPasswdErr = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"AccountNotExist", Value=8)]
    AccountNotExist = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"AlreadyOpened", Value=9)]
    AlreadyOpened = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"BackAccountSaveError", Value=10)]
    BackAccountSaveError = 10,

    /// <summary>
    /// kUnknown at -1 and kSucceed at 0 open one more run to 10.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"kUnknown", Value=-1)]
    kUnknown = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"kSucceed", Value=0)]
    kSucceed = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"kRedisError", Value=1)]
    kRedisError = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"kRecordNotExist", Value=2)]
    kRecordNotExist = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"kLackResources", Value=3)]
    kLackResources = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"kOperateTooFrequently", Value=4)]
    kOperateTooFrequently = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"kInvalidName", Value=5)]
    kInvalidName = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"kInvalidGender", Value=6)]
    kInvalidGender = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"kAchievementNone", Value=7)]
    kAchievementNone = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"kInvalidFormat", Value=8)]
    kInvalidFormat = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"kInvalidValue", Value=9)]
    kInvalidValue = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"kHasInteracted", Value=10)]
    kHasInteracted = 10,

    // Named only by the game: the success names are 0 like every success above; the
    // serializer writes ERR_ACHIEVEAWARD_INVALID_ARGS as 10, ERRCOED_SUCCESS and the
    // SC_CHANGESCENE_ codes as 0 to 10, ERROR_NONE to ERROR_FRIEND_ID_NOT_FOUND as 0 to 10.
    // The other error names have no number in it and take numbers after the last one.
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_ACHIEVEAWARD_INVALID_ARGS", Value=10)]
    ERR_ACHIEVEAWARD_INVALID_ARGS = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"ERRCOED_SUCCESS", Value=0)]
    ERRCOED_SUCCESS = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"SC_CHANGESCENE_UNKNOWN", Value=1)]
    SC_CHANGESCENE_UNKNOWN = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"SC_CHANGESCENE_NO_ROOM_ID", Value=2)]
    SC_CHANGESCENE_NO_ROOM_ID = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"SC_CHANGESCENE_INVALID_SCENE_TYPE", Value=3)]
    SC_CHANGESCENE_INVALID_SCENE_TYPE = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"SC_CHANGESCENE_INVALID_FILE", Value=4)]
    SC_CHANGESCENE_INVALID_FILE = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"SC_CHANGESCENE_INVALID_CLIENT_SCENE", Value=5)]
    SC_CHANGESCENE_INVALID_CLIENT_SCENE = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"SC_CHANGESCENE_INVALID_BATTLE_HOST", Value=6)]
    SC_CHANGESCENE_INVALID_BATTLE_HOST = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"SC_CHANGESCENE_INVALID_BATTLE_NORMAL", Value=7)]
    SC_CHANGESCENE_INVALID_BATTLE_NORMAL = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"SC_CHANGESCENE_INVALID_BATTLE_ID", Value=8)]
    SC_CHANGESCENE_INVALID_BATTLE_ID = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"SC_CHANGESCENE_NO_PARTNER", Value=9)]
    SC_CHANGESCENE_NO_PARTNER = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"SC_CHANGESCENE_SOCIAL_TURNTABLE", Value=10)]
    SC_CHANGESCENE_SOCIAL_TURNTABLE = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_NONE", Value=0)]
    ERROR_NONE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_UNREADY", Value=1)]
    ERROR_UNREADY = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_TIMEOUT", Value=2)]
    ERROR_TIMEOUT = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_TRY_AGAIN", Value=3)]
    ERROR_TRY_AGAIN = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SERVER_EXCEPTION", Value=4)]
    ERROR_SERVER_EXCEPTION = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVALID_DATA", Value=5)]
    ERROR_INVALID_DATA = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INSUFFICIENT_CASH", Value=6)]
    ERROR_INSUFFICIENT_CASH = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INSUFFICIENT_DIAMOND", Value=7)]
    ERROR_INSUFFICIENT_DIAMOND = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_PERMISSION_DENIED", Value=8)]
    ERROR_PERMISSION_DENIED = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INSUFFICIENT_CONDITION", Value=9)]
    ERROR_INSUFFICIENT_CONDITION = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_FRIEND_ID_NOT_FOUND", Value=10)]
    ERROR_FRIEND_ID_NOT_FOUND = 10,

    /// <summary>
    /// ERR_SUCCESS, ERR_SUCCEED, OPT_SUCCESS, kSuccess, RESULT_OK, kPesExecuteSuccess, E_SUCCESS,
    /// ERR_NONE, ERROR_SUCCESS and kNoError are all 0, equal to EC_SUCCESS. Any of them tests for
    /// success, and ToString of 0 may give any name at 0.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ERR_SUCCESS", Value=0)]
    ERR_SUCCESS = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_SUCCEED", Value=0)]
    ERR_SUCCEED = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"OPT_SUCCESS", Value=0)]
    OPT_SUCCESS = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"kSuccess", Value=0)]
    kSuccess = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"RESULT_OK", Value=0)]
    RESULT_OK = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"kPesExecuteSuccess", Value=0)]
    kPesExecuteSuccess = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"E_SUCCESS", Value=0)]
    E_SUCCESS = 0,

    /// <summary>
    /// 41 and 42 are above every 1-to-10 code and shared by no other name, so ToString returns
    /// these names for them.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"E_EQUIP_CANNOT_MELT", Value=41)]
    E_EQUIP_CANNOT_MELT = 41,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BUY_DIAMOND_RECHARGE_STOP", Value=42)]
    ERROR_BUY_DIAMOND_RECHARGE_STOP = 42,

    [global::ProtoBuf.ProtoEnum(Name=@"ERR_NONE", Value=0)]
    ERR_NONE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SUCCESS", Value=0)]
    ERROR_SUCCESS = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"kNoError", Value=0)]
    kNoError = 0,

    /// <summary>
    /// This 46 is shared by no other name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"kItemNotEnough", Value=46)]
    kItemNotEnough = 46,

    // A line-up skill's level-up result, as the game names it (EC_LINEUP_SKILL_LEVEL_UP), whose
    // number it takes.
    [global::ProtoBuf.ProtoEnum(Name=@"kActiveSkillFail", Value=5)]
    kActiveSkillFail = 5,

    // The equipment operation's results the game names so: a strengthening's level-up
    // (EC_SOLID_LEVEL_UP) and a refining's (EC_REFINE_LEVEL_UP), whose numbers they take.
    [global::ProtoBuf.ProtoEnum(Name=@"E_ITEM_OUT_OF_POSSESSION", Value=4)]
    E_ITEM_OUT_OF_POSSESSION = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"E_EQUIP_CAN_NOT_LEVELUP", Value=8)]
    E_EQUIP_CAN_NOT_LEVELUP = 8,

    /// <summary>
    /// This 50 is the highest value in the enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FIND_EQUAL_INFO", Value=50)]
    NOT_FIND_EQUAL_INFO = 50
  }
  
  /// <summary>
  /// This single member is used as a constant of 20. default(ExploreDefine) is 0, which matches no
  /// named member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ExploreDefine")]
  public enum ExploreDefine
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_MAX_EXPLORE_PER_MAP_STAGE_NUM", Value=20)]
    EXPLORE_MAX_EXPLORE_PER_MAP_STAGE_NUM = 20,

    /// <summary>
    /// This shares 20 with EXPLORE_MAX_EXPLORE_PER_MAP_STAGE_NUM, so the two compare equal and
    /// casting either to int gives the same 20.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_Multiple", Value=20)]
    AWARD_Multiple = 20
  }
  
  /// <summary>
  /// The digit in each name does not match the value. EXPLORE_MAP_AWARD_2 is 0 and
  /// EXPLORE_MAP_AWARD_3 is 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ExploreMapAwardType")]
  public enum ExploreMapAwardType
  {
    
    /// <summary>
    /// This is 0 and so the default, along with MAT_EXPERT, EMAT_Normal and EMAT_BATTLE.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_MAP_AWARD_2", Value=0)]
    EXPLORE_MAP_AWARD_2 = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_MAP_AWARD_3", Value=1)]
    EXPLORE_MAP_AWARD_3 = 1,
    
    /// <summary>
    /// EXPLORE_MAP_AWARD_NUM counts the two award kinds, 0 and 1.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_MAP_AWARD_NUM", Value=2)]
    EXPLORE_MAP_AWARD_NUM = 2,

    /// <summary>
    /// The MAT_ and EMAT_ names each reuse 0 to 2. MAT_BATTLE is 2 while EMAT_BATTLE is 0, so the
    /// two BATTLE names are different values. That 2 also equals EXPLORE_MAP_AWARD_NUM, outside a
    /// range bounded by that count.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MAT_EXPERT", Value=0)]
    MAT_EXPERT = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"MAT_FIRST", Value=1)]
    MAT_FIRST = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"MAT_BATTLE", Value=2)]
    MAT_BATTLE = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"EMAT_Normal", Value=0)]
    EMAT_Normal = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EMAT_PastEvent", Value=1)]
    EMAT_PastEvent = 1,

    /// <summary>
    /// EMAT_WorldBoss at 2 equals MAT_BATTLE and EMAT_TAVERN.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EMAT_WorldBoss", Value=2)]
    EMAT_WorldBoss = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"EMAT_BATTLE", Value=0)]
    EMAT_BATTLE = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EMAT_CHEST", Value=1)]
    EMAT_CHEST = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EMAT_TAVERN", Value=2)]
    EMAT_TAVERN = 2
  }
  
  /// <summary>
  /// The default is 0, EXPLORE_MAP_NORMAL. More than ten names below share it, among them
  /// MT_NORMAL, MAIN and NORMAL.
  /// </summary>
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
    EXPLORE_MAP_TYPE_NUM = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"EMT_NORMAL", Value=0)]
    EMT_NORMAL = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EMT_HEROSTRIAL", Value=1)]
    EMT_HEROSTRIAL = 1,

    /// <summary>
    /// This is 2, the number of EXPLORE_MAP_TYPE_NUM and MT_DIFFICULAGR, so it lies outside a range
    /// bounded by that count.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EMT_TIMELIMIT_GOLDEN", Value=2)]
    EMT_TIMELIMIT_GOLDEN = 2,

    // Named only by the game: MT_* take the numbers the serializer writes for them; the
    // game's other names of the normal and hard maps are 0 and 1, the indexes of
    // ExploreManager's per-type arrays; the rest take numbers after the last one known.
    [global::ProtoBuf.ProtoEnum(Name=@"MT_NORMAL", Value=0)]
    MT_NORMAL = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"MT_ELITE", Value=1)]
    MT_ELITE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"MT_DIFFICULAGR", Value=2)]
    MT_DIFFICULAGR = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=0)]
    Normal = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"Elite", Value=1)]
    Elite = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"MAIN", Value=0)]
    MAIN = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"HARD", Value=1)]
    HARD = 1,

    /// <summary>
    /// This 10, like 15, 17, 22 and 25 below, lies past EXPLORE_MAP_TYPE_NUM and cannot index an
    /// array sized by it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ExploreMapType_ExploreMap", Value=10)]
    ExploreMapType_ExploreMap = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"ELITE", Value=1)]
    ELITE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EMPT_MAIN", Value=0)]
    EMPT_MAIN = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"RESOURE_MAP", Value=0)]
    RESOURE_MAP = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_MAP_TYPE_NORMAL", Value=0)]
    EXPLORE_MAP_TYPE_NORMAL = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_MAP_TYPE_ACTIVITY", Value=15)]
    EXPLORE_MAP_TYPE_ACTIVITY = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"EMT_MAP_NORMAL", Value=0)]
    EMT_MAP_NORMAL = 0,

    /// <summary>
    /// NONE is 17 here, not -1 or 0, so it is not the default. An unset map type reads as a normal
    /// map, not as NONE.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=17)]
    NONE = 17,

    [global::ProtoBuf.ProtoEnum(Name=@"NORMAL", Value=0)]
    NORMAL = 0,

    // The main menu's explore button opens the normal map with it.
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_MAP_TYPE_SPECIAL", Value=0)]
    EXPLORE_MAP_TYPE_SPECIAL = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EMT_DEFAULT", Value=0)]
    EMT_DEFAULT = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EMT_ELITE", Value=1)]
    EMT_ELITE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EMT_LevelRank", Value=22)]
    EMT_LevelRank = 22,

    [global::ProtoBuf.ProtoEnum(Name=@"NormalMap", Value=0)]
    NormalMap = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"HardMap", Value=1)]
    HardMap = 1,

    /// <summary>
    /// This 25 is the highest value in the enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ExploreMapType_HARDEST", Value=25)]
    ExploreMapType_HARDEST = 25
  }
  
  /// <summary>
  /// The default is 0, EXPLORE_STAGE_FORM_COMMON, which is also ESF_LOCK and ESF_NORMAL.
  /// </summary>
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
    EXPLORE_STAGE_FORM_STORY = 3,

    /// <summary>
    /// The ESF_ lock states reuse 0 to 3. ESF_LOCK equals EXPLORE_STAGE_FORM_COMMON and ESF_CURRENT
    /// equals EXPLORE_STAGE_FORM_STORY, so a form and a lock state with the same number compare
    /// equal, and only one of them can be a case label in a switch.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ESF_LOCK", Value=0)]
    ESF_LOCK = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"ESF_UNLOCK", Value=1)]
    ESF_UNLOCK = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ESF_FINISHED", Value=2)]
    ESF_FINISHED = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"ESF_CURRENT", Value=3)]
    ESF_CURRENT = 3,

    // Named only by the game: ESF_NORMAL, ESF_ELITE, ESF_BOSS and ExploreStageForm_Boss
    // are the EXPLORE_STAGE_FORM_ forms; ESF_BEGIN and ExploreStageForm_Watershed have no
    // number in the serializer, so they take the numbers after the last one it knows.
    [global::ProtoBuf.ProtoEnum(Name=@"ESF_BEGIN", Value=4)]
    ESF_BEGIN = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"ESF_ELITE", Value=1)]
    ESF_ELITE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"ESF_NORMAL", Value=0)]
    ESF_NORMAL = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"ESF_BOSS", Value=2)]
    ESF_BOSS = 2,

    /// <summary>
    /// This 8 is the highest value and is shared with no other name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ExploreStageForm_Watershed", Value=8)]
    ExploreStageForm_Watershed = 8,

    [global::ProtoBuf.ProtoEnum(Name=@"ExploreStageForm_Boss", Value=2)]
    ExploreStageForm_Boss = 2
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"ExploreStageType")]
  public enum ExploreStageType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_STAGE_MAIN", Value=0)]
    EXPLORE_STAGE_MAIN = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_STAGE_BRANCH", Value=1)]
    EXPLORE_STAGE_BRANCH = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_STAGE_ACTIVITY", Value=2)]
    EXPLORE_STAGE_ACTIVITY = 2,

    /// <summary>
    /// EST_NORMAL, EST_HEROSTRIAL and EST_GOLDENTIMELIMIT alias the three stage types, 0 to 2, one
    /// to one. The default is 0, EXPLORE_STAGE_MAIN.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EST_NORMAL", Value=0)]
    EST_NORMAL = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"EST_HEROSTRIAL", Value=1)]
    EST_HEROSTRIAL = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EST_GOLDENTIMELIMIT", Value=2)]
    EST_GOLDENTIMELIMIT = 2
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
    EXPLORE_SYN_FLAG_NUM = 2,

    /// <summary>
    /// These ESF_ names belong to this enum, not to ExploreStageForm. ESF_SYN here is 1, like
    /// ExploreStageForm.ESF_UNLOCK, but the two types need an explicit cast to be compared.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ESF_NOTSYN", Value=0)]
    ESF_NOTSYN = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"ESF_SYN", Value=1)]
    ESF_SYN = 1,

    /// <summary>
    /// This 2 equals EXPLORE_SYN_FLAG_NUM, so it lies outside a range bounded by that count.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ESF_CLEAR", Value=2)]
    ESF_CLEAR = 2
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
    MYTHOLOGY = 2,

    /// <summary>
    /// SHOP, BETTER and KOREA alias FANTASY, HISTORY and MYTHOLOGY one to one. NONE at -1 has no
    /// alias.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SHOP", Value=0)]
    SHOP = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"BETTER", Value=1)]
    BETTER = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"KOREA", Value=2)]
    KOREA = 2
  }
  
  /// <summary>
  /// The default is 0, which is FRIEND_INFO_LIST and also FRIEND_INFO, FriendInfoFriend, all and
  /// FIT_FRIEND.
  /// </summary>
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
    FRIEND_INFO_MAX = 4,

    /// <summary>
    /// The second scheme numbers its lists differently. FRIEND_NEWS_INFO is 1, the number of
    /// FRIEND_INFO_APPLY_LIST, and FRIEND_BLACK_INFO is 4, which is FRIEND_INFO_MAX, so it falls
    /// outside a range bounded by that count.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INFO", Value=0)]
    FRIEND_INFO = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_NEWS_INFO", Value=1)]
    FRIEND_NEWS_INFO = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_REQUEST_INFO", Value=2)]
    FRIEND_REQUEST_INFO = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_REQUEST_ANSWER_INFO", Value=3)]
    FRIEND_REQUEST_ANSWER_INFO = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_BLACK_INFO", Value=4)]
    FRIEND_BLACK_INFO = 4,

    /// <summary>
    /// In the FriendInfo scheme the black list is 1, not 3 as in FRIEND_INFO_BLACK_LIST.
    /// FriendInfoRecommend at 4 equals FRIEND_INFO_MAX.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FriendInfoNone", Value=-1)]
    FriendInfoNone = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"FriendInfoFriend", Value=0)]
    FriendInfoFriend = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"FriendInfoBlack", Value=1)]
    FriendInfoBlack = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"FriendInfoApply", Value=2)]
    FriendInfoApply = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"FriendInfoRecent", Value=3)]
    FriendInfoRecent = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FriendInfoRecommend", Value=4)]
    FriendInfoRecommend = 4,

    /// <summary>
    /// The lower-case filter names reuse -1 to 4 once more. invalid equals FRIEND_INFO_INVALID, and
    /// invite at 4 again equals FRIEND_INFO_MAX.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"invalid", Value=-1)]
    invalid = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"all", Value=0)]
    all = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"online", Value=1)]
    online = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"hot", Value=2)]
    hot = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"red_packet", Value=3)]
    red_packet = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"invite", Value=4)]
    invite = 4,

    // Named only by the game: FIT_ are the lists of the reply (FRIEND_INFO 0, NEWS 1,
    // REQUEST 2, BLACK 4); the FRIEND_INFO_TYPE_ names, BLACKLIST and Online are the lists
    // of the request (FriendInfoFriend 0, Black 1, Apply 2); FRIEND_INFO_TYPE_DYNAMIC, the
    // news, takes the request's FriendInfoRecent 3, a number its serializer writes.
    [global::ProtoBuf.ProtoEnum(Name=@"FIT_FRIEND", Value=0)]
    FIT_FRIEND = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"FIT_DYNAMIC", Value=1)]
    FIT_DYNAMIC = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"FIT_REQUEST", Value=2)]
    FIT_REQUEST = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"FIT_BLACK_LIST", Value=4)]
    FIT_BLACK_LIST = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INFO_TYPE_FRIEND_LIST", Value=0)]
    FRIEND_INFO_TYPE_FRIEND_LIST = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INFO_TYPE_DYNAMIC", Value=3)]
    FRIEND_INFO_TYPE_DYNAMIC = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INFO_TYPE_APPLY_LIST", Value=2)]
    FRIEND_INFO_TYPE_APPLY_LIST = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"Online", Value=0)]
    Online = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_INFO_BLACKLIST", Value=1)]
    FRIEND_INFO_BLACKLIST = 1
  }
  
  /// <summary>
  /// The default is 0, FRIEND_NEWS_HERO_SUMMON, so FRIEND_NEWS_INVALID at -1 has to be assigned
  /// explicitly.
  /// </summary>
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
    FRIEND_NEWS_MAX = 22,

    // Named only by the game: VIP level-up, hero star-up, gear from normal and elite
    // stages, recruits (draw card) and achievement are FRIEND_NEWS_ kinds and take their
    // numbers; the serializer has no number for the rest, so they take numbers after it.
    [global::ProtoBuf.ProtoEnum(Name=@"eRemoveAll", Value=23)]
    eRemoveAll = 23,

    /// <summary>
    /// This 24, like the other values above FRIEND_NEWS_MAX (22), cannot index an array sized by
    /// that count.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_MYSTICSHOP_REFRESH", Value=24)]
    FRIENDNEWS_MYSTICSHOP_REFRESH = 24,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_VIP_LEVELUP", Value=12)]
    FRIENDNEWS_VIP_LEVELUP = 12,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_HEROGROWUP_STAR", Value=1)]
    FRIENDNEWS_HEROGROWUP_STAR = 1,

    /// <summary>
    /// This is 27, far from FRIENDNEWS_HEROGROWUP_STAR at 1, so the two grow-up kinds are not
    /// adjacent numbers.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_HEROGROWUP_LEVEL", Value=27)]
    FRIENDNEWS_HEROGROWUP_LEVEL = 27,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_STAGE_GETNEWGEAR", Value=2)]
    FRIENDNEWS_STAGE_GETNEWGEAR = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_ELITE_GETNEWGEAR", Value=3)]
    FRIENDNEWS_ELITE_GETNEWGEAR = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_GETARTIFACT", Value=30)]
    FRIENDNEWS_GETARTIFACT = 30,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_GETTREASURE", Value=31)]
    FRIENDNEWS_GETTREASURE = 31,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_GETGENIUS", Value=32)]
    FRIENDNEWS_GETGENIUS = 32,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_GETSUIT", Value=33)]
    FRIENDNEWS_GETSUIT = 33,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_LIFESKILL_ADVANCED", Value=34)]
    FRIENDNEWS_LIFESKILL_ADVANCED = 34,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_ELITEFIRSTPASS", Value=35)]
    FRIENDNEWS_ELITEFIRSTPASS = 35,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_ELITEFIRSTCLEAR", Value=36)]
    FRIENDNEWS_ELITEFIRSTCLEAR = 36,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_UNLOCKHIGHNORMAL", Value=37)]
    FRIENDNEWS_UNLOCKHIGHNORMAL = 37,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_UNLOCKHIGHELITE", Value=38)]
    FRIENDNEWS_UNLOCKHIGHELITE = 38,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_SERENDIPITY_FORTUNE_HERO", Value=39)]
    FRIENDNEWS_SERENDIPITY_FORTUNE_HERO = 39,

    /// <summary>
    /// 25, 26, 28, 29 and 41 to 43 have no name in this enum. A received value among them matches
    /// no member, and ToString gives its digits.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_2017SPRINGFESTIVAL_BATTLE", Value=40)]
    FRIENDNEWS_2017SPRINGFESTIVAL_BATTLE = 40,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_RECRUIT_HERO", Value=14)]
    FRIENDNEWS_RECRUIT_HERO = 14,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_RECRUIT_EQUIP", Value=15)]
    FRIENDNEWS_RECRUIT_EQUIP = 15,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_ACHIEVEMENT", Value=16)]
    FRIENDNEWS_ACHIEVEMENT = 16,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_WORLDBOSS_KING", Value=44)]
    FRIENDNEWS_WORLDBOSS_KING = 44,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_PVPSEASON_WINKING", Value=45)]
    FRIENDNEWS_PVPSEASON_WINKING = 45,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_HERO_FRAGMENT_COMPOUND", Value=46)]
    FRIENDNEWS_HERO_FRAGMENT_COMPOUND = 46,

    /// <summary>
    /// This 47 is the highest value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIENDNEWS_GLOD_FRAGMENT_COMPOUND", Value=47)]
    FRIENDNEWS_GLOD_FRAGMENT_COMPOUND = 47
  }
  
  /// <summary>
  /// The default is 0, which is FRIEND_OPER_APPLY and also FRIEND_OPER_TO_ASK, FriendOperAgree,
  /// request and FOT_APPLY.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"FriendOperType")]
  public enum FriendOperType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_INVALID", Value=-1)]
    FRIEND_OPER_INVALID = -1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_APPLY", Value=0)]
    FRIEND_OPER_APPLY = 0,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_DELETE", Value=4)]
    FRIEND_OPER_DELETE = 4,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_AGREE", Value=1)]
    FRIEND_OPER_AGREE = 1,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_BLACK_ADD", Value=3)]
    FRIEND_OPER_BLACK_ADD = 3,
    
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_BLACK_REM", Value=4)]
    FRIEND_OPER_BLACK_REM = 4,
    
    /// <summary>
    /// FRIEND_OPER_MAX counts the five operations, 0 through 4.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_MAX", Value=5)]
    FRIEND_OPER_MAX = 5,

    /// <summary>
    /// The later FRIEND_OPER_ names add TO_ASK at 0, DENY at 2, CHAT at 3 and BLACK at 5.
    /// FRIEND_OPER_BLACK at 5 equals FRIEND_OPER_MAX, so a range bounded by that count leaves it
    /// out.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_TO_ASK", Value=0)]
    FRIEND_OPER_TO_ASK = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_DENY", Value=2)]
    FRIEND_OPER_DENY = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_CHAT", Value=3)]
    FRIEND_OPER_CHAT = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_BLACK", Value=5)]
    FRIEND_OPER_BLACK = 5,

    /// <summary>
    /// The FriendOper names are a full scheme from -1 to 5. FriendOperAgree is 0 here while
    /// FRIEND_OPER_AGREE is 1, so agreeing travels as different numbers depending on which names
    /// the sender used.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FriendOperNone", Value=-1)]
    FriendOperNone = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"FriendOperAgree", Value=0)]
    FriendOperAgree = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"FriendOperReject", Value=1)]
    FriendOperReject = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"FriendOperRemove", Value=2)]
    FriendOperRemove = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"FriendOperRequest", Value=3)]
    FriendOperRequest = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FriendOperBlack", Value=4)]
    FriendOperBlack = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"FriendOperBlackout", Value=5)]
    FriendOperBlackout = 5,

    /// <summary>
    /// The lower-case names form yet another scheme. remove is 1 here but FriendOperRemove is 2,
    /// and add_all_request takes 5, FriendOperBlackout's number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"none", Value=-1)]
    none = -1,

    [global::ProtoBuf.ProtoEnum(Name=@"request", Value=0)]
    request = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"remove", Value=1)]
    remove = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"confirm_request", Value=2)]
    confirm_request = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"confirm_refuse", Value=3)]
    confirm_refuse = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"cancel_request", Value=4)]
    cancel_request = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"add_all_request", Value=5)]
    add_all_request = 5,

    // Named only by the game: the request names take the numbers the MSG_CS_FriendOper
    // serializer writes (FriendOperAgree 0, Remove 2, Request 3, Black 4, Blackout 5) and
    // the reply names those of the MSG_SC_FriendOper reader's members they stand for (FOT_APPLY
    // request 0, FOT_ACCEPT confirm_request 2, FOT_DELETE remove 1); the block names have none
    // there, so they take the numbers after the last one it knows.
    [global::ProtoBuf.ProtoEnum(Name=@"FOT_APPLY", Value=0)]
    FOT_APPLY = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"FOT_ACCEPT", Value=2)]
    FOT_ACCEPT = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"FOT_DELETE", Value=1)]
    FOT_DELETE = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"FOT_BLOCK", Value=9)]
    FOT_BLOCK = 9,

    [global::ProtoBuf.ProtoEnum(Name=@"FOT_REMOVE_FROM_BLACKLIST", Value=10)]
    FOT_REMOVE_FROM_BLACKLIST = 10,

    [global::ProtoBuf.ProtoEnum(Name=@"FriendOper_Request", Value=3)]
    FriendOper_Request = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_BLACKCLEAR", Value=5)]
    FRIEND_OPER_BLACKCLEAR = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"FOT_ASK", Value=3)]
    FOT_ASK = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FOT_BLACK", Value=4)]
    FOT_BLACK = 4,

    /// <summary>
    /// ADD and BLACKADD take 3 and 4, the numbers of FriendOperRequest and FriendOperBlack.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ADD", Value=3)]
    ADD = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"BLACKADD", Value=4)]
    BLACKADD = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"FriendOper_Delete", Value=2)]
    FriendOper_Delete = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"FriendOper_Accept", Value=0)]
    FriendOper_Accept = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_OPER_INBLACK", Value=4)]
    FRIEND_OPER_INBLACK = 4,

    /// <summary>
    /// This is 3, which is also the number of FRIEND_OPER_BLACK_ADD, FRIEND_OPER_CHAT and
    /// FriendOperRequest.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_APPLY", Value=3)]
    FRIEND_APPLY = 3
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
    FriendSearchRetType_Stranger = 3,

    /// <summary>
    /// The lower-case results reuse 0 to 3. not_exist equals FriendSearchRetType_SELF at 1 and
    /// not_online equals FriendSearchRetType_Friend at 2, so one received number matches a name in
    /// each scheme.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"none", Value=0)]
    none = 0,

    [global::ProtoBuf.ProtoEnum(Name=@"not_exist", Value=1)]
    not_exist = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"not_online", Value=2)]
    not_online = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"offline", Value=3)]
    offline = 3,

    // Named only by the game: each takes the number of the wire member it names (not found:
    // not_exist; a stranger to apply to: Stranger; already a friend: Friend).
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_SEARCH_FROMSERVER_NOTFIND", Value=1)]
    FRIEND_SEARCH_FROMSERVER_NOTFIND = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_SEARCH_FROMSERVER_FRIENDAPPLY", Value=3)]
    FRIEND_SEARCH_FROMSERVER_FRIENDAPPLY = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND_SEARCH_FROMSERVER_ALREADLYFRIEND", Value=2)]
    FRIEND_SEARCH_FROMSERVER_ALREADLYFRIEND = 2
  }
  
}
#pragma warning restore 1591, 0612, 3021
