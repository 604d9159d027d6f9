/*
 * Declares the integer enums that the table namespace shares through protobuf-net. Each
 * ProtoContract gives a type's schema name, and each ProtoEnum fixes a member's schema name and
 * wire number, which always equals its C# value. The enums hold no state and no methods; other
 * code stores, compares and serializes their values. Several enums, above all AwardType and
 * EquipItemType, add members whose values repeat earlier ones. Two names can then stand for one
 * number, and a stored value cannot tell them apart.
 */
namespace table
{
  /// <summary>
  /// Activity kinds are numbered 1 to 24, and 0 is both the invalid kind and
  /// default(ActivityLogicType). The Value in each attribute is what gets written to and read from
  /// serialized data, so changing a number changes how stored or sent values are understood.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ActivityLogicType")]
  public enum ActivityLogicType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_INVALID", Value=0)]
    ACTIVITY_LOGIC_TYPE_INVALID = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_SINGLE_PVE", Value=1)]
    ACTIVITY_LOGIC_TYPE_SINGLE_PVE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_TEAM_PVE", Value=2)]
    ACTIVITY_LOGIC_TYPE_TEAM_PVE = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_GUILD_EXPEDITION", Value=3)]
    ACTIVITY_LOGIC_TYPE_GUILD_EXPEDITION = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_PIT", Value=4)]
    ACTIVITY_LOGIC_TYPE_PIT = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_DAILY_SIGN", Value=5)]
    ACTIVITY_LOGIC_TYPE_DAILY_SIGN = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_ENERGY_PRESENT", Value=6)]
    ACTIVITY_LOGIC_TYPE_ENERGY_PRESENT = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_TREASURE_BAY", Value=7)]
    ACTIVITY_LOGIC_TYPE_TREASURE_BAY = 7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_GIFT", Value=8)]
    ACTIVITY_LOGIC_TYPE_GIFT = 8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_ROYAL_DAILY_SIGN", Value=9)]
    ACTIVITY_LOGIC_TYPE_ROYAL_DAILY_SIGN = 9,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_CHARGE_RETURN", Value=10)]
    ACTIVITY_LOGIC_TYPE_CHARGE_RETURN = 10,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_FIRST_CHARGE", Value=11)]
    ACTIVITY_LOGIC_TYPE_FIRST_CHARGE = 11,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_GOLD_MINE_RETURN", Value=12)]
    ACTIVITY_LOGIC_TYPE_GOLD_MINE_RETURN = 12,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_BARREL", Value=13)]
    ACTIVITY_LOGIC_TYPE_BARREL = 13,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_HOLY", Value=14)]
    ACTIVITY_LOGIC_TYPE_HOLY = 14,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_KINLY_ORDER", Value=15)]
    ACTIVITY_LOGIC_TYPE_KINLY_ORDER = 15,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_TIME_STORE", Value=16)]
    ACTIVITY_LOGIC_TYPE_TIME_STORE = 16,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_LEVEL_RANK", Value=17)]
    ACTIVITY_LOGIC_TYPE_LEVEL_RANK = 17,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_TIME_LIMIT_RANK", Value=18)]
    ACTIVITY_LOGIC_TYPE_TIME_LIMIT_RANK = 18,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_ROLALSTORE", Value=19)]
    ACTIVITY_LOGIC_TYPE_ROLALSTORE = 19,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_CHARGE", Value=20)]
    ACTIVITY_LOGIC_TYPE_CHARGE = 20,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_PAY", Value=21)]
    ACTIVITY_LOGIC_TYPE_PAY = 21,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_DRAW", Value=22)]
    ACTIVITY_LOGIC_TYPE_DRAW = 22,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_GUILD_WAR", Value=23)]
    ACTIVITY_LOGIC_TYPE_GUILD_WAR = 23,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_TEAM_3V3", Value=24)]
    ACTIVITY_LOGIC_TYPE_TEAM_3V3 = 24,
            
