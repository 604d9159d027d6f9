namespace table
{
  [global::ProtoBuf.ProtoContract(Name=@"FunctionID")]
  public enum FunctionID
  {
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_TEAM_PVE", Value=0)]
    ACTIVITY_TEAM_PVE = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"Elite", Value=1)]
    Elite = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"kMyDetail", Value=2)]
    kMyDetail = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"kEquipBag", Value=3)]
    kEquipBag = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"backpack", Value=4)]
    backpack = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"kBag", Value=5)]
    kBag = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"back_card", Value=6)]
    back_card = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"back_card1", Value=7)]
    back_card1 = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"back_hero", Value=8)]
    back_hero = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"back_line_up", Value=9)]
    back_line_up = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"kStageTeamPredefined", Value=10)]
    kStageTeamPredefined = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"kPvePredefinedTeam", Value=11)]
    kPvePredefinedTeam = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"kPveChallenge", Value=12)]
    kPveChallenge = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"kPveHunt", Value=13)]
    kPveHunt = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"kPveHuntLevel", Value=14)]
    kPveHuntLevel = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"kPveFriendLineup", Value=15)]
    kPveFriendLineup = 15,
    [global::ProtoBuf.ProtoEnum(Name=@"kPveFriendInvite", Value=16)]
    kPveFriendInvite = 16,
    [global::ProtoBuf.ProtoEnum(Name=@"kArenaPredefinedTeam", Value=17)]
    kArenaPredefinedTeam = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"kStage", Value=18)]
    kStage = 18,
    [global::ProtoBuf.ProtoEnum(Name=@"kPvePoint", Value=19)]
    kPvePoint = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"kDiJing", Value=20)]
    kDiJing = 20,
    [global::ProtoBuf.ProtoEnum(Name=@"kDiJing_dust", Value=21)]
    kDiJing_dust = 21,
    [global::ProtoBuf.ProtoEnum(Name=@"kRank", Value=22)]
    kRank = 22,
    [global::ProtoBuf.ProtoEnum(Name=@"kShenShi", Value=23)]
    kShenShi = 23,
    [global::ProtoBuf.ProtoEnum(Name=@"kVIP", Value=24)]
    kVIP = 24,
    [global::ProtoBuf.ProtoEnum(Name=@"kColiseum", Value=25)]
    kColiseum = 25,
    [global::ProtoBuf.ProtoEnum(Name=@"shengwang", Value=26)]
    shengwang = 26,
    [global::ProtoBuf.ProtoEnum(Name=@"prestige", Value=27)]
    prestige = 27,
    [global::ProtoBuf.ProtoEnum(Name=@"kShenJiSkills", Value=28)]
    kShenJiSkills = 28,
    [global::ProtoBuf.ProtoEnum(Name=@"kCharacterPorp", Value=29)]
    kCharacterPorp = 29,
    [global::ProtoBuf.ProtoEnum(Name=@"strengthen", Value=30)]
    strengthen = 30,
    [global::ProtoBuf.ProtoEnum(Name=@"kMeltEquip", Value=31)]
    kMeltEquip = 31,
    [global::ProtoBuf.ProtoEnum(Name=@"kEliteExplore", Value=32)]
    kEliteExplore = 32,
    [global::ProtoBuf.ProtoEnum(Name=@"Explore", Value=33)]
    Explore = 33,
    [global::ProtoBuf.ProtoEnum(Name=@"magic_padocia", Value=34)]
    magic_padocia = 34,
    [global::ProtoBuf.ProtoEnum(Name=@"kTreasure", Value=35)]
    kTreasure = 35,
    [global::ProtoBuf.ProtoEnum(Name=@"kGuild", Value=36)]
    kGuild = 36,
    [global::ProtoBuf.ProtoEnum(Name=@"guild", Value=37)]
    guild = 37,
    [global::ProtoBuf.ProtoEnum(Name=@"guild_list", Value=38)]
    guild_list = 38,
    [global::ProtoBuf.ProtoEnum(Name=@"ActivityRank", Value=39)]
    ActivityRank = 39,
    [global::ProtoBuf.ProtoEnum(Name=@"kPhalanx", Value=40)]
    kPhalanx = 40,
    [global::ProtoBuf.ProtoEnum(Name=@"bag", Value=41)]
    bag = 41,
    [global::ProtoBuf.ProtoEnum(Name=@"arena", Value=42)]
    arena = 42,
    [global::ProtoBuf.ProtoEnum(Name=@"treasure", Value=43)]
    treasure = 43,
    [global::ProtoBuf.ProtoEnum(Name=@"everyday_task", Value=44)]
    everyday_task = 44,
    [global::ProtoBuf.ProtoEnum(Name=@"transport", Value=45)]
    transport = 45,
    [global::ProtoBuf.ProtoEnum(Name=@"transport_rob", Value=46)]
    transport_rob = 46,
    [global::ProtoBuf.ProtoEnum(Name=@"dijing_store", Value=47)]
    dijing_store = 47,
    [global::ProtoBuf.ProtoEnum(Name=@"kFirstPayGift", Value=48)]
    kFirstPayGift = 48,
    [global::ProtoBuf.ProtoEnum(Name=@"kMagicStore", Value=49)]
    kMagicStore = 49,
    [global::ProtoBuf.ProtoEnum(Name=@"kMyriadPetPhantomCall", Value=50)]
    kMyriadPetPhantomCall = 50,
    [global::ProtoBuf.ProtoEnum(Name=@"kShop", Value=51)]
    kShop = 51,
    [global::ProtoBuf.ProtoEnum(Name=@"kDesertIsland", Value=52)]
    kDesertIsland = 52,
    [global::ProtoBuf.ProtoEnum(Name=@"kDungeons", Value=53)]
    kDungeons = 53,
    [global::ProtoBuf.ProtoEnum(Name=@"kActivityTaskOpen", Value=54)]
    kActivityTaskOpen = 54,
    [global::ProtoBuf.ProtoEnum(Name=@"HeroAwake", Value=55)]
    HeroAwake = 55,
    [global::ProtoBuf.ProtoEnum(Name=@"HeroTalent", Value=56)]
    HeroTalent = 56,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_SINGLE_PVE", Value=57)]
    ACTIVITY_SINGLE_PVE = 57,
    [global::ProtoBuf.ProtoEnum(Name=@"INGE_ACTIVE", Value=58)]
    INGE_ACTIVE = 58,
    [global::ProtoBuf.ProtoEnum(Name=@"Recharge", Value=59)]
    Recharge = 59,
    [global::ProtoBuf.ProtoEnum(Name=@"OPEN_SERVICE_PEIZI", Value=60)]
    OPEN_SERVICE_PEIZI = 60,
    [global::ProtoBuf.ProtoEnum(Name=@"FID_AUTO_BATTLE", Value=61)]
    FID_AUTO_BATTLE = 61,
    [global::ProtoBuf.ProtoEnum(Name=@"FunctionID_Solid", Value=62)]
    FunctionID_Solid = 62,
    [global::ProtoBuf.ProtoEnum(Name=@"FunctionID_Refine", Value=63)]
    FunctionID_Refine = 63,
    [global::ProtoBuf.ProtoEnum(Name=@"STONE", Value=64)]
    STONE = 64,
    [global::ProtoBuf.ProtoEnum(Name=@"CHARGE_RETURN", Value=65)]
    CHARGE_RETURN = 65,
    [global::ProtoBuf.ProtoEnum(Name=@"SIGN_IN", Value=66)]
    SIGN_IN = 66,
    [global::ProtoBuf.ProtoEnum(Name=@"GOLD_MEDAL_TASK", Value=67)]
    GOLD_MEDAL_TASK = 67,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNC_ACHIEVEMENTS", Value=68)]
    FUNC_ACHIEVEMENTS = 68,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNC_GUILD_ATTACK_CITY", Value=69)]
    FUNC_GUILD_ATTACK_CITY = 69,
    [global::ProtoBuf.ProtoEnum(Name=@"EXPORE", Value=70)]
    EXPORE = 70,
    [global::ProtoBuf.ProtoEnum(Name=@"SUMMON", Value=71)]
    SUMMON = 71,
    [global::ProtoBuf.ProtoEnum(Name=@"ADVENTURE", Value=72)]
    ADVENTURE = 72,
    [global::ProtoBuf.ProtoEnum(Name=@"TAVERN", Value=73)]
    TAVERN = 73,
    [global::ProtoBuf.ProtoEnum(Name=@"PVP", Value=74)]
    PVP = 74,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY", Value=75)]
    ACTIVITY = 75,
    [global::ProtoBuf.ProtoEnum(Name=@"GUILD", Value=76)]
    GUILD = 76,
    [global::ProtoBuf.ProtoEnum(Name=@"STORE", Value=77)]
    STORE = 77,
    [global::ProtoBuf.ProtoEnum(Name=@"CAVE", Value=78)]
    CAVE = 78,
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_EQUIP", Value=79)]
    HERO_EQUIP = 79,
    [global::ProtoBuf.ProtoEnum(Name=@"CARRY_TASK", Value=80)]
    CARRY_TASK = 80,
    [global::ProtoBuf.ProtoEnum(Name=@"DESERT_ISLAND", Value=81)]
    DESERT_ISLAND = 81,
    [global::ProtoBuf.ProtoEnum(Name=@"PRESTIGE", Value=82)]
    PRESTIGE = 82,
    [global::ProtoBuf.ProtoEnum(Name=@"TASK", Value=83)]
    TASK = 83,
    [global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_PACKAGE", Value=84)]
    SPECIAL_PACKAGE = 84,
    [global::ProtoBuf.ProtoEnum(Name=@"IDLE_EXPLORE_ACTIVITY", Value=85)]
    IDLE_EXPLORE_ACTIVITY = 85,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_KEG", Value=86)]
    ACTIVITY_KEG = 86,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_KEG_KINGDOM", Value=87)]
    ACTIVITY_KEG_KINGDOM = 87,
    [global::ProtoBuf.ProtoEnum(Name=@"TREASURE_BAY", Value=88)]
    TREASURE_BAY = 88,
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_EQUIP_CAST", Value=89)]
    HERO_EQUIP_CAST = 89,
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_ORNAMENTS", Value=90)]
    HERO_ORNAMENTS = 90,
    [global::ProtoBuf.ProtoEnum(Name=@"PATRIARCH_RANK", Value=91)]
    PATRIARCH_RANK = 91,
    [global::ProtoBuf.ProtoEnum(Name=@"ROYAL_STORE", Value=92)]
    ROYAL_STORE = 92,
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_FORGET", Value=93)]
    HERO_FORGET = 93,
    [global::ProtoBuf.ProtoEnum(Name=@"eFunctionID_HERO_SKILL_ADVANCE", Value=94)]
    eFunctionID_HERO_SKILL_ADVANCE = 94,
    [global::ProtoBuf.ProtoEnum(Name=@"VIP_RETURN", Value=95)]
    VIP_RETURN = 95,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_UNKNOWN", Value=96)]
    FUNCTION_ID_UNKNOWN = 96,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_EQUIP_REFINE", Value=97)]
    FUNCTION_ID_EQUIP_REFINE = 97,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_HERO_TALENT", Value=98)]
    FUNCTION_ID_HERO_TALENT = 98,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_LINEUP", Value=99)]
    FUNCTION_ID_LINEUP = 99,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_HERO_WAKE", Value=100)]
    FUNCTION_ID_HERO_WAKE = 100,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_LINEUP_SKILLS", Value=101)]
    FUNCTION_ID_LINEUP_SKILLS = 101,
    [global::ProtoBuf.ProtoEnum(Name=@"WORSHIP", Value=102)]
    WORSHIP = 102,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_DESERT_TSLAND", Value=103)]
    FUNCTION_ID_DESERT_TSLAND = 103,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_GOLD_SHOP", Value=104)]
    FUNCTION_ID_GOLD_SHOP = 104,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_EXTRACT_SOUL", Value=105)]
    FUNCTION_ID_EXTRACT_SOUL = 105,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_SOUL_SHOP", Value=106)]
    FUNCTION_ID_SOUL_SHOP = 106,
    [global::ProtoBuf.ProtoEnum(Name=@"LINEUP", Value=107)]
    LINEUP = 107,
    [global::ProtoBuf.ProtoEnum(Name=@"HERO", Value=108)]
    HERO = 108,
    [global::ProtoBuf.ProtoEnum(Name=@"BAG", Value=109)]
    BAG = 109,
    [global::ProtoBuf.ProtoEnum(Name=@"TUTORIAL_FINISH", Value=110)]
    TUTORIAL_FINISH = 110,
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SMELTING", Value=111)]
    EQUIP_SMELTING = 111,
    [global::ProtoBuf.ProtoEnum(Name=@"CHOICE_ARTIFACT_CASTING", Value=112)]
    CHOICE_ARTIFACT_CASTING = 112,
    [global::ProtoBuf.ProtoEnum(Name=@"SECONDARY_EQUIP", Value=113)]
    SECONDARY_EQUIP = 113,
    [global::ProtoBuf.ProtoEnum(Name=@"ELITE_EXPLORE", Value=114)]
    ELITE_EXPLORE = 114,
    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_DETAIL", Value=115)]
    GUILD_DETAIL = 115,
    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_MISSION", Value=116)]
    GUILD_MISSION = 116,
    [global::ProtoBuf.ProtoEnum(Name=@"prestige_challenge", Value=117)]
    prestige_challenge = 117,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_DESERT_ISLAND", Value=118)]
    FUNCTION_ID_DESERT_ISLAND = 118,
    [global::ProtoBuf.ProtoEnum(Name=@"equip_melt", Value=119)]
    equip_melt = 119,
    [global::ProtoBuf.ProtoEnum(Name=@"holy_solid", Value=120)]
    holy_solid = 120,
    [global::ProtoBuf.ProtoEnum(Name=@"equip_solid", Value=121)]
    equip_solid = 121,
    [global::ProtoBuf.ProtoEnum(Name=@"holy_refine", Value=122)]
    holy_refine = 122,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_TRAINEES", Value=123)]
    FUNCTION_ID_TRAINEES = 123,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_SURVIVAL_SKILLS", Value=124)]
    FUNCTION_ID_SURVIVAL_SKILLS = 124,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_FRIEND", Value=125)]
    FUNCTION_ID_FRIEND = 125,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_PACKAGE", Value=126)]
    FUNCTION_ID_PACKAGE = 126,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_HERO", Value=127)]
    FUNCTION_ID_HERO = 127,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_GOBLIN", Value=128)]
    FUNCTION_ID_GOBLIN = 128,
    [global::ProtoBuf.ProtoEnum(Name=@"RELIC_ACTIVITY", Value=129)]
    RELIC_ACTIVITY = 129,
    [global::ProtoBuf.ProtoEnum(Name=@"HOLY_EQUIP_SHOP", Value=130)]
    HOLY_EQUIP_SHOP = 130,
    [global::ProtoBuf.ProtoEnum(Name=@"FuncChengjiu", Value=131)]
    FuncChengjiu = 131,
    [global::ProtoBuf.ProtoEnum(Name=@"FID_ROYAL_STORE", Value=132)]
    FID_ROYAL_STORE = 132,
    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_EXPEDITION", Value=133)]
    GUILD_EXPEDITION = 133,
    [global::ProtoBuf.ProtoEnum(Name=@"explore_site", Value=134)]
    explore_site = 134,
    [global::ProtoBuf.ProtoEnum(Name=@"explore", Value=135)]
    explore = 135,
    [global::ProtoBuf.ProtoEnum(Name=@"hard_explore", Value=136)]
    hard_explore = 136,
    [global::ProtoBuf.ProtoEnum(Name=@"team_pve", Value=137)]
    team_pve = 137,
    [global::ProtoBuf.ProtoEnum(Name=@"CHARGE", Value=138)]
    CHARGE = 138,
    [global::ProtoBuf.ProtoEnum(Name=@"FuncActivity", Value=139)]
    FuncActivity = 139
  }
}
