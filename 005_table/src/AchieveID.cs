/*
 * Declares the achievement kinds as the enum AchieveID, marked [Serializable] and mapped for
 * protobuf-net through its ProtoContract and ProtoEnum attributes. The 88 members take every value
 * from 0 to 87 once each, with no gaps and no number shared by two names. Members with the same
 * name prefix are not always next to each other in value, so a range of numbers does not pick out
 * a whole group.
 */
namespace table
{
  /// <summary>
  /// Each ProtoEnum Value below equals its member's C# value, so the number protobuf-net writes is
  /// the number code sees. Keep the two equal, and never change an existing number, because
  /// protobuf stores and sends enums as numbers and reads them back the same way.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchieveID")]
  public enum AchieveID
  {
    /// <summary>
    /// ACHIEVE_EQUIP_SOLID has value 0, so default(AchieveID) and any AchieveID field left unset
    /// read as this member. The enum has no separate none value.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_SOLID", Value=0)]
    ACHIEVE_EQUIP_SOLID = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_CAST", Value=1)]
    ACHIEVE_EQUIP_CAST = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_HERO_SUMMON", Value=2)]
    ACHIEVE_HERO_SUMMON = 2,
    /// <summary>
    /// ACHIEVE_SECTION_FINISH is 3 while ACHIEVE_SECTION_FINISH_HARD is 34, so the two SECTION
    /// members are 31 apart, not neighbours.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_SECTION_FINISH", Value=3)]
    ACHIEVE_SECTION_FINISH = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_STAGE_WIN", Value=4)]
    ACHIEVE_STAGE_WIN = 4,
    /// <summary>
    /// The STAGE members are 4, 5 and 53 (ACHIEVE_STAGE_RESET), so a check for stage kinds has to
    /// list all three values rather than test 4 to 5.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_STAGE_STAR", Value=5)]
    ACHIEVE_STAGE_STAR = 5,
    /// <summary>
    /// The HERO members run from 6 to 10 here, with ACHIEVE_HERO_SUMMON at 2 and ACHIEVE_HERO_LEVEL
    /// at 65 outside that run.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_HERO_BOOK", Value=6)]
    ACHIEVE_HERO_BOOK = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_HERO_FOURSTAR", Value=7)]
    ACHIEVE_HERO_FOURSTAR = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_HERO_FIVESTAR", Value=8)]
    ACHIEVE_HERO_FIVESTAR = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_HERO_TALENTLEVEL", Value=9)]
    ACHIEVE_HERO_TALENTLEVEL = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_HERO_WAKELEVEL", Value=10)]
    ACHIEVE_HERO_WAKELEVEL = 10,
    /// <summary>
    /// The EQUIP members continue at 11 to 15 after 0 and 1, and again at 62, 63, 66 and 69 to 74.
    /// A switch or lookup over equipment kinds has to cover every one of these values.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_SUMMON", Value=11)]
    ACHIEVE_EQUIP_SUMMON = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_BOOK", Value=12)]
    ACHIEVE_EQUIP_BOOK = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_REFINE", Value=13)]
    ACHIEVE_EQUIP_REFINE = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_BLUE", Value=14)]
    ACHIEVE_EQUIP_BLUE = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_PURPLE", Value=15)]
    ACHIEVE_EQUIP_PURPLE = 15,
    /// <summary>
    /// The ten PRESTIGE members fill 16 to 25 without a break, so a range test on 16..25 matches
    /// exactly these ten.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_PRESTIGE_WORLD", Value=16)]
    ACHIEVE_PRESTIGE_WORLD = 16,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_PRESTIGE_HUMAN", Value=17)]
    ACHIEVE_PRESTIGE_HUMAN = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_PRESTIGE_ELF", Value=18)]
    ACHIEVE_PRESTIGE_ELF = 18,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_PRESTIGE_ORC", Value=19)]
    ACHIEVE_PRESTIGE_ORC = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_PRESTIGE_UNDEAD", Value=20)]
    ACHIEVE_PRESTIGE_UNDEAD = 20,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_PRESTIGE_GOBLIN", Value=21)]
    ACHIEVE_PRESTIGE_GOBLIN = 21,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_PRESTIGE_MISSION", Value=22)]
    ACHIEVE_PRESTIGE_MISSION = 22,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_PRESTIGE_GAMEMISSION", Value=23)]
    ACHIEVE_PRESTIGE_GAMEMISSION = 23,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_PRESTIGE_WARMISSION", Value=24)]
    ACHIEVE_PRESTIGE_WARMISSION = 24,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_PRESTIGE_SUBMITITME", Value=25)]
    ACHIEVE_PRESTIGE_SUBMITITME = 25,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_JJC_RANK", Value=26)]
    ACHIEVE_JJC_RANK = 26,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_JJC_WIN", Value=27)]
    ACHIEVE_JJC_WIN = 27,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_JJC_FAIL", Value=28)]
    ACHIEVE_JJC_FAIL = 28,
    /// <summary>
    /// The SOCIAL members are 29 to 33 and then 35 and 36. Value 34 between them is
    /// ACHIEVE_SECTION_FINISH_HARD, so a range test on 29..36 would take that member in too.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_SOCIAL_GETPRAISE", Value=29)]
    ACHIEVE_SOCIAL_GETPRAISE = 29,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_SOCIAL_PRAISE", Value=30)]
    ACHIEVE_SOCIAL_PRAISE = 30,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_SOCIAL_RESPECT", Value=31)]
    ACHIEVE_SOCIAL_RESPECT = 31,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_SOCIAL_SENDREDPACKET", Value=32)]
    ACHIEVE_SOCIAL_SENDREDPACKET = 32,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_SOCIAL_GETREDPACKET", Value=33)]
    ACHIEVE_SOCIAL_GETREDPACKET = 33,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_SECTION_FINISH_HARD", Value=34)]
    ACHIEVE_SECTION_FINISH_HARD = 34,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_SOCIAL_RESPECTOTHERS", Value=35)]
    ACHIEVE_SOCIAL_RESPECTOTHERS = 35,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_SOCIAL_CHAT", Value=36)]
    ACHIEVE_SOCIAL_CHAT = 36,
    /// <summary>
    /// The ACTIVITY members fill 37 to 52, and the five hard gates follow much later at 83 to 87.
    /// ACHIEVE__ACTIVITY_HOLY at 80 has a second underscore after ACHIEVE, so a
    /// StartsWith("ACHIEVE_ACTIVITY") test does not match it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_PIT_WIN", Value=37)]
    ACHIEVE_ACTIVITY_PIT_WIN = 37,
    /// <summary>
    /// A normal gate numbered n (01 to 05) has value 37 + n, and its hard gate has 82 + n. For
    /// example, gate 03 is 40 here and ACHIEVE_ACTIVITY_PIT_HARD_GATE_03 is 85, so the two runs are
    /// 45 apart.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_PIT_GATE_01", Value=38)]
    ACHIEVE_ACTIVITY_PIT_GATE_01 = 38,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_PIT_GATE_02", Value=39)]
    ACHIEVE_ACTIVITY_PIT_GATE_02 = 39,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_PIT_GATE_03", Value=40)]
    ACHIEVE_ACTIVITY_PIT_GATE_03 = 40,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_PIT_GATE_04", Value=41)]
    ACHIEVE_ACTIVITY_PIT_GATE_04 = 41,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_PIT_GATE_05", Value=42)]
    ACHIEVE_ACTIVITY_PIT_GATE_05 = 42,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_WITHFRIEND", Value=43)]
    ACHIEVE_ACTIVITY_WITHFRIEND = 43,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_WITHGUILD", Value=44)]
    ACHIEVE_ACTIVITY_WITHGUILD = 44,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_TEAM_0201", Value=45)]
    ACHIEVE_ACTIVITY_TEAM_0201 = 45,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_TEAM_0202", Value=46)]
    ACHIEVE_ACTIVITY_TEAM_0202 = 46,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_TEAM_0203", Value=47)]
    ACHIEVE_ACTIVITY_TEAM_0203 = 47,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_TEAM_0204", Value=48)]
    ACHIEVE_ACTIVITY_TEAM_0204 = 48,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_TEAM_04", Value=49)]
    ACHIEVE_ACTIVITY_TEAM_04 = 49,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_PVE_GOLD", Value=50)]
    ACHIEVE_ACTIVITY_PVE_GOLD = 50,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_PVE_EXP", Value=51)]
    ACHIEVE_ACTIVITY_PVE_EXP = 51,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_TREASURE_BAY", Value=52)]
    ACHIEVE_ACTIVITY_TREASURE_BAY = 52,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_STAGE_RESET", Value=53)]
    ACHIEVE_STAGE_RESET = 53,
    /// <summary>
    /// The eight GENERAL members fill 54 to 61 in one run.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_GENERAL_VIP", Value=54)]
    ACHIEVE_GENERAL_VIP = 54,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_GENERAL_DIAMOND", Value=55)]
    ACHIEVE_GENERAL_DIAMOND = 55,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_GENERAL_GOLD", Value=56)]
    ACHIEVE_GENERAL_GOLD = 56,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_GENERAL_DAILYTASK", Value=57)]
    ACHIEVE_GENERAL_DAILYTASK = 57,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_GENERAL_COMBAT_POWER", Value=58)]
    ACHIEVE_GENERAL_COMBAT_POWER = 58,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_GENERAL_JJC_REFRESH", Value=59)]
    ACHIEVE_GENERAL_JJC_REFRESH = 59,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_GENERAL_PIT_REFRESH", Value=60)]
    ACHIEVE_GENERAL_PIT_REFRESH = 60,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_GENERAL_GOBLIN_REFRESH", Value=61)]
    ACHIEVE_GENERAL_GOBLIN_REFRESH = 61,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_BLUE_3", Value=62)]
    ACHIEVE_EQUIP_BLUE_3 = 62,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_PURPLE_4", Value=63)]
    ACHIEVE_EQUIP_PURPLE_4 = 63,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_USER_LEVEL", Value=64)]
    ACHIEVE_USER_LEVEL = 64,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_HERO_LEVEL", Value=65)]
    ACHIEVE_HERO_LEVEL = 65,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_MELT", Value=66)]
    ACHIEVE_EQUIP_MELT = 66,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_GUILD_MISSION", Value=67)]
    ACHIEVE_GUILD_MISSION = 67,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_GUILD_EXPEDITION", Value=68)]
    ACHIEVE_GUILD_EXPEDITION = 68,
    /// <summary>
    /// The six CAST_AWARD members take 69 to 74, but their numeric suffixes do not rise with the
    /// value: the one ending 1111150 is 74, after 1111162 at 73. Neither number can be worked out
    /// from the other, so map these members by name.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_CAST_AWARD_1111139", Value=69)]
    ACHIEVE_EQUIP_CAST_AWARD_1111139 = 69,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_CAST_AWARD_1111141", Value=70)]
    ACHIEVE_EQUIP_CAST_AWARD_1111141 = 70,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_CAST_AWARD_1111148", Value=71)]
    ACHIEVE_EQUIP_CAST_AWARD_1111148 = 71,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_CAST_AWARD_1111157", Value=72)]
    ACHIEVE_EQUIP_CAST_AWARD_1111157 = 72,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_CAST_AWARD_1111162", Value=73)]
    ACHIEVE_EQUIP_CAST_AWARD_1111162 = 73,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EQUIP_CAST_AWARD_1111150", Value=74)]
    ACHIEVE_EQUIP_CAST_AWARD_1111150 = 74,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_TRANSPORT", Value=75)]
    ACHIEVE_TRANSPORT = 75,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_TRANSPORT_SNATCH", Value=76)]
    ACHIEVE_TRANSPORT_SNATCH = 76,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_SKILL_UPGRADE", Value=77)]
    ACHIEVE_SKILL_UPGRADE = 77,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EXPLORE_NORMAL_STAGE", Value=78)]
    ACHIEVE_EXPLORE_NORMAL_STAGE = 78,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_EXPLORE_HARD_STAGE", Value=79)]
    ACHIEVE_EXPLORE_HARD_STAGE = 79,
    /// <summary>
    /// The three members with a double underscore after ACHIEVE take 80 to 82.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE__ACTIVITY_HOLY", Value=80)]
    ACHIEVE__ACTIVITY_HOLY = 80,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE__ATTACH", Value=81)]
    ACHIEVE__ATTACH = 81,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE__DESERTISLAND", Value=82)]
    ACHIEVE__DESERTISLAND = 82,
    /// <summary>
    /// The hard gates take 83 to 87, the top of the enum; the gate arithmetic is traced at
    /// ACHIEVE_ACTIVITY_PIT_GATE_01.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_PIT_HARD_GATE_01", Value=83)]
    ACHIEVE_ACTIVITY_PIT_HARD_GATE_01 = 83,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_PIT_HARD_GATE_02", Value=84)]
    ACHIEVE_ACTIVITY_PIT_HARD_GATE_02 = 84,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_PIT_HARD_GATE_03", Value=85)]
    ACHIEVE_ACTIVITY_PIT_HARD_GATE_03 = 85,
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_PIT_HARD_GATE_04", Value=86)]
    ACHIEVE_ACTIVITY_PIT_HARD_GATE_04 = 86,
    /// <summary>
    /// 87 is the highest value, so a new member at 88 keeps the numbers gapless. This line needs a
    /// trailing comma once another member follows it.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVE_ACTIVITY_PIT_HARD_GATE_05", Value=87)]
    ACHIEVE_ACTIVITY_PIT_HARD_GATE_05 = 87
  }
}
