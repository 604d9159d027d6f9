namespace table
{
  /// <summary>
  /// Members as the game code names them. No Read/Write code gives their numbers, so they run
  /// from 0 in the order the code first uses them (a none-like member first, a count last).
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"FunctionID")]
  public enum FunctionID
  {
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_UNKNOWN", Value=0)]
    FUNCTION_ID_UNKNOWN = 0,
    // The team activities' red point (ActivityAdapterTeamPve) asks for the team activities list,
    // team_pve (the chapter panel's team button opens it), whose number it takes.
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_TEAM_PVE", Value=137)]
    ACTIVITY_TEAM_PVE = 137,
    // A link to an elite stage (HyperlinkSystem) asks for the elite (hard) map's function,
    // hard_explore, whose number it takes.
    [global::ProtoBuf.ProtoEnum(Name=@"Elite", Value=136)]
    Elite = 136,
    [global::ProtoBuf.ProtoEnum(Name=@"kMyDetail", Value=3)]
    kMyDetail = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"kEquipBag", Value=4)]
    kEquipBag = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"backpack", Value=5)]
    backpack = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"kBag", Value=6)]
    kBag = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"back_card", Value=7)]
    back_card = 7,
    [global::ProtoBuf.ProtoEnum(Name=@"back_card1", Value=8)]
    back_card1 = 8,
    [global::ProtoBuf.ProtoEnum(Name=@"back_hero", Value=9)]
    back_hero = 9,
    [global::ProtoBuf.ProtoEnum(Name=@"back_line_up", Value=10)]
    back_line_up = 10,
    [global::ProtoBuf.ProtoEnum(Name=@"kStageTeamPredefined", Value=11)]
    kStageTeamPredefined = 11,
    [global::ProtoBuf.ProtoEnum(Name=@"kPvePredefinedTeam", Value=12)]
    kPvePredefinedTeam = 12,
    [global::ProtoBuf.ProtoEnum(Name=@"kPveChallenge", Value=13)]
    kPveChallenge = 13,
    [global::ProtoBuf.ProtoEnum(Name=@"kPveHunt", Value=14)]
    kPveHunt = 14,
    [global::ProtoBuf.ProtoEnum(Name=@"kPveHuntLevel", Value=15)]
    kPveHuntLevel = 15,
    [global::ProtoBuf.ProtoEnum(Name=@"kPveFriendLineup", Value=16)]
    kPveFriendLineup = 16,
    [global::ProtoBuf.ProtoEnum(Name=@"kPveFriendInvite", Value=17)]
    kPveFriendInvite = 17,
    [global::ProtoBuf.ProtoEnum(Name=@"kArenaPredefinedTeam", Value=18)]
    kArenaPredefinedTeam = 18,
    [global::ProtoBuf.ProtoEnum(Name=@"kStage", Value=19)]
    kStage = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"kPvePoint", Value=20)]
    kPvePoint = 20,
    [global::ProtoBuf.ProtoEnum(Name=@"kDiJing", Value=21)]
    kDiJing = 21,
    [global::ProtoBuf.ProtoEnum(Name=@"kDiJing_dust", Value=22)]
    kDiJing_dust = 22,
    [global::ProtoBuf.ProtoEnum(Name=@"kRank", Value=23)]
    kRank = 23,
    [global::ProtoBuf.ProtoEnum(Name=@"kShenShi", Value=24)]
    kShenShi = 24,
    [global::ProtoBuf.ProtoEnum(Name=@"kVIP", Value=25)]
    kVIP = 25,
    [global::ProtoBuf.ProtoEnum(Name=@"kColiseum", Value=26)]
    kColiseum = 26,
    [global::ProtoBuf.ProtoEnum(Name=@"shengwang", Value=27)]
    shengwang = 27,
    [global::ProtoBuf.ProtoEnum(Name=@"prestige", Value=28)]
    prestige = 28,
    [global::ProtoBuf.ProtoEnum(Name=@"kShenJiSkills", Value=29)]
    kShenJiSkills = 29,
    [global::ProtoBuf.ProtoEnum(Name=@"kCharacterPorp", Value=30)]
    kCharacterPorp = 30,
    [global::ProtoBuf.ProtoEnum(Name=@"strengthen", Value=31)]
    strengthen = 31,
    [global::ProtoBuf.ProtoEnum(Name=@"kMeltEquip", Value=32)]
    kMeltEquip = 32,
    [global::ProtoBuf.ProtoEnum(Name=@"kEliteExplore", Value=33)]
    kEliteExplore = 33,
    [global::ProtoBuf.ProtoEnum(Name=@"Explore", Value=34)]
    Explore = 34,
    [global::ProtoBuf.ProtoEnum(Name=@"magic_padocia", Value=35)]
    magic_padocia = 35,
    [global::ProtoBuf.ProtoEnum(Name=@"kTreasure", Value=36)]
    kTreasure = 36,
    [global::ProtoBuf.ProtoEnum(Name=@"kGuild", Value=37)]
    kGuild = 37,
    [global::ProtoBuf.ProtoEnum(Name=@"guild", Value=38)]
    guild = 38,
    [global::ProtoBuf.ProtoEnum(Name=@"guild_list", Value=39)]
    guild_list = 39,
    [global::ProtoBuf.ProtoEnum(Name=@"ActivityRank", Value=40)]
    ActivityRank = 40,
    [global::ProtoBuf.ProtoEnum(Name=@"kPhalanx", Value=41)]
    kPhalanx = 41,
    [global::ProtoBuf.ProtoEnum(Name=@"bag", Value=42)]
    bag = 42,
    [global::ProtoBuf.ProtoEnum(Name=@"arena", Value=43)]
    arena = 43,
    [global::ProtoBuf.ProtoEnum(Name=@"treasure", Value=44)]
    treasure = 44,
    [global::ProtoBuf.ProtoEnum(Name=@"everyday_task", Value=45)]
    everyday_task = 45,
    [global::ProtoBuf.ProtoEnum(Name=@"transport", Value=46)]
    transport = 46,
    [global::ProtoBuf.ProtoEnum(Name=@"transport_rob", Value=47)]
    transport_rob = 47,
    // The goblin's mystery store opens the goblin merchant, as the main menu's goblin button
    // (FUNCTION_ID_GOBLIN) does: it takes that number (kDiJing's would repeat a case of DoJump).
    [global::ProtoBuf.ProtoEnum(Name=@"dijing_store", Value=128)]
    dijing_store = 128,
    [global::ProtoBuf.ProtoEnum(Name=@"kFirstPayGift", Value=49)]
    kFirstPayGift = 49,
    [global::ProtoBuf.ProtoEnum(Name=@"kMagicStore", Value=50)]
    kMagicStore = 50,
    [global::ProtoBuf.ProtoEnum(Name=@"kMyriadPetPhantomCall", Value=51)]
    kMyriadPetPhantomCall = 51,
    [global::ProtoBuf.ProtoEnum(Name=@"kShop", Value=52)]
    kShop = 52,
    [global::ProtoBuf.ProtoEnum(Name=@"kDesertIsland", Value=53)]
    kDesertIsland = 53,
    [global::ProtoBuf.ProtoEnum(Name=@"kDungeons", Value=54)]
    kDungeons = 54,
    [global::ProtoBuf.ProtoEnum(Name=@"kActivityTaskOpen", Value=55)]
    kActivityTaskOpen = 55,
    // The hero's wake and talent (UserHero.CanWake, CanTalent, the strengthen tabs' red points)
    // are FUNCTION_ID_HERO_WAKE and FUNCTION_ID_HERO_TALENT, whose numbers they take.
    [global::ProtoBuf.ProtoEnum(Name=@"HeroAwake", Value=100)]
    HeroAwake = 100,
    [global::ProtoBuf.ProtoEnum(Name=@"HeroTalent", Value=98)]
    HeroTalent = 98,
    // The single battle activities (ActivityAdapterSinglePve) are kStage's, whose jump opens them.
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_SINGLE_PVE", Value=19)]
    ACTIVITY_SINGLE_PVE = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"INGE_ACTIVE", Value=59)]
    INGE_ACTIVE = 59,
    // The diamond recharge panel's top-up: the charge function CHARGE, whose number it takes.
    [global::ProtoBuf.ProtoEnum(Name=@"Recharge", Value=138)]
    Recharge = 138,
    [global::ProtoBuf.ProtoEnum(Name=@"OPEN_SERVICE_PEIZI", Value=61)]
    OPEN_SERVICE_PEIZI = 61,
    [global::ProtoBuf.ProtoEnum(Name=@"FID_AUTO_BATTLE", Value=62)]
    FID_AUTO_BATTLE = 62,
    // An equipment's strengthening and refining (EquipItemAdapter's red points and refine check)
    // are equip_solid and FUNCTION_ID_EQUIP_REFINE, whose numbers they take.
    [global::ProtoBuf.ProtoEnum(Name=@"FunctionID_Solid", Value=121)]
    FunctionID_Solid = 121,
    [global::ProtoBuf.ProtoEnum(Name=@"FunctionID_Refine", Value=97)]
    FunctionID_Refine = 97,
    [global::ProtoBuf.ProtoEnum(Name=@"STONE", Value=65)]
    STONE = 65,
    [global::ProtoBuf.ProtoEnum(Name=@"CHARGE_RETURN", Value=66)]
    CHARGE_RETURN = 66,
    [global::ProtoBuf.ProtoEnum(Name=@"SIGN_IN", Value=67)]
    SIGN_IN = 67,
    // The Training Manual's tasks (ActivityAdapterTrainningMannal) are TASK_AWARD's, whose awards
    // its red point counts.
    [global::ProtoBuf.ProtoEnum(Name=@"GOLD_MEDAL_TASK", Value=142)]
    GOLD_MEDAL_TASK = 142,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNC_ACHIEVEMENTS", Value=69)]
    FUNC_ACHIEVEMENTS = 69,
    // The guild's attack on the city is the guild expedition (its map, MSG_CS_GuildExpeditionMap),
    // GUILD_EXPEDITION, whose number it takes.
    [global::ProtoBuf.ProtoEnum(Name=@"FUNC_GUILD_ATTACK_CITY", Value=133)]
    FUNC_GUILD_ATTACK_CITY = 133,
    // The chapter award panel's explore is the chapter's explore (ChapterChallengePanel's
    // explore), whose number it takes.
    [global::ProtoBuf.ProtoEnum(Name=@"EXPORE", Value=135)]
    EXPORE = 135,
    // The main city's buildings (MainPanel) name the functions they jump to: the summoning
    // building SUMMON is kTreasure (the summoning events), adventure is Explore, the arena
    // building PVP is arena, the activity building ACTIVITY is kStage (the battle activities), the
    // company building STORE is kShop (the shop), the guild building GUILD is guild_list; each
    // takes that function's number so DoJump opens its screen.
    [global::ProtoBuf.ProtoEnum(Name=@"SUMMON", Value=36)]
    SUMMON = 36,
    [global::ProtoBuf.ProtoEnum(Name=@"ADVENTURE", Value=34)]
    ADVENTURE = 34,
    [global::ProtoBuf.ProtoEnum(Name=@"TAVERN", Value=74)]
    TAVERN = 74,
    [global::ProtoBuf.ProtoEnum(Name=@"PVP", Value=43)]
    PVP = 43,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY", Value=19)]
    ACTIVITY = 19,
    [global::ProtoBuf.ProtoEnum(Name=@"GUILD", Value=39)]
    GUILD = 39,
    [global::ProtoBuf.ProtoEnum(Name=@"STORE", Value=52)]
    STORE = 52,
    // The colosseum building's name and dot (MainPanel) follow the colosseum (the pit's awards,
    // store and red packet), kColiseum, whose number it takes.
    [global::ProtoBuf.ProtoEnum(Name=@"CAVE", Value=26)]
    CAVE = 26,
    // The blacksmith building (MainPanel) is the equipment hall kMyDetail (its dot sums the hall's
    // casting and exchange pages), the black car building (its dot the carries) is transport, the
    // island building (its dot and the exchange shop's island tab) is kDesertIsland; each takes
    // that function's number.
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_EQUIP", Value=3)]
    HERO_EQUIP = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"CARRY_TASK", Value=46)]
    CARRY_TASK = 46,
    [global::ProtoBuf.ProtoEnum(Name=@"DESERT_ISLAND", Value=53)]
    DESERT_ISLAND = 53,
    [global::ProtoBuf.ProtoEnum(Name=@"PRESTIGE", Value=83)]
    PRESTIGE = 83,
    [global::ProtoBuf.ProtoEnum(Name=@"TASK", Value=84)]
    TASK = 84,
    [global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_PACKAGE", Value=85)]
    SPECIAL_PACKAGE = 85,
    [global::ProtoBuf.ProtoEnum(Name=@"IDLE_EXPLORE_ACTIVITY", Value=86)]
    IDLE_EXPLORE_ACTIVITY = 86,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_KEG", Value=87)]
    ACTIVITY_KEG = 87,
    [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_KEG_KINGDOM", Value=88)]
    ACTIVITY_KEG_KINGDOM = 88,
    [global::ProtoBuf.ProtoEnum(Name=@"TREASURE_BAY", Value=89)]
    TREASURE_BAY = 89,
    // The blacksmith's casting flag (its VIP level G_EQUIP_CAST_VIP_LEVEL) is the equipment hall's
    // casting tab, CHOICE_ARTIFACT_CASTING, whose number it takes.
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_EQUIP_CAST", Value=112)]
    HERO_EQUIP_CAST = 112,
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_ORNAMENTS", Value=91)]
    HERO_ORNAMENTS = 91,
    // The main panel's rank button: the rank list kRank, whose number it takes.
    [global::ProtoBuf.ProtoEnum(Name=@"PATRIARCH_RANK", Value=23)]
    PATRIARCH_RANK = 23,
    // The main panel's royal store icon: the royal store FID_ROYAL_STORE, whose number it takes.
    [global::ProtoBuf.ProtoEnum(Name=@"ROYAL_STORE", Value=132)]
    ROYAL_STORE = 132,
    [global::ProtoBuf.ProtoEnum(Name=@"HERO_FORGET", Value=94)]
    HERO_FORGET = 94,
    [global::ProtoBuf.ProtoEnum(Name=@"eFunctionID_HERO_SKILL_ADVANCE", Value=95)]
    eFunctionID_HERO_SKILL_ADVANCE = 95,
    [global::ProtoBuf.ProtoEnum(Name=@"VIP_RETURN", Value=96)]
    VIP_RETURN = 96,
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
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_DESERT_TSLAND", Value=53)]
    FUNCTION_ID_DESERT_TSLAND = 53,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_GOLD_SHOP", Value=104)]
    FUNCTION_ID_GOLD_SHOP = 104,
    // Extracting soul essence (the get-gold panel's entry) is kDiJing_dust, whose jump opens it.
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_EXTRACT_SOUL", Value=22)]
    FUNCTION_ID_EXTRACT_SOUL = 22,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_SOUL_SHOP", Value=106)]
    FUNCTION_ID_SOUL_SHOP = 106,
    // The line-up, hero and bag functions as other screens name them: the numbers of the ones
    // the main menu names.
    [global::ProtoBuf.ProtoEnum(Name=@"LINEUP", Value=99)]
    LINEUP = 99,
    [global::ProtoBuf.ProtoEnum(Name=@"HERO", Value=127)]
    HERO = 127,
    [global::ProtoBuf.ProtoEnum(Name=@"BAG", Value=126)]
    BAG = 126,
    [global::ProtoBuf.ProtoEnum(Name=@"TUTORIAL_FINISH", Value=110)]
    TUTORIAL_FINISH = 110,
    [global::ProtoBuf.ProtoEnum(Name=@"EQUIP_SMELTING", Value=111)]
    EQUIP_SMELTING = 111,
    [global::ProtoBuf.ProtoEnum(Name=@"CHOICE_ARTIFACT_CASTING", Value=112)]
    CHOICE_ARTIFACT_CASTING = 112,
    [global::ProtoBuf.ProtoEnum(Name=@"SECONDARY_EQUIP", Value=113)]
    SECONDARY_EQUIP = 113,
    // The elite map's stages as a source (SlotNeedNotEnoughItem): the elite (hard) map's
    // function, hard_explore, whose number it takes.
    [global::ProtoBuf.ProtoEnum(Name=@"ELITE_EXPLORE", Value=136)]
    ELITE_EXPLORE = 136,
    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_DETAIL", Value=115)]
    GUILD_DETAIL = 115,
    [global::ProtoBuf.ProtoEnum(Name=@"GUILD_MISSION", Value=116)]
    GUILD_MISSION = 116,
    [global::ProtoBuf.ProtoEnum(Name=@"prestige_challenge", Value=117)]
    prestige_challenge = 117,
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_DESERT_ISLAND", Value=53)]
    FUNCTION_ID_DESERT_ISLAND = 53,
    [global::ProtoBuf.ProtoEnum(Name=@"equip_melt", Value=119)]
    equip_melt = 119,
    [global::ProtoBuf.ProtoEnum(Name=@"holy_solid", Value=120)]
    holy_solid = 120,
    [global::ProtoBuf.ProtoEnum(Name=@"equip_solid", Value=121)]
    equip_solid = 121,
    [global::ProtoBuf.ProtoEnum(Name=@"holy_refine", Value=122)]
    holy_refine = 122,
    // The main menu's line-up dot asks for the trainees: the line-up, FUNCTION_ID_LINEUP (as the
    // explore map's line-up dot asks for LINEUP), whose number it takes.
    [global::ProtoBuf.ProtoEnum(Name=@"FUNCTION_ID_TRAINEES", Value=99)]
    FUNCTION_ID_TRAINEES = 99,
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
    // A guild member's achievement button opens the achievement worship, as a friend's worship
    // button does by WORSHIP, whose number it takes.
    [global::ProtoBuf.ProtoEnum(Name=@"FuncChengjiu", Value=102)]
    FuncChengjiu = 102,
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
    FuncActivity = 139,
    [global::ProtoBuf.ProtoEnum(Name=@"FID_CHARGE", Value=138)]
    FID_CHARGE = 138,
    [global::ProtoBuf.ProtoEnum(Name=@"FID_VIP", Value=141)]
    FID_VIP = 141,
    [global::ProtoBuf.ProtoEnum(Name=@"TASK_AWARD", Value=142)]
    TASK_AWARD = 142
  }
}