    /// <summary>
    /// MAX is one more than TEAM_3V3 (24), so every named activity kind, INVALID included, lies
    /// below it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIC_TYPE_MAX", Value=25)]
    ACTIVITY_LOGIC_TYPE_MAX = 25
  }
  
  /// <summary>
  /// The zero member here is a real push kind, not an invalid marker, so default(ActivityPushType)
  /// is ACTIVITY_PUSH_FIRST_RECHARGE.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ActivityPushType")]
  public enum ActivityPushType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_PUSH_FIRST_RECHARGE", Value=0)]
    ACTIVITY_PUSH_FIRST_RECHARGE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_PUSH_VIP", Value=1)]
    ACTIVITY_PUSH_VIP = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_PUSH_BEGIN_TASK", Value=2)]
    ACTIVITY_PUSH_BEGIN_TASK = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_PUSH_LIMIT_STORE", Value=3)]
    ACTIVITY_PUSH_LIMIT_STORE = 3,
    // Named by the game code only; where no Read/Write code gives a number they follow the
    // members above.
    [global::ProtoBuf.ProtoEnum(Name=@"PUSH_TYPE_FIRST_RECHARGE", Value=4)]
    PUSH_TYPE_FIRST_RECHARGE = 4,
    /// <summary>
    /// Like PUSH_TYPE_FIRST_RECHARGE, the PUSH_TYPE_ members take 4 to 7, apart from the
    /// ACTIVITY_PUSH_ members' 0 to 3, so PUSH_TYPE_FIRST_RECHARGE and ACTIVITY_PUSH_FIRST_RECHARGE
    /// never compare equal.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"PUSH_TYPE_SUPER_RECHARGE", Value=5)]
    PUSH_TYPE_SUPER_RECHARGE = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"PUSH_TYPE_BEGINNER", Value=6)]
    PUSH_TYPE_BEGINNER = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"PUSH_TYPE_LIMIT_ITEM", Value=7)]
    PUSH_TYPE_LIMIT_ITEM = 7
  }
  
  /// <summary>
  /// None is 0 and so is the default. All's 3 is the sum of Auto (1) and Manual (2), but the enum
  /// has no Flags attribute, so Enum methods treat 3 as its own member, not as a pair of bits.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ActivityTimeStoreRefreshType")]
  public enum ActivityTimeStoreRefreshType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"ActivityTimeStoreRefresh_None", Value=0)]
    ActivityTimeStoreRefresh_None = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ActivityTimeStoreRefresh_Auto", Value=1)]
    ActivityTimeStoreRefresh_Auto = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ActivityTimeStoreRefresh_Manual", Value=2)]
    ActivityTimeStoreRefresh_Manual = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ActivityTimeStoreRefresh_All", Value=3)]
    ActivityTimeStoreRefresh_All = 3
  }
  
  /// <summary>
  /// default(AwardType) is AWARD_TYPE_EXP (0), not AWARD_TYPE_INVALID, because INVALID takes -1.
  /// Under the protobuf varint rules a negative enum value is written in ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"AwardType")]
  public enum AwardType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_INVALID", Value=-1)]
    AWARD_TYPE_INVALID = -1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_EXP", Value=0)]
    AWARD_TYPE_EXP = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_GOLD", Value=1)]
    AWARD_TYPE_GOLD = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_DIAMOND", Value=2)]
    AWARD_TYPE_DIAMOND = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_ENERGY", Value=3)]
    AWARD_TYPE_ENERGY = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_PROP_ITEM", Value=4)]
    AWARD_TYPE_PROP_ITEM = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_EQUIP_ITEM", Value=5)]
    AWARD_TYPE_EQUIP_ITEM = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_HERO", Value=6)]
    AWARD_TYPE_HERO = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_SOUL", Value=7)]
    AWARD_TYPE_SOUL = 7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_BOX", Value=8)]
    AWARD_TYPE_BOX = 8,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_PVE_COIN", Value=9)]
    AWARD_TYPE_PVE_COIN = 9,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_MAIN_SOUL", Value=10)]
    AWARD_TYPE_MAIN_SOUL = 10,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_GUILD_COIN", Value=11)]
    AWARD_TYPE_GUILD_COIN = 11,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_PVP_COIN", Value=12)]
    AWARD_TYPE_PVP_COIN = 12,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_SOUL_MONEY", Value=13)]
    AWARD_TYPE_SOUL_MONEY = 13,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_WORLD_PRESTIGE", Value=14)]
    AWARD_TYPE_WORLD_PRESTIGE = 14,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_FORCE_PRESTIGE", Value=15)]
    AWARD_TYPE_FORCE_PRESTIGE = 15,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_HERO_EXP", Value=16)]
    AWARD_TYPE_HERO_EXP = 16,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_DESERTISLAND_COIN", Value=17)]
    AWARD_TYPE_DESERTISLAND_COIN = 17,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_GUILD_WAR_POINT", Value=18)]
    AWARD_TYPE_GUILD_WAR_POINT = 18,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_GUILD_WAR_USER_POINT", Value=19)]
    AWARD_TYPE_GUILD_WAR_USER_POINT = 19,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_ACTIVITY_POINT", Value=20)]
    AWARD_TYPE_ACTIVITY_POINT = 20,
            
    /// <summary>
    /// AWARD_TYPE_MAX is one more than ACTIVITY_POINT (20), yet many members declared after it are
    /// larger, such as NONE (22) and AWARD_TYPE_GUILD_MONEY (65), so MAX does not bound every value
    /// of this type.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_MAX", Value=21)]
    AWARD_TYPE_MAX = 21,
    // Named by the game code only; where no Read/Write code gives a number they follow the
    // members above, except the ones that name a kind above (EXP, GOLD, DIAMOND, ITEM, EQUIP,
    // HERO, HERO_SOUL, WAKE_SOUL, AWARD_DIAMOND, AWARD_ITEM), which take its number: GridAward
    // and the server give award kinds by those numbers.
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=22)]
    NONE = 22,
    // The prop check's not-enough panel names a prop award so: AWARD_TYPE_PROP_ITEM's number.
    [global::ProtoBuf.ProtoEnum(Name=@"AT_ITEM", Value=4)]
    AT_ITEM = 4,
    /// <summary>
    /// The numbers count positions with the aliases included. AT_ITEM stands at position 23 but
    /// takes 4, so no member holds 23 and kAwardProp gets 24. GOLD, EXP and DIAMOND leave 30 to 32
    /// empty in the same way, and EQUIP through WAKE_SOUL leave 41 to 45 empty.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"kAwardProp", Value=24)]
    kAwardProp = 24,
    [global::ProtoBuf.ProtoEnum(Name=@"kAwardEquip", Value=25)]
    kAwardEquip = 25,
    [global::ProtoBuf.ProtoEnum(Name=@"kAwardSoul", Value=26)]
    kAwardSoul = 26,
    [global::ProtoBuf.ProtoEnum(Name=@"ELEMENT_HERO", Value=27)]
    ELEMENT_HERO = 27,
    [global::ProtoBuf.ProtoEnum(Name=@"CLONE_HERO_ITEM", Value=28)]
    CLONE_HERO_ITEM = 28,
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_MONEY", Value=29)]
    AWARD_TYPE_MONEY = 29,
    /// <summary>
    /// GOLD, EXP and DIAMOND equal AWARD_TYPE_GOLD, AWARD_TYPE_EXP and AWARD_TYPE_DIAMOND. Aliases
    /// share one int, so a C# switch cannot list two of them as separate cases (a duplicate case
    /// label), and Enum.ToString on such a value may return either name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GOLD", Value=1)]
    GOLD = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"EXP", Value=0)]
    EXP = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"DIAMOND", Value=2)]
    DIAMOND = 2,
    /// <summary>
    /// ACTIVE (33) through EFFORT (40) have numbers of their own, so none of them compares equal to
    /// a member declared before AWARD_TYPE_MAX.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVE", Value=33)]
    ACTIVE = 33,
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_FAIR_COIN", Value=34)]
    AWARD_TYPE_FAIR_COIN = 34,
    [global::ProtoBuf.ProtoEnum(Name=@"SHIER", Value=35)]
    SHIER = 35,
    [global::ProtoBuf.ProtoEnum(Name=@"FATE", Value=36)]
    FATE = 36,
    [global::ProtoBuf.ProtoEnum(Name=@"MIRACLE_SOUL", Value=37)]
    MIRACLE_SOUL = 37,
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_FAIR", Value=38)]
    AWARD_TYPE_FAIR = 38,
    [global::ProtoBuf.ProtoEnum(Name=@"PET_EXP", Value=39)]
    PET_EXP = 39,
    [global::ProtoBuf.ProtoEnum(Name=@"EFFORT", Value=40)]
    EFFORT = 40,
    /// <summary>
    /// EQUIP, HERO, ITEM and WAKE_SOUL equal EQUIP_ITEM (5), HERO (6), PROP_ITEM (4) and MAIN_SOUL
    /// (10). HERO_SOUL takes 7, the number of AWARD_TYPE_SOUL.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP", Value=5)]
    EQUIP = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_SOUL", Value=7)]
    HERO_SOUL = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"HERO", Value=6)]
    HERO = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"ITEM", Value=4)]
    ITEM = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"WAKE_SOUL", Value=10)]
    WAKE_SOUL = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"CHOOSE_EQUIP_PACKAGE", Value=46)]
    CHOOSE_EQUIP_PACKAGE = 46,
    [global::ProtoBuf.ProtoEnum(Name=@"AT_PROP_ITEM", Value=47)]
    AT_PROP_ITEM = 47,
    /// <summary>
    /// Hero takes 7, the number of AWARD_TYPE_SOUL and HERO_SOUL, not HERO's 6. Element takes 4,
    /// the prop-item number. A test against Hero therefore matches soul awards, and a test against
    /// Element matches prop awards.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Hero", Value=7)]
    Hero = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"Element", Value=4)]
    Element = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"Equip", Value=5)]
    Equip = 5,
    /// <summary>
    /// C# names are case sensitive, so gold and GOLD are two names for 1, and diamond and DIAMOND
    /// are two names for 2. All of them compare equal to AWARD_TYPE_GOLD or AWARD_TYPE_DIAMOND.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"gold", Value=1)]
    gold = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"diamond", Value=2)]
    diamond = 2,
    // A prop award as the line-up skill and treasure bay screens name it: AWARD_TYPE_PROP_ITEM's number.
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_PROP", Value=4)]
    AWARD_TYPE_PROP = 4,
    /// <summary>
    /// GRID_AWARD_TYPE_PROP (54) and GRID_AWARD_TYPE_EQUIP (55) have numbers of their own, so they
    /// do not equal AWARD_TYPE_PROP_ITEM (4) or AWARD_TYPE_EQUIP_ITEM (5).
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"GRID_AWARD_TYPE_PROP", Value=54)]
    GRID_AWARD_TYPE_PROP = 54,
    [global::ProtoBuf.ProtoEnum(Name=@"GRID_AWARD_TYPE_EQUIP", Value=55)]
    GRID_AWARD_TYPE_EQUIP = 55,
    [global::ProtoBuf.ProtoEnum(Name=@"RESOURCE_ZXSH", Value=56)]
    RESOURCE_ZXSH = 56,
    /// <summary>
    /// AWARD_TYPE_EQUIP is 57 and AWARD_TYPE_EQUIP_ITEM is 5, so the two never compare equal
    /// despite the similar names.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_EQUIP", Value=57)]
    AWARD_TYPE_EQUIP = 57,
    /// <summary>
    /// ITEM_HERO takes 6 and equals AWARD_TYPE_HERO. ITEM_NULL (59) is an ordinary distinct number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ITEM_HERO", Value=6)]
    ITEM_HERO = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"ITEM_NULL", Value=59)]
    ITEM_NULL = 59,
    // A prop, equipment and hero as King's Order's requested items and order heroes name them
    // (its table's codes 1, 0 and 2): AWARD_TYPE_PROP_ITEM's, EQUIP_ITEM's and HERO's numbers.
    [global::ProtoBuf.ProtoEnum(Name=@"ITEM_PROP", Value=4)]
    ITEM_PROP = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"ITEM_EQUIPMENT", Value=5)]
    ITEM_EQUIPMENT = 5,
    /// <summary>
    /// Null is the plain value 62, not a C# null and not the default. An AwardType field left unset
    /// reads as 0, which is AWARD_TYPE_EXP.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Null", Value=62)]
    Null = 62,
    [global::ProtoBuf.ProtoEnum(Name=@"Other", Value=63)]
    Other = 63,
    /// <summary>
    /// AWARD_TYPE_ITEM is one more alias of 4, the prop-item number.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_ITEM", Value=4)]
    AWARD_TYPE_ITEM = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_TYPE_GUILD_MONEY", Value=65)]
    AWARD_TYPE_GUILD_MONEY = 65,
    /// <summary>
    /// TYPE_UPGRADE, at 66, is the largest number in the enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TYPE_UPGRADE", Value=66)]
    TYPE_UPGRADE = 66,
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_DIAMOND", Value=2)]
    AWARD_DIAMOND = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"AWARD_ITEM", Value=4)]
    AWARD_ITEM = 4
  }
  
  /// <summary>
  /// The indices run from 0 to 3 with no gaps, and 0 (BAGSCALE_SOLID_MOMEY) is the default.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BagScaleIndex")]
  public enum BagScaleIndex
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"BAGSCALE_SOLID_MOMEY", Value=0)]
    BAGSCALE_SOLID_MOMEY = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BAGSCALE_SOLID_PROP", Value=1)]
    BAGSCALE_SOLID_PROP = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BAGSCALE_REFINE_MONEY", Value=2)]
    BAGSCALE_REFINE_MONEY = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BAGSCALE_REFINE_PROP", Value=3)]
    BAGSCALE_REFINE_PROP = 3
  }
  
  /// <summary>
  /// The named events run from 1 to 8, with kInvalid (0) as the default.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BattleTriggerEvents")]
  public enum BattleTriggerEvents
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"kInvalid", Value=0)]
    kInvalid = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kGenerateNPCGroup", Value=1)]
    kGenerateNPCGroup = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kChangeTrapState", Value=2)]
    kChangeTrapState = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kTranportInScene", Value=3)]
    kTranportInScene = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kTranportToOtherScene", Value=4)]
    kTranportToOtherScene = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kTriggerStory", Value=5)]
    kTriggerStory = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kVictory", Value=6)]
    kVictory = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kBubble", Value=7)]
    kBubble = 7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kDisableTrap", Value=8)]
    kDisableTrap = 8,
            
    /// <summary>
    /// kNum is 11, not one more than kDisableTrap (8). Casting 9 or 10 to this type gives a value
    /// with no name, and Enum.IsDefined returns false for it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"kNum", Value=11)]
    kNum = 11
  }
  
  /// <summary>
  /// Each channel's number is set by its attribute, so the declaration order, which is not numeric,
  /// has no effect on the values. No member is 0, so default(ChannelID) and an unset field hold a
  /// value with no name.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ChannelID")]
  public enum ChannelID
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"kChannel_YYB", Value=100)]
    kChannel_YYB = 100,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kChannel_UC", Value=28)]
    kChannel_UC = 28,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kChannel_IOS", Value=127)]
    kChannel_IOS = 127,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kChannel_360", Value=41)]
    kChannel_360 = 41,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kChannel_XiaoMi", Value=24)]
    kChannel_XiaoMi = 24,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kChannel_BaiDu", Value=29)]
    kChannel_BaiDu = 29,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kChannel_Android", Value=125)]
    kChannel_Android = 125,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kChannel_OPPO", Value=40)]
    kChannel_OPPO = 40,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kChannel_VIVO", Value=102)]
    kChannel_VIVO = 102,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kChannel_YouKu", Value=161)]
    kChannel_YouKu = 161,
            
    [global::ProtoBuf.ProtoEnum(Name=@"kChannel_Lenovo", Value=108)]
    kChannel_Lenovo = 108
  }
  
  /// <summary>
  /// None (0) is the default. The other features take 1 to 5 with no gaps.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CharacterFeature")]
  public enum CharacterFeature
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"None", Value=0)]
    None = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"YoungMale", Value=1)]
    YoungMale = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MiddleAgeMale", Value=2)]
    MiddleAgeMale = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"AgedMale", Value=3)]
    AgedMale = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"YoungFemale", Value=4)]
    YoungFemale = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MiddleAgeFemale", Value=5)]
    MiddleAgeFemale = 5
  }
  
  /// <summary>
  /// default(EquipItemType) is EQUIPITEMTYPE_WEAPON (0), not INVALID, because INVALID takes -1 and
  /// so serializes as a ten-byte varint. The slots run 0 to 5 below MAX (6).
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"EquipItemType")]
  public enum EquipItemType
  {
    
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPITEMTYPE_INVALID", Value=-1)]
    EQUIPITEMTYPE_INVALID = -1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPITEMTYPE_WEAPON", Value=0)]
    EQUIPITEMTYPE_WEAPON = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPITEMTYPE_NECKLACE", Value=1)]
    EQUIPITEMTYPE_NECKLACE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPITEMTYPE_RING", Value=2)]
    EQUIPITEMTYPE_RING = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPITEMTYPE_DIAMOND", Value=3)]
    EQUIPITEMTYPE_DIAMOND = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPITEMTYPE_MANTLE", Value=4)]
    EQUIPITEMTYPE_MANTLE = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPITEMTYPE_BELT", Value=5)]
    EQUIPITEMTYPE_BELT = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIPITEMTYPE_MAX", Value=6)]
    EQUIPITEMTYPE_MAX = 6,
    // Named by the game code only; where no Read/Write code gives a number they follow the
    // members above. The slot names take the numbers of the slots they name (the hero's holy
    // item, EIT_ComEquip0, is the mantle).
    [global::ProtoBuf.ProtoEnum(Name=@"SacrificeObject", Value=7)]
    SacrificeObject = 7,
    /// <summary>
    /// SacrificeObject (7) lies above EQUIPITEMTYPE_MAX (6), so MAX no longer bounds every member.
    /// Weapon and WEAPON differ only in case; C# keeps both as separate names for 0.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"Weapon", Value=0)]
    Weapon = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"WEAPON", Value=0)]
    WEAPON = 0,
    /// <summary>
    /// DIAMOND, NECKLACE, RING, MANTLE and BELT are aliases of the EQUIPITEMTYPE_ members with the
    /// same numbers, 3, 1, 2, 4 and 5.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"DIAMOND", Value=3)]
    DIAMOND = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"NECKLACE", Value=1)]
    NECKLACE = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"RING", Value=2)]
    RING = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"MANTLE", Value=4)]
    MANTLE = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"BELT", Value=5)]
    BELT = 5,
    /// <summary>
    /// EIT_ComEquip0 takes 4 and so compares equal to MANTLE and EQUIPITEMTYPE_MANTLE.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EIT_ComEquip0", Value=4)]
    EIT_ComEquip0 = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"EIT_Weapon", Value=0)]
    EIT_Weapon = 0,
    /// <summary>
    /// EIT_Clothes, EIT_Cap and EIT_Shoes take 1, 2 and 3, so they compare equal to NECKLACE, RING
    /// and DIAMOND. A value read back from serialized data cannot show which of these names was
    /// used.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EIT_Clothes", Value=1)]
    EIT_Clothes = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"EIT_Cap", Value=2)]
    EIT_Cap = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"EIT_Shoes", Value=3)]
    EIT_Shoes = 3,
    /// <summary>
    /// EIT_ComEquip1 takes 5 and compares equal to BELT and EQUIPITEMTYPE_BELT.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EIT_ComEquip1", Value=5)]
    EIT_ComEquip1 = 5
  }
  
}
