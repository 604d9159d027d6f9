#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace proto
{
    [global::ProtoBuf.ProtoContract(Name=@"ActivityCommandDefine")]
    public enum ActivityCommandDefine
    {
    }

    [global::ProtoBuf.ProtoContract(Name=@"ActivityCounterDefine")]
    public enum ActivityCounterDefine
    {
    }

    [global::ProtoBuf.ProtoContract(Name=@"ActivityCounterTypeClient")]
    public enum ActivityCounterTypeClient
    {
        // Not in the serializer's model: numbered in the order the game first names them.
        [global::ProtoBuf.ProtoEnum(Name=@"CHargeNewUserFreeCounter", Value=0)]
        CHargeNewUserFreeCounter = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"ChargeNewUserValueCounter", Value=1)]
        ChargeNewUserValueCounter = 1
    }

    [global::ProtoBuf.ProtoContract(Name=@"ActivityStateFlag")]
    public enum ActivityStateFlag
    {
        // Not in the serializer's model: numbered in the order the game first names them.
        [global::ProtoBuf.ProtoEnum(Name=@"AS_INVALID", Value=0)]
        AS_INVALID = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"eCalserInit", Value=1)]
        eCalserInit = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"CLOSED", Value=2)]
        CLOSED = 2,

        // INUSE, AS_OPEN and ACTIVITY_STATE_OPEN are the running state (1 on the wire, see
        // below) as the charge and spend events (ActivityAdapterCost, ActivityCostPage) and the
        // red points (ActivityAdapterNormal) name it.
        [global::ProtoBuf.ProtoEnum(Name=@"INUSE", Value=1)]
        INUSE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"AS_OPEN", Value=1)]
        AS_OPEN = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"AS_CLOSE", Value=5)]
        AS_CLOSE = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"ASF_CLOSE", Value=6)]
        ASF_CLOSE = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"ASF_NOT_MAIN_SEASON", Value=7)]
        ASF_NOT_MAIN_SEASON = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_STATE_OPEN", Value=1)]
        ACTIVITY_STATE_OPEN = 1,

        // An activity's state on the wire (ActivityInfo.state, which the serializer reads as 0, 1
        // or 2): not started, running, ended. NOT_OPEN (the royal store's icon), ASF_CeaseFire
        // (about to start) and kWaiting (not started) are the first, ASF_Starting (the team
        // create's list) the second, ASF_Expiry, kFinished and FINISH (ended) the third.
        [global::ProtoBuf.ProtoEnum(Name=@"ASF_STATE_START", Value=1)]
        ASF_STATE_START = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"ASF_STATE_UNKNOWN", Value=0)]
        ASF_STATE_UNKNOWN = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"ASF_STATE_END", Value=2)]
        ASF_STATE_END = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"NOT_OPEN", Value=0)]
        NOT_OPEN = 0,

        // The guild expedition's names of the wire's states: ASF_INIT and AS_not_open not started,
        // AS_on running, AS_finish ended.
        [global::ProtoBuf.ProtoEnum(Name=@"ASF_INIT", Value=0)]
        ASF_INIT = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"ASF_Starting", Value=1)]
        ASF_Starting = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"AS_on", Value=1)]
        AS_on = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"end", Value=16)]
        end = 16,

        [global::ProtoBuf.ProtoEnum(Name=@"not_open", Value=17)]
        not_open = 17,

        [global::ProtoBuf.ProtoEnum(Name=@"ASF_CeaseFire", Value=0)]
        ASF_CeaseFire = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"ASF_Expiry", Value=2)]
        ASF_Expiry = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"AS_not_open", Value=0)]
        AS_not_open = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"AS_finish", Value=2)]
        AS_finish = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"kWaiting", Value=0)]
        kWaiting = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"kFinished", Value=2)]
        kFinished = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"FINISH", Value=2)]
        FINISH = 2
    }

    [global::ProtoBuf.ProtoContract(Name=@"ActorGoodsMainType")]
    public enum ActorGoodsMainType
    {
        // Not in the serializer's model. A shop cell shows its store item as the prop item of
        // the same id, so STORE_ITEM takes the award type of a prop item (AwardType.ITEM).
        [global::ProtoBuf.ProtoEnum(Name=@"STORE_ITEM", Value=4)]
        STORE_ITEM = 4
    }

    [global::ProtoBuf.ProtoContract(Name=@"ArenaLineUpType")]
    public enum ArenaLineUpType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"Attack", Value=0)]
        Attack = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Defence", Value=1)]
        Defence = 1
    }

    [global::ProtoBuf.ProtoContract(Name=@"AutoMatchState")]
    public enum AutoMatchState
    {
        [global::ProtoBuf.ProtoEnum(Name=@"MSS_CLOSE", Value=0)]
        MSS_CLOSE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"MSS_OPENING", Value=1)]
        MSS_OPENING = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"MSS_OPEN", Value=2)]
        MSS_OPEN = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"MSS_POSTPONE", Value=3)]
        MSS_POSTPONE = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"AutoMatchStateNone", Value=0)]
        AutoMatchStateNone = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"AutoMatchStateWaiting", Value=1)]
        AutoMatchStateWaiting = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"AutoMatchStateMatched", Value=2)]
        AutoMatchStateMatched = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"AutoMatchStateFailed", Value=3)]
        AutoMatchStateFailed = 3,

        // Named only by the game. Those the game reads as a wire member take its number; the
        // serializer has none for the rest, so they take the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"AMS_MATCHING", Value=1)]
        AMS_MATCHING = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"AMS_WAITING_START", Value=5)]
        AMS_WAITING_START = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"AUTO_MATCH_OPENED", Value=2)]
        AUTO_MATCH_OPENED = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_MATCHING", Value=7)]
        TEAM_MATCHING = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"ENEMY_TEAM_MATCHING", Value=8)]
        ENEMY_TEAM_MATCHING = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"SELF_TEAM_MATCHING", Value=9)]
        SELF_TEAM_MATCHING = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"AMS_NONE", Value=0)]
        AMS_NONE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"AMS_READY", Value=11)]
        AMS_READY = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"NOT_AUTO_MATCH", Value=0)]
        NOT_AUTO_MATCH = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Min", Value=0)]
        Min = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Matching", Value=1)]
        Matching = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"MatchSuccess", Value=2)]
        MatchSuccess = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"kMatchNone", Value=0)]
        kMatchNone = 0
    }

    [global::ProtoBuf.ProtoContract(Name=@"AwardSourceType")]
    public enum AwardSourceType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityOtherType", Value=0)]
        ActivityOtherType = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"ActivityPurpleType", Value=1)]
        ActivityPurpleType = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"ActivityGoldType", Value=2)]
        ActivityGoldType = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"ActivityATKType", Value=3)]
        ActivityATKType = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"ActivityMagicType", Value=4)]
        ActivityMagicType = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"ActivityDEFType", Value=5)]
        ActivityDEFType = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"ActivityHPType", Value=6)]
        ActivityHPType = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"ActivityNimbusType", Value=7)]
        ActivityNimbusType = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"MainConpyTimesType", Value=8)]
        MainConpyTimesType = 8,

        // Named only by the game: the serializer has no number for these, so they take
        // the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"AST_FIRST", Value=9)]
        AST_FIRST = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"AST_STAR", Value=10)]
        AST_STAR = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"AST_TIMES", Value=11)]
        AST_TIMES = 11
    }

    [global::ProtoBuf.ProtoContract(Name=@"BarrelAwardState")]
    public enum BarrelAwardState
    {
        [global::ProtoBuf.ProtoEnum(Name=@"REWARD_EMPTY", Value=0)]
        REWARD_EMPTY = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"REWARD_BOX1", Value=1)]
        REWARD_BOX1 = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"REWARD_BOX2", Value=2)]
        REWARD_BOX2 = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"REWARD_BOX3", Value=3)]
        REWARD_BOX3 = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"REWARD_CRYSTAL", Value=4)]
        REWARD_CRYSTAL = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"REWARD_ALREADY_USE", Value=5)]
        REWARD_ALREADY_USE = 5,

        // Named only by the game. A barrel not drawn yet is the wire's REWARD_EMPTY, a drawn one
        // REWARD_ALREADY_USE; the top barrels' names meet no wire name, so they keep the numbers
        // after the last one the serializer knows.
        [global::ProtoBuf.ProtoEnum(Name=@"SHUFFLE_BARREL_STATE_RANDOMED", Value=5)]
        SHUFFLE_BARREL_STATE_RANDOMED = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"SHUFFLE_BARREL_STATE_RANDOM_TOP", Value=7)]
        SHUFFLE_BARREL_STATE_RANDOM_TOP = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"SHUFFLE_BARREL_STATE_RANDOMED_TOP", Value=8)]
        SHUFFLE_BARREL_STATE_RANDOMED_TOP = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"SHUFFLE_BARREL_STATE_NOT_RANDOMED", Value=0)]
        SHUFFLE_BARREL_STATE_NOT_RANDOMED = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"SHUFFLE_BARREL_STATE_NOT_RANDOM_TOP", Value=10)]
        SHUFFLE_BARREL_STATE_NOT_RANDOM_TOP = 10
    }

    [global::ProtoBuf.ProtoContract(Name=@"BasicUserInfoType")]
    public enum BasicUserInfoType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"COMMON", Value=-1)]
        COMMON = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM", Value=0)]
        TEAM = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"CROSS_SERVER_RANKING", Value=1)]
        CROSS_SERVER_RANKING = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"IN_SIDE_CROSS_SERVER_RANKING", Value=2)]
        IN_SIDE_CROSS_SERVER_RANKING = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"CROSS_SERVER_ARENA", Value=3)]
        CROSS_SERVER_ARENA = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"ALTAR_COMMON", Value=4)]
        ALTAR_COMMON = 4,

        // Named only by the game. MAX_TYPE sizes BasicUserManager's store of the wire types; the
        // names the game looks a user's basic info up by (GetBasicUser) read the first wire type
        // kept there, TEAM's 0, under which a reply's BasicUserInfo rows are sent.
        [global::ProtoBuf.ProtoEnum(Name=@"MAX_TYPE", Value=5)]
        MAX_TYPE = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"AVATAR_INFO", Value=0)]
        AVATAR_INFO = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BASICUSERINFO_ALL", Value=0)]
        BASICUSERINFO_ALL = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BUIT_BASIC", Value=0)]
        BUIT_BASIC = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BUIT_SIMPLE", Value=0)]
        BUIT_SIMPLE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"ToC_DEFAULT", Value=0)]
        ToC_DEFAULT = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"basicUserInfoTypeUsed", Value=0)]
        basicUserInfoTypeUsed = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"DETAIL_INFO", Value=0)]
        DETAIL_INFO = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BASIC_INFO", Value=0)]
        BASIC_INFO = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BUIT_COMPACT", Value=0)]
        BUIT_COMPACT = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BUIT_DETAIL", Value=0)]
        BUIT_DETAIL = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_MEMBER", Value=0)]
        TEAM_MEMBER = 0
    }

    [global::ProtoBuf.ProtoContract(Name=@"BattleCamp")]
    public enum BattleCamp
    {
        [global::ProtoBuf.ProtoEnum(Name=@"BC_NONE", Value=0)]
        BC_NONE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BC_ATTACK", Value=1)]
        BC_ATTACK = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"BC_DEFENCE", Value=2)]
        BC_DEFENCE = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"BC_ATK_BOT", Value=3)]
        BC_ATK_BOT = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"BC_DEF_BOT", Value=4)]
        BC_DEF_BOT = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"BC_MIX", Value=5)]
        BC_MIX = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"CAMP_INVAILD", Value=0)]
        CAMP_INVAILD = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"CAMP1", Value=1)]
        CAMP1 = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"CAMP2", Value=2)]
        CAMP2 = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"CAMP3", Value=3)]
        CAMP3 = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"CAMP4", Value=4)]
        CAMP4 = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"eCampNone", Value=0)]
        eCampNone = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"eCampPlayer", Value=1)]
        eCampPlayer = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"eCampMonster", Value=2)]
        eCampMonster = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"eCampExcellent", Value=3)]
        eCampExcellent = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"eCampEntrust", Value=4)]
        eCampEntrust = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"eCampMax", Value=5)]
        eCampMax = 5,

        // Named only by the game. Those the game reads as a wire member take its number; the
        // serializer has none for the rest, so they take the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"CAMP5", Value=5)]
        CAMP5 = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLECAMP_ONE", Value=1)]
        BATTLECAMP_ONE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"BattleCamp_None", Value=0)]
        BattleCamp_None = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BattleCamp_Self", Value=9)]
        BattleCamp_Self = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"BattleCamp_Partner", Value=10)]
        BattleCamp_Partner = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"PLAYER0", Value=11)]
        PLAYER0 = 11
    }

    [global::ProtoBuf.ProtoContract(Name=@"InitException")]
    public enum InitException
    {
    }

    [global::ProtoBuf.ProtoContract(Name=@"BattlePlayerCntType")]
    public enum BattlePlayerCntType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"CNT_TYPE_NET", Value=0)]
        CNT_TYPE_NET = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"CNT_TYPE_BOT", Value=1)]
        CNT_TYPE_BOT = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"CNT_TYPE_BOT_CLONE", Value=2)]
        CNT_TYPE_BOT_CLONE = 2,

        // Named only by the game: the serializer has no number for these, so they take
        // the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"OnePlayer", Value=3)]
        OnePlayer = 3
    }

    [global::ProtoBuf.ProtoContract(Name=@"BattleResultType")]
    public enum BattleResultType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"Invalid", Value=-1)]
        Invalid = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"Win", Value=0)]
        Win = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Lose", Value=1)]
        Lose = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"Timeout", Value=2)]
        Timeout = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_RESULT_TYPE_NOT", Value=-1)]
        BATTLE_RESULT_TYPE_NOT = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_RESULT_TYPE_WIN", Value=0)]
        BATTLE_RESULT_TYPE_WIN = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_RESULT_TYPE_PLAYER_DIRECT_LOSS", Value=1)]
        BATTLE_RESULT_TYPE_PLAYER_DIRECT_LOSS = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_RESULT_TYPE_OPPONENT_DIRECT_LOSS", Value=2)]
        BATTLE_RESULT_TYPE_OPPONENT_DIRECT_LOSS = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_RESULT_TYPE_DRAW_PK", Value=3)]
        BATTLE_RESULT_TYPE_DRAW_PK = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"Fail", Value=-1)]
        Fail = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"One_Star", Value=0)]
        One_Star = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Two_Star", Value=1)]
        Two_Star = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"Three_Star", Value=2)]
        Three_Star = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"WIN", Value=3)]
        WIN = 3,

        // Named only by the game. Those the game reads as a wire member take its number; the
        // serializer has none for the rest, so they take the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"Quit", Value=3)]
        Quit = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLERESULTTYPE_INVALID", Value=-1)]
        BATTLERESULTTYPE_INVALID = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLERESULTTYPE_SUCCESS", Value=0)]
        BATTLERESULTTYPE_SUCCESS = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLERESULTTYPE_FAILED", Value=7)]
        BATTLERESULTTYPE_FAILED = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLERESULTTYPE_GIVEUP", Value=8)]
        BATTLERESULTTYPE_GIVEUP = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLERESULTTYPE_ONGOING", Value=9)]
        BATTLERESULTTYPE_ONGOING = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"None", Value=-1)]
        None = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"kBrtFailed_Record", Value=11)]
        kBrtFailed_Record = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_RESULT_WIN", Value=0)]
        BATTLE_RESULT_WIN = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"kBrtVictory", Value=3)]
        kBrtVictory = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"BST_WIN", Value=3)]
        BST_WIN = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"BST_LOSE", Value=-1)]
        BST_LOSE = -1,

        // A battle's end as the result panel reads it: the challenger's win is the stage win
        // (BST_WIN), the defender's the stage loss (BST_LOSE).
        [global::ProtoBuf.ProtoEnum(Name=@"BRT_THE_CHALLENGER_WIN", Value=3)]
        BRT_THE_CHALLENGER_WIN = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"BRT_THE_DEFENDER_WIN", Value=-1)]
        BRT_THE_DEFENDER_WIN = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"BRT_BATTLE_ABORTED", Value=18)]
        BRT_BATTLE_ABORTED = 18,

        [global::ProtoBuf.ProtoEnum(Name=@"BRT_THE_CHALLENGER_OFFLINE", Value=19)]
        BRT_THE_CHALLENGER_OFFLINE = 19,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_RESULT_INVALID", Value=-1)]
        BATTLE_RESULT_INVALID = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_RESULT_CLOSE", Value=21)]
        BATTLE_RESULT_CLOSE = 21
    }

    [global::ProtoBuf.ProtoContract(Name=@"BattleType")]
    public enum BattleType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"BattleType_AutoPVE", Value=0)]
        BattleType_AutoPVE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BattleType_PVP", Value=1)]
        BattleType_PVP = 1,

        // Named only by the game. Those the game reads as a wire member take its number; the
        // serializer has none for the rest, so they take the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"BTN", Value=2)]
        BTN = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"PVP", Value=1)]
        PVP = 1,

        // The PVE battles the game names (from the main city, normal, stage) are the wire's
        // BattleType_AutoPVE.
        [global::ProtoBuf.ProtoEnum(Name=@"BT_MAIN_CITY", Value=0)]
        BT_MAIN_CITY = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"ePVE", Value=0)]
        ePVE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"kOnlinePvp", Value=1)]
        kOnlinePvp = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"BT_NORMAL", Value=0)]
        BT_NORMAL = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Stage", Value=0)]
        Stage = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BT_PVE", Value=0)]
        BT_PVE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"B_PVE", Value=0)]
        B_PVE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"PVE", Value=0)]
        PVE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_TYPE_NPCFIGHT", Value=12)]
        BATTLE_TYPE_NPCFIGHT = 12,

        // The serializer's BattleType_PVP under the name BattleDelegate reads it by.
        [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_TYPE_PVP", Value=1)]
        BATTLE_TYPE_PVP = 1
    }

    [global::ProtoBuf.ProtoContract(Name=@"EventEntryType")]
    public enum EventEntryType
    {
        // Not in the serializer's model. The level ranking's entry: its rows read the counters
        // of activity EET_LEADER_BOARD5, which its page and reply handler name as activity 42.
        [global::ProtoBuf.ProtoEnum(Name=@"EET_LEADER_BOARD5", Value=42)]
        EET_LEADER_BOARD5 = 42
    }

    [global::ProtoBuf.ProtoContract(Name=@"FUNCTION_LIST")]
    public enum FUNCTION_LIST
    {
        // Not in the serializer's model. The game reads them as function ids (function_config
        // rows), so each takes the number of its table.FunctionID: a friend's respect is WORSHIP,
        // the hero's equipment HERO_EQUIP, the talent FUNCTION_ID_HERO_TALENT, HERO_FORGET itself.
        [global::ProtoBuf.ProtoEnum(Name=@"RESPECT", Value=102)]
        RESPECT = 102,

        [global::ProtoBuf.ProtoEnum(Name=@"EQUIP", Value=3)]
        EQUIP = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"TALENT", Value=98)]
        TALENT = 98,

        [global::ProtoBuf.ProtoEnum(Name=@"HERO_FORGET", Value=94)]
        HERO_FORGET = 94
    }

    [global::ProtoBuf.ProtoContract(Name=@"ItemUseGen")]
    public enum ItemUseGen
    {
        // Not in the serializer's model: numbered in the order the game first names them.
        [global::ProtoBuf.ProtoEnum(Name=@"RoleExpCrystal", Value=0)]
        RoleExpCrystal = 0
    }

    [global::ProtoBuf.ProtoContract(Name=@"PraiseType")]
    public enum PraiseType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"PT_ONE", Value=0)]
        PT_ONE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"PT_FIVE", Value=1)]
        PT_FIVE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"PT_TEN", Value=2)]
        PT_TEN = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"PT_PITSTORE", Value=3)]
        PT_PITSTORE = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"PT_ERROR", Value=-1)]
        PT_ERROR = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"SKILL", Value=0)]
        SKILL = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"EQUIP", Value=1)]
        EQUIP = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"FASHION", Value=2)]
        FASHION = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"RACE", Value=3)]
        RACE = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"NOT_DUI", Value=-1)]
        NOT_DUI = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_DUI", Value=0)]
        GUILD_DUI = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"STORE_DUI", Value=1)]
        STORE_DUI = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"ARENA_DUI", Value=2)]
        ARENA_DUI = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"DEMONS_DUI", Value=3)]
        DEMONS_DUI = 3,

        // Named only by the game. Those the game reads as a wire member take its number; the
        // serializer has none for the rest, so they take the numbers after the last one it knows,
        // but for a friend news' praise, whose request and reply (PraiseType_FriendNews, PT_FRIEND)
        // share the serializer's last number, 3, so that the praise goes out.
        [global::ProtoBuf.ProtoEnum(Name=@"kGuildPraise", Value=4)]
        kGuildPraise = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"kUserPraise", Value=5)]
        kUserPraise = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"PT_FRIEND", Value=3)]
        PT_FRIEND = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"PT_WORLD", Value=7)]
        PT_WORLD = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"PT_SMALLWORLD", Value=8)]
        PT_SMALLWORLD = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"PraiseType_FriendNews", Value=3)]
        PraiseType_FriendNews = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"PRAISE_INVALID", Value=-1)]
        PRAISE_INVALID = -1
    }

    [global::ProtoBuf.ProtoContract(Name=@"PropItemOperType")]
    public enum PropItemOperType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"__UNSET", Value=-1)]
        __UNSET = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"USE", Value=0)]
        USE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"SELL", Value=1)]
        SELL = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"STAR_UP", Value=2)]
        STAR_UP = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"RID_STAR", Value=3)]
        RID_STAR = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"GEN_RAND_ATTR", Value=4)]
        GEN_RAND_ATTR = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"POT_ADD", Value=1)]
        POT_ADD = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"POT_SUB", Value=2)]
        POT_SUB = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"POT_MUL", Value=3)]
        POT_MUL = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"POT_DIV", Value=4)]
        POT_DIV = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"POT_INT", Value=-1)]
        POT_INT = -1,

        // Named only by the game. Those the game reads as a wire member take its number; the
        // serializer has none for the rest, so they take the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"kUse", Value=0)]
        kUse = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"kSale", Value=1)]
        kSale = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"kExchange", Value=7)]
        kExchange = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"kBreakdown", Value=8)]
        kBreakdown = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"Prop_Oper_Type_Sale", Value=1)]
        Prop_Oper_Type_Sale = 1,

        // The experience potion's use (UseExperiencePropPanel, the hero in use_params) is the
        // wire's USE.
        [global::ProtoBuf.ProtoEnum(Name=@"ADD", Value=0)]
        ADD = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"PIOT_USE", Value=0)]
        PIOT_USE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"ITEM_OPER_SALE", Value=1)]
        ITEM_OPER_SALE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"PROP_ITEM_OPER_TYPE_Use", Value=0)]
        PROP_ITEM_OPER_TYPE_Use = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"PIOT_INVALID", Value=-1)]
        PIOT_INVALID = -1
    }

    [global::ProtoBuf.ProtoContract(Name=@"RankQueryType")]
    public enum RankQueryType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"Type_World", Value=0)]
        Type_World = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Type_Friend", Value=1)]
        Type_Friend = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"RQT_TOP5", Value=0)]
        RQT_TOP5 = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"RQT_RANGE", Value=1)]
        RQT_RANGE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"RQT_GUILD", Value=1)]
        RQT_GUILD = 1,

        // Named only by the game. Those the game reads as a wire member take its number; the
        // serializer has none for the rest, so they take the numbers after the last one it knows.
        // The guild wars ranking asks for the server's list of guilds (its own guild sorts
        // first): the wire's server query (0).
        [global::ProtoBuf.ProtoEnum(Name=@"RQT_SELF", Value=0)]
        RQT_SELF = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"HERO_SCORE", Value=3)]
        HERO_SCORE = 3,

        // The rank award preview sends it for the player's own rank on the server list: the
        // wire's server query (0).
        [global::ProtoBuf.ProtoEnum(Name=@"Rank_Query_Type_Num", Value=0)]
        Rank_Query_Type_Num = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"SUB_MODE_GUILD", Value=0)]
        SUB_MODE_GUILD = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"RANK_QUERY_FRIEND", Value=1)]
        RANK_QUERY_FRIEND = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"RANK_QUERY_SERVER", Value=0)]
        RANK_QUERY_SERVER = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"RANK_QUERY_GUILD", Value=1)]
        RANK_QUERY_GUILD = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"RQT_PVP_SEASON_END", Value=9)]
        RQT_PVP_SEASON_END = 9
    }

    [global::ProtoBuf.ProtoContract(Name=@"RedPacketStatus")]
    public enum RedPacketStatus
    {
        [global::ProtoBuf.ProtoEnum(Name=@"Red_Packet_Status_Grab", Value=0)]
        Red_Packet_Status_Grab = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Red_Packet_Status_Reward", Value=1)]
        Red_Packet_Status_Reward = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"Red_Packet_Status_Taked", Value=2)]
        Red_Packet_Status_Taked = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"Received", Value=0)]
        Received = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Exhausted", Value=1)]
        Exhausted = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"Expired", Value=2)]
        Expired = 2,

        // Named only by the game, which reads them from a red packet query's status: they take
        // the wire's numbers. Received (0) is the grab panel's state after a grab; one still to
        // grab (1) opens the grab panel; one all taken (2) shows its receivers.
        [global::ProtoBuf.ProtoEnum(Name=@"kRobApplyed", Value=1)]
        kRobApplyed = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"RPS_RECVED", Value=0)]
        RPS_RECVED = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"RPS_RECVABLE", Value=1)]
        RPS_RECVABLE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"RPS_OVER", Value=2)]
        RPS_OVER = 2
    }

    [global::ProtoBuf.ProtoContract(Name=@"RoleGender")]
    public enum RoleGender
    {
        [global::ProtoBuf.ProtoEnum(Name=@"RD_GENDER_NONE", Value=-1)]
        RD_GENDER_NONE = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"RD_GENDER_DEFAULT", Value=0)]
        RD_GENDER_DEFAULT = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"RD_GENDER_MALE", Value=1)]
        RD_GENDER_MALE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"RD_GENDER_FEMALE", Value=2)]
        RD_GENDER_FEMALE = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"RD_GENDER_MAX", Value=3)]
        RD_GENDER_MAX = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"ROLE_GENDER_UNKNOWN", Value=-1)]
        ROLE_GENDER_UNKNOWN = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"ROLE_GENDER_MALE", Value=0)]
        ROLE_GENDER_MALE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"ROLE_GENDER_FEMALE", Value=1)]
        ROLE_GENDER_FEMALE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"ROLE_GENDER_HIDDEN", Value=2)]
        ROLE_GENDER_HIDDEN = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"ROLE_GENDER_GM", Value=3)]
        ROLE_GENDER_GM = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"RG_MALE", Value=1)]
        RG_MALE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"RG_FEMALE", Value=2)]
        RG_FEMALE = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"RG_NULL", Value=3)]
        RG_NULL = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"RG_INT", Value=-1)]
        RG_INT = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"Unknow", Value=-1)]
        Unknow = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"Male", Value=0)]
        Male = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Female", Value=1)]
        Female = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"Transexual", Value=2)]
        Transexual = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"Hermaphrodite", Value=3)]
        Hermaphrodite = 3,

        // Named only by the game. Those the game reads as a wire member take its number; the
        // serializer has none for the rest, so they take the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"MALE", Value=0)]
        MALE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"FEMALE", Value=1)]
        FEMALE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"GENDER_MALE", Value=0)]
        GENDER_MALE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"GENDER_FEMALE", Value=1)]
        GENDER_FEMALE = 1
    }

    [global::ProtoBuf.ProtoContract(Name=@"RoleVocation")]
    public enum RoleVocation
    {
        [global::ProtoBuf.ProtoEnum(Name=@"VOC_HORSE", Value=-1)]
        VOC_HORSE = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"VOC_WARRIOR", Value=0)]
        VOC_WARRIOR = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"VOC_MAGE", Value=1)]
        VOC_MAGE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"VOC_ARCHER", Value=2)]
        VOC_ARCHER = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"VOC_MONK", Value=3)]
        VOC_MONK = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"VOC_FIGHTER", Value=4)]
        VOC_FIGHTER = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"VOC_KNIGHT", Value=5)]
        VOC_KNIGHT = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"VOC_HORSEMAN", Value=6)]
        VOC_HORSEMAN = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"Unknow", Value=-1)]
        Unknow = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"Warrior", Value=0)]
        Warrior = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Assistant", Value=1)]
        Assistant = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"Mage", Value=2)]
        Mage = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"Shooter", Value=3)]
        Shooter = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"Knight", Value=4)]
        Knight = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"Blademan", Value=5)]
        Blademan = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"Priest", Value=6)]
        Priest = 6,

        // Named only by the game (the create-character screen's choice): it takes the number
        // after the last VOC_ one, which MSG_CS_CreateChar's reader and writer carry.
        [global::ProtoBuf.ProtoEnum(Name=@"RV_MAGE", Value=7)]
        RV_MAGE = 7
    }

    [global::ProtoBuf.ProtoContract(Name=@"StageType")]
    public enum StageType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"StageType_Ordinary", Value=0)]
        StageType_Ordinary = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"StageType_BossChallenge", Value=1)]
        StageType_BossChallenge = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"StageType_Arena", Value=2)]
        StageType_Arena = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"StageType_CrossArena", Value=3)]
        StageType_CrossArena = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"StageType_Tower", Value=4)]
        StageType_Tower = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"StageType_HeroDraft", Value=5)]
        StageType_HeroDraft = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"StageType_Guild", Value=6)]
        StageType_Guild = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"StageType_Mining", Value=7)]
        StageType_Mining = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"StageType_Expedition", Value=8)]
        StageType_Expedition = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"StageType_ArenaChampion", Value=9)]
        StageType_ArenaChampion = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"StageType_PvEGuildBoss", Value=10)]
        StageType_PvEGuildBoss = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"StageType_Creator", Value=11)]
        StageType_Creator = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"StageType_NST", Value=12)]
        StageType_NST = 12,

        [global::ProtoBuf.ProtoEnum(Name=@"STT_Unknow", Value=-1)]
        STT_Unknow = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"STT_Activity", Value=0)]
        STT_Activity = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"STT_Expriment", Value=1)]
        STT_Expriment = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"STT_Tower", Value=2)]
        STT_Tower = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"STT_ElightCup", Value=3)]
        STT_ElightCup = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"STT_Conflict", Value=4)]
        STT_Conflict = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"STT_StealMora", Value=5)]
        STT_StealMora = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"STT_PASS_THE_BALL", Value=6)]
        STT_PASS_THE_BALL = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"STT_SOUL", Value=7)]
        STT_SOUL = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"STT_WORD", Value=8)]
        STT_WORD = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"STT_FOOL", Value=9)]
        STT_FOOL = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"STT_SHIELD", Value=10)]
        STT_SHIELD = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"STT_CRUSH", Value=11)]
        STT_CRUSH = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"STT_MAX", Value=12)]
        STT_MAX = 12,

        [global::ProtoBuf.ProtoEnum(Name=@"StageType_Invalid", Value=-1)]
        StageType_Invalid = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"main_stage_normal", Value=0)]
        main_stage_normal = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"main_stage_elite", Value=1)]
        main_stage_elite = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"arena_stage", Value=2)]
        arena_stage = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"group_stage", Value=3)]
        group_stage = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"peak_arena", Value=4)]
        peak_arena = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"survival_stage", Value=5)]
        survival_stage = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"first_pve_sweep", Value=6)]
        first_pve_sweep = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"first_pvp_sweep", Value=7)]
        first_pvp_sweep = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"second_pve_sweep", Value=8)]
        second_pve_sweep = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"second_pvp_sweep", Value=9)]
        second_pvp_sweep = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"activity_stage", Value=10)]
        activity_stage = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"sweep_task", Value=11)]
        sweep_task = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"guild_pk", Value=12)]
        guild_pk = 12,

        [global::ProtoBuf.ProtoEnum(Name=@"Unknow", Value=-1)]
        Unknow = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"normal", Value=0)]
        normal = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"elite", Value=1)]
        elite = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"Hell", Value=2)]
        Hell = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"Rob", Value=3)]
        Rob = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"Practice", Value=4)]
        Practice = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"Level", Value=5)]
        Level = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"Activity", Value=6)]
        Activity = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"Arena", Value=7)]
        Arena = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"Adventure", Value=8)]
        Adventure = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"Sweepers", Value=9)]
        Sweepers = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"KingForce", Value=10)]
        KingForce = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"TBay", Value=11)]
        TBay = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"Explore", Value=12)]
        Explore = 12,

        // Named only by the game. Those the game reads as a wire member take its number; the
        // serializer has none for the rest, so they take the numbers after the last one it knows.
        // An activity battle (the colosseum's check points, the trials) is the wire's
        // activity_stage.
        [global::ProtoBuf.ProtoEnum(Name=@"ActivityBattle", Value=10)]
        ActivityBattle = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_NULL", Value=14)]
        STAGE_TYPE_NULL = 14,

        // The infinite tower: the number KilledReward reads it by.
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_INFINITE", Value=9)]
        STAGE_TYPE_INFINITE = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"S_TYPE_SINGLE", Value=16)]
        S_TYPE_SINGLE = 16,

        [global::ProtoBuf.ProtoEnum(Name=@"S_TYPE_INFINITE", Value=17)]
        S_TYPE_INFINITE = 17,

        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_YOURSELF", Value=18)]
        STAGE_YOURSELF = 18,

        // An explore stage is the wire's StageType_Ordinary.
        [global::ProtoBuf.ProtoEnum(Name=@"kExplore", Value=0)]
        kExplore = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"kActivity", Value=10)]
        kActivity = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"ST_BAY", Value=11)]
        ST_BAY = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"ST_FORCE_WAR", Value=22)]
        ST_FORCE_WAR = 22,

        [global::ProtoBuf.ProtoEnum(Name=@"ST_NORMAL", Value=0)]
        ST_NORMAL = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"ST_ARENA", Value=7)]
        ST_ARENA = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"ST_CAMPAIGN", Value=25)]
        ST_CAMPAIGN = 25,

        [global::ProtoBuf.ProtoEnum(Name=@"STYPE_INFINITE", Value=26)]
        STYPE_INFINITE = 26,

        [global::ProtoBuf.ProtoEnum(Name=@"ST_ACTIVITY", Value=27)]
        ST_ACTIVITY = 27,

        [global::ProtoBuf.ProtoEnum(Name=@"ST_HERO_PRACTICE", Value=28)]
        ST_HERO_PRACTICE = 28,

        [global::ProtoBuf.ProtoEnum(Name=@"ST_EXPLORE", Value=29)]
        ST_EXPLORE = 29,

        [global::ProtoBuf.ProtoEnum(Name=@"INFINITE", Value=30)]
        INFINITE = 30,

        [global::ProtoBuf.ProtoEnum(Name=@"Coliseum", Value=10)]
        Coliseum = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"ST_EXTRA", Value=32)]
        ST_EXTRA = 32,

        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_TYPE_INVALID", Value=-1)]
        STAGE_TYPE_INVALID = -1
    }

    [global::ProtoBuf.ProtoContract(Name=@"SystemDialogueParamIndexDefine")]
    public enum SystemDialogueParamIndexDefine
    {
        [global::ProtoBuf.ProtoEnum(Name=@"SYSDLG_PARAM_INDEX_INVALID", Value=0)]
        SYSDLG_PARAM_INDEX_INVALID = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSDLG_PARAM_INDEX_ONE", Value=1)]
        SYSDLG_PARAM_INDEX_ONE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSDLG_PARAM_INDEX_TWO", Value=2)]
        SYSDLG_PARAM_INDEX_TWO = 2
    }

    [global::ProtoBuf.ProtoContract(Name=@"SystemDialogueType")]
    public enum SystemDialogueType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"SDT_Normal", Value=0)]
        SDT_Normal = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"SDT_GuildHistory", Value=1)]
        SDT_GuildHistory = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"SDT_GuildMemberOperate", Value=2)]
        SDT_GuildMemberOperate = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"SDT_RemoteSupport", Value=3)]
        SDT_RemoteSupport = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"SDT_ThreeBtn", Value=4)]
        SDT_ThreeBtn = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"SystemDialogue_SimpleTalk", Value=0)]
        SystemDialogue_SimpleTalk = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"SystemDialogue_BrightlyPrompted", Value=1)]
        SystemDialogue_BrightlyPrompted = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"SystemDialogue_Confirmed", Value=2)]
        SystemDialogue_Confirmed = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"SystemDialogue_CountDown", Value=3)]
        SystemDialogue_CountDown = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"SystemDialogue_Auction", Value=4)]
        SystemDialogue_Auction = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSDLG_TYPE_INVALID", Value=0)]
        SYSDLG_TYPE_INVALID = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSDLG_TYPE_ONE", Value=1)]
        SYSDLG_TYPE_ONE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSDLG_TYPE_TWO", Value=2)]
        SYSDLG_TYPE_TWO = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSDLG_TYPE_THREE", Value=3)]
        SYSDLG_TYPE_THREE = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSDLG_TYPE_FOUR", Value=4)]
        SYSDLG_TYPE_FOUR = 4,

        // Named only by the game: the serializer has no number for these, so they take
        // the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"kBubble", Value=5)]
        kBubble = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"kLight", Value=6)]
        kLight = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"kNoEnoughDiamond", Value=7)]
        kNoEnoughDiamond = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"kGetGold", Value=8)]
        kGetGold = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"kFloatyMsg", Value=9)]
        kFloatyMsg = 9
    }

    [global::ProtoBuf.ProtoContract(Name=@"SystemDlgRecycleKey")]
    public enum SystemDlgRecycleKey
    {
        [global::ProtoBuf.ProtoEnum(Name=@"SYSDLG_RECYCLE_KEY_INVALID", Value=-1)]
        SYSDLG_RECYCLE_KEY_INVALID = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSDLG_RECYCLE_KEY_DIALOGUE", Value=0)]
        SYSDLG_RECYCLE_KEY_DIALOGUE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSDLG_RECYCLE_KEY_OPTION", Value=1)]
        SYSDLG_RECYCLE_KEY_OPTION = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSDLG_RECYCLE_KEY_ACTION", Value=2)]
        SYSDLG_RECYCLE_KEY_ACTION = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSDLG_RECYCLE_KEY_MAX", Value=10000)]
        SYSDLG_RECYCLE_KEY_MAX = 10000,

        // Named only by the game: the serializer has no number for these, so they take
        // the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"SystemDlgOpenURL", Value=10001)]
        SystemDlgOpenURL = 10001,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_DLG_RECYCLE_KEY_SKILL_POINT", Value=10002)]
        SYSTEM_DLG_RECYCLE_KEY_SKILL_POINT = 10002,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_DIALOG_BUTTON_TOEQUIP", Value=10003)]
        SYSTEM_DIALOG_BUTTON_TOEQUIP = 10003
    }

    [global::ProtoBuf.ProtoContract(Name=@"SystemTipType")]
    public enum SystemTipType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"SystemTipType_Normal", Value=0)]
        SystemTipType_Normal = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"SystemTipType_Medium", Value=1)]
        SystemTipType_Medium = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"SystemTipType_High", Value=2)]
        SystemTipType_High = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSTIP_TYPE_INVALID", Value=-1)]
        SYSTIP_TYPE_INVALID = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSTIP_TYPE_CHECK_NO_MORE", Value=0)]
        SYSTIP_TYPE_CHECK_NO_MORE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSTIP_TYPE_LOGIN_OUTTIME", Value=1)]
        SYSTIP_TYPE_LOGIN_OUTTIME = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSTIP_TYPE_LOGIN_FAILED", Value=2)]
        SYSTIP_TYPE_LOGIN_FAILED = 2,

        // Named only by the game: the serializer has no number for these, so they take
        // the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"kNotice", Value=3)]
        kNotice = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"kBroadcast", Value=4)]
        kBroadcast = 4
    }

    [global::ProtoBuf.ProtoContract(Name=@"TeamConfirmState")]
    public enum TeamConfirmState
    {
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_CONFIRM_STATE_REFUSE", Value=0)]
        TEAM_CONFIRM_STATE_REFUSE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_CONFIRM_STATE_ACCEPT", Value=1)]
        TEAM_CONFIRM_STATE_ACCEPT = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_CONFIRM_STATE_IGNORE", Value=2)]
        TEAM_CONFIRM_STATE_IGNORE = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"NORESPONSE", Value=0)]
        NORESPONSE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"CONFIRMED", Value=1)]
        CONFIRMED = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"REFUSED", Value=2)]
        REFUSED = 2,

        // Named only by the game. Those the game reads as a wire member take its number; the
        // serializer has none for the rest, so they take the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"TCS_WAITING", Value=3)]
        TCS_WAITING = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAMSTATE_CONFIRM1", Value=1)]
        TEAMSTATE_CONFIRM1 = 1
    }

    [global::ProtoBuf.ProtoContract(Name=@"TeamLogicID")]
    public enum TeamLogicID
    {
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_LOGIC_ID_INVALID", Value=-1)]
        TEAM_LOGIC_ID_INVALID = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_LOGIC_ID_ARENA", Value=0)]
        TEAM_LOGIC_ID_ARENA = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_LOGIC_ID_THREE_SPIRIT", Value=1)]
        TEAM_LOGIC_ID_THREE_SPIRIT = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_LOGIC_ID_GLORY", Value=2)]
        TEAM_LOGIC_ID_GLORY = 2,

        // Named only by the game. Those the game reads as a wire member take its number; the
        // serializer has none for the rest, so they take the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"TL_FORCE_WAR", Value=1)]
        TL_FORCE_WAR = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"LOGIC_GUILD_NORMAL", Value=4)]
        LOGIC_GUILD_NORMAL = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"LOGIC_PK", Value=5)]
        LOGIC_PK = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"LOGIC_NORMAL", Value=0)]
        LOGIC_NORMAL = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"TeamLogicDefault", Value=0)]
        TeamLogicDefault = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"TeamLogicInvalid", Value=-1)]
        TeamLogicInvalid = -1
    }

    [global::ProtoBuf.ProtoContract(Name=@"TeamState")]
    public enum TeamState
    {
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_STATE_NOT_IN_TEAM", Value=0)]
        TEAM_STATE_NOT_IN_TEAM = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_STATE_LEADER", Value=1)]
        TEAM_STATE_LEADER = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_STATE_FOLLOWER", Value=2)]
        TEAM_STATE_FOLLOWER = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_STATE_PREPARE_READY", Value=3)]
        TEAM_STATE_PREPARE_READY = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_STATE_READY", Value=4)]
        TEAM_STATE_READY = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"INTEAM", Value=0)]
        INTEAM = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"QUEUING", Value=1)]
        QUEUING = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"WAIT_CONFIRM", Value=2)]
        WAIT_CONFIRM = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"NOTEAM", Value=3)]
        NOTEAM = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"INTEAM_EXTRA", Value=4)]
        INTEAM_EXTRA = 4,

        // Named only by the game. Those the game reads as a wire member take its number; the
        // serializer has none for the rest, so they take the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"TS_PREPARE", Value=3)]
        TS_PREPARE = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"TS_MARCHING", Value=3)]
        TS_MARCHING = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"TS_1V1_MATCHING", Value=7)]
        TS_1V1_MATCHING = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_MATCHING", Value=8)]
        TEAM_MATCHING = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_IDLE", Value=0)]
        TEAM_IDLE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_MATCHED", Value=10)]
        TEAM_MATCHED = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_START", Value=11)]
        TEAM_START = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"TS_READY", Value=4)]
        TS_READY = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"TS_FINDED", Value=13)]
        TS_FINDED = 13,

        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_STATE_STARTED_COUNTING", Value=14)]
        TEAM_STATE_STARTED_COUNTING = 14
    }

    [global::ProtoBuf.ProtoContract(Name=@"TreasureBayActivityCounter")]
    public enum TreasureBayActivityCounter
    {
        [global::ProtoBuf.ProtoEnum(Name=@"TBAC_NONE", Value=0)]
        TBAC_NONE = 0
    }

    [global::ProtoBuf.ProtoContract(Name=@"UserBarrelState")]
    public enum UserBarrelState
    {
        [global::ProtoBuf.ProtoEnum(Name=@"UBS_NONE", Value=0)]
        UBS_NONE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"UBS_RECEIVED", Value=1)]
        UBS_RECEIVED = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"UBS_BIG_RECEIVED", Value=2)]
        UBS_BIG_RECEIVED = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"UBS_NOT_RECEIVED", Value=3)]
        UBS_NOT_RECEIVED = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"BARREL_STATE_READY", Value=0)]
        BARREL_STATE_READY = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BARREL_STATE_DRAWED", Value=1)]
        BARREL_STATE_DRAWED = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"BARREL_STATE_WAIT", Value=2)]
        BARREL_STATE_WAIT = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"BARREL_STATE_CLOSE", Value=3)]
        BARREL_STATE_CLOSE = 3,

        // Named only by the game. The round's states take the wire's barrel states (the serializer
        // reads only 0-3): begun, barrels shown, is BARREL_STATE_READY; drawing, DRAWED; waiting
        // for the next round, WAIT; the round complete, CLOSE. UBS_JOIN meets no wire name and
        // keeps the number after the last one the serializer knows.
        [global::ProtoBuf.ProtoEnum(Name=@"UBS_JOIN", Value=4)]
        UBS_JOIN = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"USER_BARREL_STATE_WAITING", Value=2)]
        USER_BARREL_STATE_WAITING = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"USER_BARREL_STATE_COMPLETE", Value=3)]
        USER_BARREL_STATE_COMPLETE = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"USER_BARREL_STATE_BEGIN", Value=0)]
        USER_BARREL_STATE_BEGIN = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"USER_BARREL_STATE_RANDOM", Value=1)]
        USER_BARREL_STATE_RANDOM = 1
    }

    [global::ProtoBuf.ProtoContract(Name=@"UserInfoSynFlag")]
    public enum UserInfoSynFlag
    {
        [global::ProtoBuf.ProtoEnum(Name=@"UISF_NONE", Value=0)]
        UISF_NONE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"UISF_UPGRADE", Value=1)]
        UISF_UPGRADE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"UISF_TOWERGRADE", Value=2)]
        UISF_TOWERGRADE = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"UISF_VIP", Value=3)]
        UISF_VIP = 3
    }

    [global::ProtoBuf.ProtoContract(Name=@"eQBuyItemLogicType")]
    public enum eQBuyItemLogicType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"QBILT_COIN", Value=0)]
        QBILT_COIN = 0
    }

    [global::ProtoBuf.ProtoContract(Name=@"eQBuyValueLogicType")]
    public enum eQBuyValueLogicType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"QBVLT_GOLD", Value=0)]
        QBVLT_GOLD = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"QBVLT_ADD", Value=1)]
        QBVLT_ADD = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"QBVLT_MULTI", Value=2)]
        QBVLT_MULTI = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"QBVLT_DIV", Value=3)]
        QBVLT_DIV = 3,

        // Named only by the game: the serializer has no number for these, so they take
        // the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"TreasureGem", Value=4)]
        TreasureGem = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"AddUsrEnergy", Value=5)]
        AddUsrEnergy = 5
    }
}
