/*
 * Declares the activity ids as a protobuf-net enum in which the numbers, not the order of members,
 * carry the meaning. The ACTIVITY_ID_ members run from 0 to 47 with gaps. The last six members add
 * further names: four reuse numbers already taken and two bring new ones. Because of those shared
 * numbers, ToString or Enum.GetName on 24, 37, 38 or 46 may return either name for the value.
 */
namespace table
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityIDDefine")]
  public enum ActivityIDDefine
  {
    
    /// <summary>
    /// ACTIVITY_ID_GOLD_SMELTER is 0, so default(ActivityIDDefine) reads as this id.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_GOLD_SMELTER", Value=0)]
    ACTIVITY_ID_GOLD_SMELTER = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_MINUTES_COUNT", Value=1)]
    ACTIVITY_ID_MINUTES_COUNT = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_HOLY", Value=2)]
    ACTIVITY_ID_HOLY = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_TRAINNING", Value=3)]
    ACTIVITY_ID_TRAINNING = 3,
    /// <summary>
    /// Numbers 4 to 7 have no member, and casting one of them to ActivityIDDefine yields an unnamed
    /// value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_COLOSSEUM", Value=8)]
    ACTIVITY_ID_COLOSSEUM = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_GUILD_EXPEDITION", Value=9)]
    ACTIVITY_ID_GUILD_EXPEDITION = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_DAILY_CHECK", Value=10)]
    ACTIVITY_ID_DAILY_CHECK = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_ENERGY", Value=11)]
    ACTIVITY_ID_ENERGY = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_DAILY_MISSION", Value=12)]
    ACTIVITY_ID_DAILY_MISSION = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_EYUN", Value=13)]
    ACTIVITY_ID_EYUN = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_FEIXU", Value=14)]
    ACTIVITY_ID_FEIXU = 14,
    /// <summary>
    /// Numbers 15 to 17 are skipped before this member, and 21 is skipped after
    /// ACTIVITY_ID_LEVEL_GIFT below.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_3V3", Value=18)]
    ACTIVITY_ID_3V3 = 18,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_GUILD_WAR", Value=19)]
    ACTIVITY_ID_GUILD_WAR = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_LEVEL_GIFT", Value=20)]
    ACTIVITY_ID_LEVEL_GIFT = 20,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_ROYAL_DAILY_SIGN", Value=22)]
    ACTIVITY_ID_ROYAL_DAILY_SIGN = 22,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_VIP_DAILY_AWARD", Value=23)]
    ACTIVITY_ID_VIP_DAILY_AWARD = 23,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_MONTH_CARD", Value=24)]
    ACTIVITY_ID_MONTH_CARD = 24,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_EVERYDAY_CHARGE", Value=25)]
    ACTIVITY_ID_EVERYDAY_CHARGE = 25,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_SOMEDAY_CHARGE", Value=26)]
    ACTIVITY_ID_SOMEDAY_CHARGE = 26,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_EVERYDAY_PAY", Value=27)]
    ACTIVITY_ID_EVERYDAY_PAY = 27,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_SOMEDAY_PAY", Value=28)]
    ACTIVITY_ID_SOMEDAY_PAY = 28,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_OCCUPATION_JIANSHI", Value=29)]
    ACTIVITY_ID_OCCUPATION_JIANSHI = 29,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_OCCUPATION_CIKE", Value=30)]
    ACTIVITY_ID_OCCUPATION_CIKE = 30,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_OCCUPATION_LIEREN", Value=31)]
    ACTIVITY_ID_OCCUPATION_LIEREN = 31,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_OCCUPATION_SHENGQISHI", Value=32)]
    ACTIVITY_ID_OCCUPATION_SHENGQISHI = 32,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_OCCUPATION_FASHI", Value=33)]
    ACTIVITY_ID_OCCUPATION_FASHI = 33,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_CHARGE_RETURN", Value=34)]
    ACTIVITY_ID_CHARGE_RETURN = 34,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_FIRST_CHARGE", Value=35)]
    ACTIVITY_ID_FIRST_CHARGE = 35,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_GOLD_MINE", Value=36)]
    ACTIVITY_ID_GOLD_MINE = 36,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_BARREL", Value=37)]
    ACTIVITY_ID_BARREL = 37,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_KING_ORDER", Value=38)]
    ACTIVITY_ID_KING_ORDER = 38,
    /// <summary>
    /// Numbers 39 to 41 have no member, and the rank ids resume at 42.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_LEVEL_RANK", Value=42)]
    ACTIVITY_ID_LEVEL_RANK = 42,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_COMBAT_POWER_RANK", Value=43)]
    ACTIVITY_ID_COMBAT_POWER_RANK = 43,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_HERO_RANK", Value=44)]
    ACTIVITY_ID_HERO_RANK = 44,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_ROYAL_STORE", Value=45)]
    ACTIVITY_ID_ROYAL_STORE = 45,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_ACHIEVEMENT", Value=46)]
    ACTIVITY_ID_ACHIEVEMENT = 46,
    /// <summary>
    /// 47 is the highest ACTIVITY_ID_ value, and 48 to 51 stay unnamed in the whole enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ID_OCCUPATION_MUSHI", Value=47)]
    ACTIVITY_ID_OCCUPATION_MUSHI = 47,
    // Named by the game code only. LUCKY_BARREL, KING_ORDER, ACHIEVEMENT and MONTH_CARD are its
    // names of BARREL, KING_ORDER, ACHIEVEMENT and MONTH_CARD above (their pages are those
    // activities' pages); where no Read/Write code gives a number the rest follow the members above.
    [global::ProtoBuf.ProtoEnum(Name=@"LUCKY_BARREL", Value=37)]
    LUCKY_BARREL = 37,
    /// <summary>
    /// Like LUCKY_BARREL, KING_ORDER shares its number with an ACTIVITY_ID_ member. A switch cannot
    /// hold case labels for both names, and == treats them as equal.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"KING_ORDER", Value=38)]
    KING_ORDER = 38,
    /// <summary>
    /// ACHIEVEMENT equals ACTIVITY_ID_ACHIEVEMENT at 46, and Enum.Parse of either name gives the
    /// same value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVEMENT", Value=46)]
    ACHIEVEMENT = 46,
    /// <summary>
    /// MONTH_CARD is 24 even though it is listed after 46; the order of members does not matter
    /// because each value is written out explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"MONTH_CARD", Value=24)]
    MONTH_CARD = 24,
    /// <summary>
    /// REDEEM at 52 and SIGN_IN at 53 are the only members of the last group with numbers of their
    /// own.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"REDEEM", Value=52)]
    REDEEM = 52,
    /// <summary>
    /// SIGN_IN is the last member and has no trailing comma. Add one before appending another
    /// member, and pick a number not already used unless a second name for an existing id is
    /// wanted.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"SIGN_IN", Value=53)]
    SIGN_IN = 53
  }

}
