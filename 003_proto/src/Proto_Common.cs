/*
 * Declares the integer codes carried by protobuf messages through protobuf-net: guild log kinds
 * and join rules, hero attribute slots and races, highlight and kick kinds, lineups, mail,
 * missions, device systems, server partition states, payment channels and patrol results. Each
 * enum is marked as a contract, so the serializer writes a member as its number, not its name.
 * Most of the enums hold two or more runs of names over the same numbers, so one value answers to
 * several names and code should compare values, not names. No type here holds state or behaviour;
 * the rules lie in which numbers coincide.
 */
using ProtoBuf;

namespace proto
{
    /// <summary>
    /// Two runs of names each cover 0 to 18, so every number from 0 to 18 answers to a GUILD_DBLOG_
    /// name and a GUILD_LOG_ name whose meanings need not match. For example, a stored 6 reads as
    /// both GUILD_DBLOG_KICK and GUILD_LOG_CHANGE_INFO. A switch may list only one name per number,
    /// because a second case label with the same value does not compile.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GuildDBLogType")]
    public enum GuildDBLogType
    {
        /// <summary>
        /// 0 is both the invalid DB log and GUILD_LOG_NONE. It is also what an enum field holds in
        /// C# before anything is assigned, so an entry that was never filled in looks invalid
        /// rather than like a real event.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_INVALID", Value = 0)]
        GUILD_DBLOG_INVALID = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_CREATE", Value = 1)]
        GUILD_DBLOG_CREATE = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_APPLICANT_JOIN", Value = 2)]
        GUILD_DBLOG_APPLICANT_JOIN = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_INVITE_JOIN", Value = 3)]
        GUILD_DBLOG_INVITE_JOIN = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_TITLE_MODIFY", Value = 4)]
        GUILD_DBLOG_TITLE_MODIFY = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_QUIT", Value = 5)]
        GUILD_DBLOG_QUIT = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_KICK", Value = 6)]
        GUILD_DBLOG_KICK = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_ACTIVE_APPOINT_PRESIDENT", Value = 7)]
        GUILD_DBLOG_ACTIVE_APPOINT_PRESIDENT = 7,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_PASSIVE_APPOINT_PRESIDENT", Value = 8)]
        GUILD_DBLOG_PASSIVE_APPOINT_PRESIDENT = 8,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_EXPEDITION_FIRST_FINISH", Value = 9)]
        GUILD_DBLOG_EXPEDITION_FIRST_FINISH = 9,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_EXPEDITION_REFRESH_TIME", Value = 10)]
        GUILD_DBLOG_EXPEDITION_REFRESH_TIME = 10,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_LEVELUP", Value = 11)]
        GUILD_DBLOG_LEVELUP = 11,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_PUSH", Value = 12)]
        GUILD_DBLOG_PUSH = 12,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_MAIL", Value = 13)]
        GUILD_DBLOG_MAIL = 13,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_BULLETIN", Value = 14)]
        GUILD_DBLOG_BULLETIN = 14,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_MISSION_FLOURISH", Value = 15)]
        GUILD_DBLOG_MISSION_FLOURISH = 15,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_MISSION_TOP", Value = 16)]
        GUILD_DBLOG_MISSION_TOP = 16,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_SUPPLY", Value = 17)]
        GUILD_DBLOG_SUPPLY = 17,
        /// <summary>
        /// 18 is the top of both runs, shared by GUILD_DBLOG_DECLARATION and GUILD_LOG_WAR_KILL. A
        /// value above 18 has no name in this type, and ToString then returns its digits instead of
        /// a name.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_DECLARATION", Value = 18)]
        GUILD_DBLOG_DECLARATION = 18,

        /// <summary>
        /// The GUILD_LOG_ names use the short form of the same attribute. ProtoEnum and
        /// ProtoEnumAttribute name one class in C#, so both runs reach the serializer in the same
        /// way.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_NONE", Value=0)]
        GUILD_LOG_NONE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_JOIN", Value=1)]
        GUILD_LOG_JOIN = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_EXIT", Value=2)]
        GUILD_LOG_EXIT = 2,

        /// <summary>
        /// GUILD_LOG_KICK is 3, not the 6 of GUILD_DBLOG_KICK, and 3 is also
        /// GUILD_DBLOG_INVITE_JOIN. When .NET turns a 3 into text it may return either name,
        /// because which alias it picks is not fixed. Anything keyed by the printed name should
        /// therefore be keyed by the number instead.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_KICK", Value=3)]
        GUILD_LOG_KICK = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_CHANGE_MANIFESTO", Value=4)]
        GUILD_LOG_CHANGE_MANIFESTO = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_CHANGE_STATUS", Value=5)]
        GUILD_LOG_CHANGE_STATUS = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_CHANGE_INFO", Value=6)]
        GUILD_LOG_CHANGE_INFO = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_ACTIVITY_FLOURISH", Value=7)]
        GUILD_LOG_ACTIVITY_FLOURISH = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_ACTIVITY_FIRE", Value=8)]
        GUILD_LOG_ACTIVITY_FIRE = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_ACTIVITY_BOSS", Value=9)]
        GUILD_LOG_ACTIVITY_BOSS = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_CHANGE_JOIN_COND", Value=10)]
        GUILD_LOG_CHANGE_JOIN_COND = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_CHANGE_JOIN_LEVEL", Value=11)]
        GUILD_LOG_CHANGE_JOIN_LEVEL = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_CHANGE_TITLE", Value=12)]
        GUILD_LOG_CHANGE_TITLE = 12,

        /// <summary>
        /// The bid and war entries, 13 to 18, share their numbers with the mail, bulletin, mission,
        /// supply and declaration entries of the DBLOG run. Those two sets cannot be told apart by
        /// value; only the code that wrote the number knows which run it meant.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_BID_SUCCEED", Value=13)]
        GUILD_LOG_BID_SUCCEED = 13,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_BID_FAILED", Value=14)]
        GUILD_LOG_BID_FAILED = 14,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_WAR_START", Value=15)]
        GUILD_LOG_WAR_START = 15,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_WAR_END_SUCCEED", Value=16)]
        GUILD_LOG_WAR_END_SUCCEED = 16,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_WAR_END_FAILED", Value=17)]
        GUILD_LOG_WAR_END_FAILED = 17,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_LOG_WAR_KILL", Value=18)]
        GUILD_LOG_WAR_KILL = 18
    }

    /// <summary>
    /// Four groups of names lie over 0, 1 and 2, and every member is one of those three numbers.
    /// The groups do not agree in order. GUILD_JOIN_NEED_APPLY is 0 while NEED_APPLY is 1, and
    /// GUILD_JOIN_ANYONE is 1 while NO_CHECK is 0. Changing one name's value moves it into another
    /// group's meaning.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GuildJoinCondition")]
    public enum GuildJoinCondition
    {
        /// <summary>
        /// 0 is the C# default of an enum field. A condition that was never set therefore reads as
        /// GUILD_JOIN_NEED_APPLY, and equally as NO_CHECK and guild_join_whatever.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_JOIN_NEED_APPLY", Value = 0)]
        GUILD_JOIN_NEED_APPLY = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_JOIN_ANYONE", Value = 1)]
        GUILD_JOIN_ANYONE = 1,
        /// <summary>
        /// 2 is the highest number in the type, so a range check of value &lt;= 2 accepts every
        /// named condition and rejects anything else.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_JOIN_NOBODY", Value = 2)]
        GUILD_JOIN_NOBODY = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"NO_CHECK", Value=0)]
        NO_CHECK = 0,

        /// <summary>
        /// NEED_APPLY is 1, the same number as GUILD_JOIN_ANYONE and guild_join_level_limit, and
        /// not the 0 of GUILD_JOIN_NEED_APPLY. A test against NEED_APPLY therefore also matches
        /// those two members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"NEED_APPLY", Value=1)]
        NEED_APPLY = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"FORBID_JOIN", Value=2)]
        FORBID_JOIN = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"guild_join_whatever", Value=0)]
        guild_join_whatever = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"guild_join_level_limit", Value=1)]
        guild_join_level_limit = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"guild_join_rejected", Value=2)]
        guild_join_rejected = 2,

        // Named only by the game. The serializer has no number for these, but each is one of the
        // three wire conditions: FREE and WITHOUT_AUTHENTICATION are no check (0), LEVEL_LIMIT is
        // guild_join_level_limit (1), FIXED and FORBIDDEN are the forbidden one (2).
        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_JOIN_CONDITION_FIXED", Value=2)]
        GUILD_JOIN_CONDITION_FIXED = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_JOIN_CONDITION_FREE", Value=0)]
        GUILD_JOIN_CONDITION_FREE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_JOIN_CONDITION_LEVEL_LIMIT", Value=1)]
        GUILD_JOIN_CONDITION_LEVEL_LIMIT = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_JOIN_FORBIDDEN", Value=2)]
        GUILD_JOIN_FORBIDDEN = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"GUILD_JOIN_WITHOUT_AUTHENTICATION", Value=0)]
        GUILD_JOIN_WITHOUT_AUTHENTICATION = 0
    }

    /// <summary>
    /// Two runs over 0, 1 and 2 line up one to one. 0 is NO_REQUEST and guild_request_whatever, 1
    /// is NEED_CONFIRM and guild_request_someone, and 2 is NO_WAY and guild_request_specified. A
    /// switch takes only one name from each pair, and that branch serves both names.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GuildJoinRequest")]
    public enum GuildJoinRequest
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"NO_REQUEST", Value = 0)]
        NO_REQUEST = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"NEED_CONFIRM", Value = 1)]
        NEED_CONFIRM = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"NO_WAY", Value = 2)]
        NO_WAY = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"guild_request_whatever", Value=0)]
        guild_request_whatever = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"guild_request_someone", Value=1)]
        guild_request_someone = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"guild_request_specified", Value=2)]
        guild_request_specified = 2
    }

    /// <summary>
    /// Several naming schemes cover the slots of a hero's battle attributes. The HERO_BATTLE_ATTR_
    /// run numbers 0 to 19 and ends with HERO_BATTLE_ATTR_NUM at 20, the count of slots. An array
    /// sized by that count has indexes 0 to 19, so any member with a value of 20 or more lies
    /// outside it. Later aliases reuse 0, 2 and 3 many times, so most of those names are just other
    /// spellings of these three indexes.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"HeroBattleAttrType")]
    public enum HeroBattleAttrType
    {
        /// <summary>
        /// 0 has nine names: the health slot, kPlayerLevel, BaseHp, HBAT_Health, ActorAttrHP,
        /// HeroBattleAttrHp, HBAT_MAX_HP, ATTR_Hp and HP. Because it is also the C# default, an
        /// attribute field that was never set points at this slot.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_HEALTH", Value = 0)]
        HERO_BATTLE_ATTR_HEALTH = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_MANA", Value = 1)]
        HERO_BATTLE_ATTR_MANA = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_ATTACK", Value = 2)]
        HERO_BATTLE_ATTR_ATTACK = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_DEFENCE", Value = 3)]
        HERO_BATTLE_ATTR_DEFENCE = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_CRITICAL", Value = 4)]
        HERO_BATTLE_ATTR_CRITICAL = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_TOUGHNESS", Value = 5)]
        HERO_BATTLE_ATTR_TOUGHNESS = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_SUNDER", Value = 6)]
        HERO_BATTLE_ATTR_SUNDER = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_MANA_RECOVER", Value = 7)]
        HERO_BATTLE_ATTR_MANA_RECOVER = 7,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_ELEMENT_ATTACK", Value = 8)]
        HERO_BATTLE_ATTR_ELEMENT_ATTACK = 8,
        /// <summary>
        /// PERCENT_BEGIN has no slot of its own; it shares 9 with CRITICAL_PER and marks where the
        /// run from 9 to 19 starts. Enum.GetValues yields 9 twice because of these two names. A
        /// loop from 0 up to HERO_BATTLE_ATTR_NUM visits index 9 once and should not count it as an
        /// extra entry.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_PERCENT_BEGIN", Value = 9)]
        HERO_BATTLE_ATTR_PERCENT_BEGIN = 9,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_CRITICAL_PER", Value = 9)]
        HERO_BATTLE_ATTR_CRITICAL_PER = 9,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_TOUGHNESS_PER", Value = 10)]
        HERO_BATTLE_ATTR_TOUGHNESS_PER = 10,
        /// <summary>
        /// 11 and 12 each have three spellings. 11 is BACKSTAB_DAMAGE, HBAT_BACK_STAB and kDogde,
        /// and 12 is the critical damage slot, HBAT_CRT_RATING and kPrecise. HBAT_CRT_RATING (12)
        /// and HBAT_CRT_RATE (9) are different slots despite their similar names.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_BACKSTAB_DAMAGE", Value = 11)]
        HERO_BATTLE_ATTR_BACKSTAB_DAMAGE = 11,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_CIRICAL_DAMAGE", Value = 12)]
        HERO_BATTLE_ATTR_CIRICAL_DAMAGE = 12,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_ATTACK_SPEED", Value = 13)]
        HERO_BATTLE_ATTR_ATTACK_SPEED = 13,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_MOVE_SPEED", Value = 14)]
        HERO_BATTLE_ATTR_MOVE_SPEED = 14,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_SKILL_DAMAGE", Value = 15)]
        HERO_BATTLE_ATTR_SKILL_DAMAGE = 15,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_NORMAL_DAMAGE", Value = 16)]
        HERO_BATTLE_ATTR_NORMAL_DAMAGE = 16,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_CHARGE_DAMAGE", Value = 17)]
        HERO_BATTLE_ATTR_CHARGE_DAMAGE = 17,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_FIGHTBACK_DAMAGE", Value = 18)]
        HERO_BATTLE_ATTR_FIGHTBACK_DAMAGE = 18,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_HEAL_PER", Value = 19)]
        HERO_BATTLE_ATTR_HEAL_PER = 19,
        /// <summary>
        /// 20 is one past HEAL_PER (19) and equals ActorAttrMax and kFortuneRate. kFortuneRate
        /// therefore cannot be stored in an array of HERO_BATTLE_ATTR_NUM slots: index 20 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_NUM", Value = 20)]
        HERO_BATTLE_ATTR_NUM = 20,

        /// <summary>
        /// The k run covers 0 to 20 in its own order and does not follow the HERO_BATTLE_ATTR_
        /// meanings. kMaxHp is 1, the mana slot; kAttackPhysics is 2, the attack slot; and
        /// kAttackMagic is 3, the defence slot. A k name can stand in only for another name with
        /// the same number, not for one with the same sense.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"kPlayerLevel", Value=0)]
        kPlayerLevel = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"kMaxHp", Value=1)]
        kMaxHp = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"kAttackPhysics", Value=2)]
        kAttackPhysics = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"kAttackMagic", Value=3)]
        kAttackMagic = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"kDefensePhysics", Value=4)]
        kDefensePhysics = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"kDefenseMagic", Value=5)]
        kDefenseMagic = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"kMaxAnger", Value=6)]
        kMaxAnger = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"kAngerAward", Value=7)]
        kAngerAward = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"kCritical", Value=8)]
        kCritical = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"kCriticalAdjust", Value=9)]
        kCriticalAdjust = 9,

        /// <summary>
        /// kAttackReduce and kBlock both hold 10, which is also HERO_BATTLE_ATTR_TOUGHNESS_PER.
        /// Turning 10 back into a name may print any of the three.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"kAttackReduce", Value=10)]
        kAttackReduce = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"kBlock", Value=10)]
        kBlock = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"kDogde", Value=11)]
        kDogde = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"kPrecise", Value=12)]
        kPrecise = 12,

        [global::ProtoBuf.ProtoEnum(Name=@"kHitRate", Value=13)]
        kHitRate = 13,

        [global::ProtoBuf.ProtoEnum(Name=@"kCritRate", Value=14)]
        kCritRate = 14,

        [global::ProtoBuf.ProtoEnum(Name=@"kTreatmentRate", Value=15)]
        kTreatmentRate = 15,

        [global::ProtoBuf.ProtoEnum(Name=@"kTreatmentRateByCure", Value=16)]
        kTreatmentRateByCure = 16,

        [global::ProtoBuf.ProtoEnum(Name=@"kTreatmentRateByHealth", Value=17)]
        kTreatmentRateByHealth = 17,

        [global::ProtoBuf.ProtoEnum(Name=@"kBlockRateAdd", Value=18)]
        kBlockRateAdd = 18,

        [global::ProtoBuf.ProtoEnum(Name=@"kDoubleAttackRate", Value=19)]
        kDoubleAttackRate = 19,

        [global::ProtoBuf.ProtoEnum(Name=@"kFortuneRate", Value=20)]
        kFortuneRate = 20,

        // Named only by the game. Its names of the health, mana, attack, defence, critical,
        // toughness, element and rate attributes take the numbers of the HERO_BATTLE_ATTR_
        // members above (the index of the hero's battle_attr list; ActorAttrMax is their count);
        // the rest take the numbers after the last one the serializer knows.
        [global::ProtoBuf.ProtoEnum(Name=@"MaxField", Value=21)]
        MaxField = 21,

        [global::ProtoBuf.ProtoEnum(Name=@"BaseAtk", Value=2)]
        BaseAtk = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"BaseDef", Value=3)]
        BaseDef = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"BaseHp", Value=0)]
        BaseHp = 0,

        /// <summary>
        /// CriticalRate, CriticalInc and CriticalResist take 25 to 27, which is past
        /// HERO_BATTLE_ATTR_NUM, so they cannot index an array of 20 slots.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CriticalRate", Value=25)]
        CriticalRate = 25,

        [global::ProtoBuf.ProtoEnum(Name=@"CriticalInc", Value=26)]
        CriticalInc = 26,

        [global::ProtoBuf.ProtoEnum(Name=@"CriticalResist", Value=27)]
        CriticalResist = 27,

        /// <summary>
        /// 28 is one past CriticalResist (27). Used as a bound, value &lt; 28 admits 0 to 27,
        /// including 22 to 24, which have no name in this type.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_END_OF_ITEM_ATTR", Value=28)]
        HBAT_END_OF_ITEM_ATTR = 28,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_Health", Value=0)]
        HBAT_Health = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_BaseAttack", Value=2)]
        HBAT_BaseAttack = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_BaseDefence", Value=3)]
        HBAT_BaseDefence = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"ActorAttrHP", Value=0)]
        ActorAttrHP = 0,

        /// <summary>
        /// ActorAttrMax equals HERO_BATTLE_ATTR_NUM, so both bounds give the same 20 slots.
        /// ActorAttrEleAtkMax, listed beside it, is the single value 8, the same as
        /// HERO_BATTLE_ATTR_ELEMENT_ATTACK.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ActorAttrMax", Value=20)]
        ActorAttrMax = 20,

        [global::ProtoBuf.ProtoEnum(Name=@"ActorAttrAtk", Value=2)]
        ActorAttrAtk = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"ActorAttrDef", Value=3)]
        ActorAttrDef = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"ActorAttrEleAtkMax", Value=8)]
        ActorAttrEleAtkMax = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"ActorAttrCrit", Value=4)]
        ActorAttrCrit = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"ActorAttrTough", Value=5)]
        ActorAttrTough = 5,

        /// <summary>
        /// HERO_BATTLE_ATTR_CRIT is 39, not the 4 of HERO_BATTLE_ATTR_CRITICAL and ActorAttrCrit.
        /// The names look alike but select different numbers, and 39 lies outside a 20-slot array.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"HERO_BATTLE_ATTR_CRIT", Value=39)]
        HERO_BATTLE_ATTR_CRIT = 39,

        [global::ProtoBuf.ProtoEnum(Name=@"HeroBattleAttrHp", Value=0)]
        HeroBattleAttrHp = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"HeroBattleAttrAtk", Value=2)]
        HeroBattleAttrAtk = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"HeroBattleAttrDef", Value=3)]
        HeroBattleAttrDef = 3,

        /// <summary>
        /// Dodge is 43, while kDogde is 11, so a comparison written with one of them will not match
        /// a value stored with the other.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Dodge", Value=43)]
        Dodge = 43,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_MAX_HP", Value=0)]
        HBAT_MAX_HP = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_MAX_SP", Value=1)]
        HBAT_MAX_SP = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_PHY_ATK", Value=2)]
        HBAT_PHY_ATK = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_PHY_DEF", Value=3)]
        HBAT_PHY_DEF = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_CRT", Value=4)]
        HBAT_CRT = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_TOU", Value=5)]
        HBAT_TOU = 5,

        /// <summary>
        /// The HBAT_ run mostly follows the first run's numbers: SP_REGEN 7 is MANA_RECOVER, and
        /// ELE_ATK 8, CRT_RATE 9, TOU_RATE 10, MOV_SPD 14, S_ATK 15, C_ATK 17 and HEAL_RATE 19 line
        /// up too. It skips 6, 13, 16 and 18, and it places C_SPEED, E_ATK and Q_ATK at 56, 59 and
        /// 61, beyond the 20 slots.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_SP_REGEN", Value=7)]
        HBAT_SP_REGEN = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_ELE_ATK", Value=8)]
        HBAT_ELE_ATK = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_CRT_RATE", Value=9)]
        HBAT_CRT_RATE = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_TOU_RATE", Value=10)]
        HBAT_TOU_RATE = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_CRT_RATING", Value=12)]
        HBAT_CRT_RATING = 12,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_BACK_STAB", Value=11)]
        HBAT_BACK_STAB = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_C_SPEED", Value=56)]
        HBAT_C_SPEED = 56,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_MOV_SPD", Value=14)]
        HBAT_MOV_SPD = 14,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_C_ATK", Value=17)]
        HBAT_C_ATK = 17,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_E_ATK", Value=59)]
        HBAT_E_ATK = 59,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_S_ATK", Value=15)]
        HBAT_S_ATK = 15,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_Q_ATK", Value=61)]
        HBAT_Q_ATK = 61,

        [global::ProtoBuf.ProtoEnum(Name=@"HBAT_HEAL_RATE", Value=19)]
        HBAT_HEAL_RATE = 19,

        /// <summary>
        /// ATTR_SPELL_HP (63) and ATTR_SPELL_SPEED (65) sit far above the slot range. ATTR_Hp,
        /// ATTACK, HP and DEFENCE around them are plain aliases of 0, 2 and 3.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_SPELL_HP", Value=63)]
        ATTR_SPELL_HP = 63,

        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_Hp", Value=0)]
        ATTR_Hp = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"ATTR_SPELL_SPEED", Value=65)]
        ATTR_SPELL_SPEED = 65,

        [global::ProtoBuf.ProtoEnum(Name=@"ATTACK", Value=2)]
        ATTACK = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"HP", Value=0)]
        HP = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"DEFENCE", Value=3)]
        DEFENCE = 3,

        /// <summary>
        /// 69 is the largest value in the type. A table indexed by any member of this enum would
        /// need 70 entries, compared with the 20 slots of the first run.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SEALED_REDUCE_RATE", Value=69)]
        SEALED_REDUCE_RATE = 69
    }

    /// <summary>
    /// Two runs cover 0 to 5, plus NRC at 6. HERO_RACE_NUM (5) counts the races 0 to 4, and Monster
    /// shares that 5, so a check of race &lt; HERO_RACE_NUM rejects both Monster and NRC. The other
    /// run's names fall on the first run's numbers by position: Protoss is 0 with HERO_RACE_HUMAN,
    /// Terran is 1 with HERO_RACE_GOBLIN, and so on.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"HeroRace")]
    public enum HeroRace
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_RACE_HUMAN", Value = 0)]
        HERO_RACE_HUMAN = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_RACE_GOBLIN", Value = 1)]
        HERO_RACE_GOBLIN = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_RACE_ELF", Value = 2)]
        HERO_RACE_ELF = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_RACE_ORC", Value = 3)]
        HERO_RACE_ORC = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_RACE_UNDEAD", Value = 4)]
        HERO_RACE_UNDEAD = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_RACE_NUM", Value = 5)]
        HERO_RACE_NUM = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"Protoss", Value=0)]
        Protoss = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Terran", Value=1)]
        Terran = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"Zerg", Value=2)]
        Zerg = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"Abyss", Value=3)]
        Abyss = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"Elface", Value=4)]
        Elface = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"Monster", Value=5)]
        Monster = 5,

        // Named only by the game: the serializer has no number for these, so they take
        // the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"NRC", Value=6)]
        NRC = 6
    }

    /// <summary>
    /// HMT_INVALID is -1. Protobuf writes a negative int32 enum as a ten-byte varint, so this
    /// member costs more on the wire than any other. HMT_MAX (3) is one past HMT_MINITITLE and
    /// shares its number with HighlightMsg_Resource3D, so a check of value &lt; HMT_MAX rejects the
    /// 3D resource kind.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"HighlightMsgType")]
    public enum HighlightMsgType
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HMT_INVALID", Value = -1)]
        HMT_INVALID = -1,
        /// <summary>
        /// 0 is the C# default, so an unset field shows as the main title, and equally as
        /// HighlightMsg_Msg, rather than as HMT_INVALID.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HMT_MAINTITLE", Value = 0)]
        HMT_MAINTITLE = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HMT_SUBTITLE", Value = 1)]
        HMT_SUBTITLE = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HMT_MINITITLE", Value = 2)]
        HMT_MINITITLE = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HMT_MAX", Value = 3)]
        HMT_MAX = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"HighlightMsg_Msg", Value=0)]
        HighlightMsg_Msg = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"HighlightMsg_ResIcon", Value=1)]
        HighlightMsg_ResIcon = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"HighlightMsg_ResLarge", Value=2)]
        HighlightMsg_ResLarge = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"HighlightMsg_Resource3D", Value=3)]
        HighlightMsg_Resource3D = 3
    }

    /// <summary>
    /// Two runs of four names over 0 to 3 match only by number. Accepting a mission (0) shares its
    /// value with IncForcePrestige_NONE, and the force-war gain (3) shares its value with
    /// IncForcePrestige_BOTH. Because 0 is the C# default, an unset field reads as accepting a
    /// mission.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"IncForcePrestigeType")]
    public enum IncForcePrestigeType
    {

        [global::ProtoBuf.ProtoEnumAttribute(Name = @"INCFORCEPRESTIGE_ACCEPT_MISSION", Value = 0)]
        INCFORCEPRESTIGE_ACCEPT_MISSION = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"INCFORCEPRESTIGE_SUBMIT_MISSION", Value = 1)]
        INCFORCEPRESTIGE_SUBMIT_MISSION = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"INCFORCEPRESTIGE_SUBMIT_ITEM", Value = 2)]
        INCFORCEPRESTIGE_SUBMIT_ITEM = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"INCFORCEPRESTIGE_FORCE_WAR", Value = 3)]
        INCFORCEPRESTIGE_FORCE_WAR = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"IncForcePrestige_NONE", Value=0)]
        IncForcePrestige_NONE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"IncForcePrestige_NORMAL", Value=1)]
        IncForcePrestige_NORMAL = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"IncForcePrestige_GOLD", Value=2)]
        IncForcePrestige_GOLD = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"IncForcePrestige_BOTH", Value=3)]
        IncForcePrestige_BOTH = 3
    }

    /// <summary>
    /// The KT_ codes run 0 to 7 and end with KT_MAX at 8, while the second and third runs cover 0
    /// to 8. LoginOnOtherDevice and the last member of the second run therefore share 8 with KT_MAX
    /// and fail a check of value &lt; KT_MAX. KT_INVALID is -1, but 0, the C# default of an unset
    /// field, is KT_TIMEOUT, so a zeroed message reads as a timeout kick.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"KickType")]
    public enum KickType
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"KT_INVALID", Value = -1)]
        KT_INVALID = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"KT_TIMEOUT", Value = 0)]
        KT_TIMEOUT = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"KT_ROBOT", Value = 1)]
        KT_ROBOT = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"KT_REPLACE", Value = 2)]
        KT_REPLACE = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"KT_GM", Value = 3)]
        KT_GM = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"KT_ALL_FIX", Value = 4)]
        KT_ALL_FIX = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"KT_GS_FIX", Value = 5)]
        KT_GS_FIX = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"KT_DROP", Value = 6)]
        KT_DROP = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"KT_TRANSFORM", Value = 7)]
        KT_TRANSFORM = 7,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"KT_MAX", Value = 8)]
        KT_MAX = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"Other_LoginAccount", Value=0)]
        Other_LoginAccount = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Account_Limit空", Value=1)]
        Account_Limit空 = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"Account_LimitLogin", Value=2)]
        Account_LimitLogin = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"Account_Reconnect", Value=3)]
        Account_Reconnect = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"DBError", Value=4)]
        DBError = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"ClientError", Value=5)]
        ClientError = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"ServerClose", Value=6)]
        ServerClose = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"ChangeAccount", Value=7)]
        ChangeAccount = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"TenXunKick", Value=8)]
        TenXunKick = 8,

        // The Serializer writes KickOther to LoginOnOtherDevice as the wire numbers 0 to 8. The k
        // names are the game's names of KT_TIMEOUT (kLongTimeNoAction), KT_REPLACE (kSameAccount),
        // KT_DROP (kNetWorkError) and the maintenance kicks KT_ALL_FIX and KT_GS_FIX
        // (kRebackServiceStatusStop, Pause). kCDKeyError and kForbidAccount have no wire number, so
        // they take numbers after 8.
        [global::ProtoBuf.ProtoEnum(Name=@"KickOther", Value=0)]
        KickOther = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"KickPhone", Value=1)]
        KickPhone = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"KickBackStage", Value=2)]
        KickBackStage = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"KickBanned", Value=3)]
        KickBanned = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"FORBIDDEN", Value=4)]
        FORBIDDEN = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"NOLIFE", Value=5)]
        NOLIFE = 5,

        /// <summary>
        /// CHEAT, ServerClose and kNetWorkError all equal KT_DROP at 6. A switch over kick reasons
        /// can carry only one of these labels, and the branch it takes serves all of them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CHEAT", Value=6)]
        CHEAT = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"BEHAVIOR", Value=7)]
        BEHAVIOR = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"LoginOnOtherDevice", Value=8)]
        LoginOnOtherDevice = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"kLongTimeNoAction", Value=0)]
        kLongTimeNoAction = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"kNetWorkError", Value=6)]
        kNetWorkError = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"kSameAccount", Value=2)]
        kSameAccount = 2,

        /// <summary>
        /// kCDKeyError (21) and kForbidAccount (22) are the only members above 8. Numbers 9 to 20
        /// have no name, so ToString of such a value returns its digits.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"kCDKeyError", Value=21)]
        kCDKeyError = 21,

        [global::ProtoBuf.ProtoEnum(Name=@"kForbidAccount", Value=22)]
        kForbidAccount = 22,

        [global::ProtoBuf.ProtoEnum(Name=@"kRebackServiceStatusStop", Value=4)]
        kRebackServiceStatusStop = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"kRebackServiceStatusPause", Value=5)]
        kRebackServiceStatusPause = 5
    }

    /// <summary>
    /// Each number has exactly one name, as in MailSystemID: 0 is invalid, 1 is not chosen and 2 is
    /// right. Because 0 is the C# default, an item state that was never set reads as invalid.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"KinglyOrderNeedItemState")]
    public enum KinglyOrderNeedItemState
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"KINGLYORDERNEEDITEMSTATE_INVALID", Value = 0)]
        KINGLYORDERNEEDITEMSTATE_INVALID = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"KINGLYORDERNEEDITEMSTATE_NOT_CHOOSE", Value = 1)]
        KINGLYORDERNEEDITEMSTATE_NOT_CHOOSE = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"KINGLYORDERNEEDITEMSTATE_RIGHT", Value = 2)]
        KINGLYORDERNEEDITEMSTATE_RIGHT = 2
    }

    /// <summary>
    /// The first run orders the states as not reached (0) before claimable (1) before claimed (2).
    /// A test of state &gt;= LEVELRANKAWARDSTATE_NOT_AWARD therefore picks 1, 2 and also time_over
    /// (3). Code that means only claimed must compare for 2 exactly.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"LevelRankAwardState")]
    public enum LevelRankAwardState
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"LEVELRANKAWARDSTATE_NOT_REACH", Value = 0)]
        LEVELRANKAWARDSTATE_NOT_REACH = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"LEVELRANKAWARDSTATE_NOT_AWARD", Value = 1)]
        LEVELRANKAWARDSTATE_NOT_AWARD = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"LEVELRANKAWARDSTATE_AWARD", Value = 2)]
        LEVELRANKAWARDSTATE_AWARD = 2,

        // Named only by the game: its names of the states above (not reached 0, claimable 1,
        // claimed 2) and time_over, the expired state 3 that the activity counters also hold.
        [global::ProtoBuf.ProtoEnum(Name=@"LRAS_CAN_GET", Value=1)]
        LRAS_CAN_GET = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"LRAS_DONE", Value=2)]
        LRAS_DONE = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"LRAS_NOT_YET", Value=0)]
        LRAS_NOT_YET = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"awarded", Value=2)]
        awarded = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"can_award", Value=1)]
        can_award = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"time_over", Value=3)]
        time_over = 3
    }

    /// <summary>
    /// Many runs share 0 to 11 and 20. DEFAULTLINUPTYPE_MAX is 20, which leaves 12 to 19 unnamed in
    /// that run. LineUpType_Assist and GuildCopy share that 20, so a check of type &lt;
    /// DEFAULTLINUPTYPE_MAX leaves them out. The game names reach up to 49, and none of them can
    /// index an array of DEFAULTLINUPTYPE_MAX lineups.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"LineUpType")]
    public enum LineUpType
    {
        /// <summary>
        /// 0 is the C# default and has twelve names, among them MAIN, Normal, NORMAL, DEFAULT and
        /// LUT_Normal. Whichever name ToString prints, they all compare equal, so an unset lineup
        /// type counts as the main lineup.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DEFAULTLINUPTYPE_MAIN", Value = 0)]
        DEFAULTLINUPTYPE_MAIN = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DEFAULTLINUPTYPE_TBAY_MAIN", Value = 1)]
        DEFAULTLINUPTYPE_TBAY_MAIN = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DEFAULTLINUPTYPE_TBAY_CHALLENGE", Value = 2)]
        DEFAULTLINUPTYPE_TBAY_CHALLENGE = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DEFAULTLINUPTYPE_ACTIVITY_HOLY", Value = 3)]
        DEFAULTLINUPTYPE_ACTIVITY_HOLY = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DEFAULTLINUPTYPE_TEAM_PVE", Value = 4)]
        DEFAULTLINUPTYPE_TEAM_PVE = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DEFAULTLINUPTYPE_SINGLE_PVE", Value = 5)]
        DEFAULTLINUPTYPE_SINGLE_PVE = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DEFAULTLINUPTYPE_EXPLORE", Value = 6)]
        DEFAULTLINUPTYPE_EXPLORE = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DEFAULTLINUPTYPE_PRESTIGE_MISSION", Value = 7)]
        DEFAULTLINUPTYPE_PRESTIGE_MISSION = 7,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DEFAULTLINUPTYPE_DESERT_ISLAND", Value = 8)]
        DEFAULTLINUPTYPE_DESERT_ISLAND = 8,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DEFAULTLINUPTYPE_ARENA", Value = 9)]
        DEFAULTLINUPTYPE_ARENA = 9,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DEFAULTLINUPTYPE_PIT", Value = 10)]
        DEFAULTLINUPTYPE_PIT = 10,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DEFAULTLINUPTYPE_TEAM_PVP", Value = 11)]
        DEFAULTLINUPTYPE_TEAM_PVP = 11,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DEFAULTLINUPTYPE_MAX", Value = 20)]
        DEFAULTLINUPTYPE_MAX = 20,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_Stage", Value=0)]
        LineUpType_Stage = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_Monster", Value=1)]
        LineUpType_Monster = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_Arena", Value=2)]
        LineUpType_Arena = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_Tower", Value=3)]
        LineUpType_Tower = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_Mining", Value=4)]
        LineUpType_Mining = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_Friend", Value=5)]
        LineUpType_Friend = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_Guild", Value=6)]
        LineUpType_Guild = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_Funny", Value=7)]
        LineUpType_Funny = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_Encourage", Value=8)]
        LineUpType_Encourage = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_CrossArena", Value=9)]
        LineUpType_CrossArena = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_Hero_Tactics", Value=10)]
        LineUpType_Hero_Tactics = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_Exped_Defence", Value=11)]
        LineUpType_Exped_Defence = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_Assist", Value=20)]
        LineUpType_Assist = 20,

        /// <summary>
        /// Arena here is 0, the main lineup's number. DEFAULTLINUPTYPE_ARENA, LineUpType_CrossArena
        /// and eARENA are 9, and LineUpType_Arena is 2, so the bare name Arena does not select the
        /// arena lineup's number.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Arena", Value=0)]
        Arena = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Campaign", Value=1)]
        Campaign = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"Sign", Value=2)]
        Sign = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"RingPvE_Use", Value=3)]
        RingPvE_Use = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"RingPvE_Backup", Value=4)]
        RingPvE_Backup = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"RingPvE_Present", Value=5)]
        RingPvE_Present = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"RingPvE_LastTotal", Value=6)]
        RingPvE_LastTotal = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpID", Value=7)]
        LineUpID = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"Team_Use", Value=8)]
        Team_Use = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"Act_Use", Value=9)]
        Act_Use = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"CrystalFight", Value=10)]
        CrystalFight = 10,

        /// <summary>
        /// Tower is 11, the same as DEFAULTLINUPTYPE_TEAM_PVP and LineUpType_Exped_Defence, while
        /// LineUpType_Tower is 3. The two tower names therefore select different lineups.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Tower", Value=11)]
        Tower = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"GuildCopy", Value=20)]
        GuildCopy = 20,

        // Named only by the game. The ones that name a wire lineup take its number (the normal and
        // main names 0, the team PvE activity 4, the single PvE activity 5, explore 6, desert
        // island 8, arena and championship 9); the serializer has no number for the rest, so they
        // take the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"LINEUP_TYPE_0", Value=0)]
        LINEUP_TYPE_0 = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"kSilverThree", Value=22)]
        kSilverThree = 22,

        [global::ProtoBuf.ProtoEnum(Name=@"LINE_UP_ACTIVITY", Value=5)]
        LINE_UP_ACTIVITY = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"ChallengeMain", Value=6)]
        ChallengeMain = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_Normal", Value=0)]
        LineUpType_Normal = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"kLineupChallenge", Value=26)]
        kLineupChallenge = 26,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUp_2v2", Value=27)]
        LineUp_2v2 = 27,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_PVP_3_HERO", Value=28)]
        ACTIVITY_PVP_3_HERO = 28,

        [global::ProtoBuf.ProtoEnum(Name=@"DEFAULT", Value=0)]
        DEFAULT = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"LUT_Normal", Value=0)]
        LUT_Normal = 0,

        /// <summary>
        /// LT_ALL is the single value 31. Members above it run up to LineUp_FAIRYLAND at 49, so a
        /// test of value &lt;= LT_ALL excludes LUT_PVE, LINEUP_MINING, LUT_Team and the others
        /// above 31.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"LT_ALL", Value=31)]
        LT_ALL = 31,

        [global::ProtoBuf.ProtoEnum(Name=@"LINE_UP_TYPE", Value=32)]
        LINE_UP_TYPE = 32,

        [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=0)]
        Normal = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"LUT_EXPLORE", Value=6)]
        LUT_EXPLORE = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"MAIN", Value=0)]
        MAIN = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"eARENA", Value=9)]
        eARENA = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"LUT_PVE", Value=37)]
        LUT_PVE = 37,

        [global::ProtoBuf.ProtoEnum(Name=@"NORMAL", Value=0)]
        NORMAL = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"eLineUpType_AvatarEquipmentSelect", Value=39)]
        eLineUpType_AvatarEquipmentSelect = 39,

        [global::ProtoBuf.ProtoEnum(Name=@"LINEUP_MINING", Value=40)]
        LINEUP_MINING = 40,

        [global::ProtoBuf.ProtoEnum(Name=@"LINEUP_ELITE", Value=41)]
        LINEUP_ELITE = 41,

        [global::ProtoBuf.ProtoEnum(Name=@"LUT_NORMAL", Value=0)]
        LUT_NORMAL = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"LUT_None", Value=43)]
        LUT_None = 43,

        [global::ProtoBuf.ProtoEnum(Name=@"LUT_Team", Value=44)]
        LUT_Team = 44,

        [global::ProtoBuf.ProtoEnum(Name=@"LINE_UP_TYPE_NORMAL", Value=0)]
        LINE_UP_TYPE_NORMAL = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BASIC", Value=46)]
        BASIC = 46,

        /// <summary>
        /// ACTIVITY_SINGLE_ARENA is 5, the single PvE lineup's number, which LINE_UP_ACTIVITY
        /// shares; it is not the arena's 9.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_SINGLE_ARENA", Value=5)]
        ACTIVITY_SINGLE_ARENA = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUp_ACTIVITY_PVE", Value=4)]
        LineUp_ACTIVITY_PVE = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUp_FAIRYLAND", Value=49)]
        LineUp_FAIRYLAND = 49,

        [global::ProtoBuf.ProtoEnum(Name=@"LUT_CHAMPIONSHIP", Value=9)]
        LUT_CHAMPIONSHIP = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"LUT_DESERT_ISLAND", Value=8)]
        LUT_DESERT_ISLAND = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"LineUpType_Explore", Value=6)]
        LineUpType_Explore = 6
    }

    /// <summary>
    /// Only 0 and 1 exist here, each with two names. Because 0 is the C# default, a mail with no
    /// status set counts as unread.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MailStatus")]
    public enum MailStatus
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_STATE_UNREAD", Value = 0)]
        MAIL_STATE_UNREAD = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_STATE_READ", Value = 1)]
        MAIL_STATE_READ = 1,

        // Named only by the game: its names of MAIL_STATE_UNREAD and MAIL_STATE_READ, the only
        // numbers the serializer reads.
        [global::ProtoBuf.ProtoEnum(Name=@"MailStatus_UnRead", Value=0)]
        MailStatus_UnRead = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"STATUS_READED", Value=1)]
        STATUS_READED = 1
    }

    /// <summary>
    /// Each number from 0 to 10 has one name, and MAX_MAIL_SYSTEM_ID follows at 10000. Numbers 11
    /// to 9999 have no name, so a cast to this type accepts them but ToString prints digits. As a
    /// varint, 10000 takes two bytes, while 0 to 10 take one.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MailSystemID")]
    public enum MailSystemID
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_SYSTEM_INVALID", Value = 0)]
        MAIL_SYSTEM_INVALID = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_SYSTEM_GUILD", Value = 1)]
        MAIL_SYSTEM_GUILD = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_SYSTEM_ARENA", Value = 2)]
        MAIL_SYSTEM_ARENA = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_SYSTEM_TBAY", Value = 3)]
        MAIL_SYSTEM_TBAY = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_SYSTEM_REDPACKET", Value = 4)]
        MAIL_SYSTEM_REDPACKET = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_SYSTEM_COMPENSATION", Value = 5)]
        MAIL_SYSTEM_COMPENSATION = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_SYSTEM_RANK", Value = 6)]
        MAIL_SYSTEM_RANK = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_SYSTEM_LEVEL_RANK", Value = 7)]
        MAIL_SYSTEM_LEVEL_RANK = 7,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_SYSTEM_CB_RANK", Value = 8)]
        MAIL_SYSTEM_CB_RANK = 8,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_SYSTEM_HERO_RANK", Value = 9)]
        MAIL_SYSTEM_HERO_RANK = 9,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_SYSTEM_BEGINNER_TASK", Value = 10)]
        MAIL_SYSTEM_BEGINNER_TASK = 10,

        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAX_MAIL_SYSTEM_ID", Value = 10000)]
        MAX_MAIL_SYSTEM_ID = 10000
    }

    /// <summary>
    /// The runs disagree on the number for system mail. MAIL_TYPE_SYSTEM is 0, but SYSTEM is 1, the
    /// number of MAIL_TYPE_USER and MailType_Personal, and ALLIANCE is 2 with MAIL_TYPE_BATTLE. A
    /// test for system mail matches different values depending on which name it uses. NOTICE at 7
    /// is the only member above 2, which leaves 3 to 6 unnamed.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MailType")]
    public enum MailType
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_TYPE_SYSTEM", Value = 0)]
        MAIL_TYPE_SYSTEM = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_TYPE_USER", Value = 1)]
        MAIL_TYPE_USER = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_TYPE_BATTLE", Value = 2)]
        MAIL_TYPE_BATTLE = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
        NONE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"SYSTEM", Value=1)]
        SYSTEM = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"ALLIANCE", Value=2)]
        ALLIANCE = 2,

        // Named only by the game: MailType_System, _Personal and _Game are its names of the three
        // kinds the serializer reads (system 0, user 1, battle 2), counted apart for the unread
        // marks; ORDINARY, the inbox's plain mail beside SYSTEM's, is the serializer's NONE (0); the
        // rest take the numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"MailType_System", Value=0)]
        MailType_System = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"MailType_Game", Value=2)]
        MailType_Game = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"MailType_Personal", Value=1)]
        MailType_Personal = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"ORDINARY", Value=0)]
        ORDINARY = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"NOTICE", Value=7)]
        NOTICE = 7
    }

    /// <summary>
    /// The states run 0 to 4. STATE_ACCEPTABLE shares 3 with MISSION_STATE_SUBMITED, and
    /// STATE_ALL_FINISHED shares 4 with MISSION_STATE_GIVEUP. In the first run's terms, state &gt;=
    /// 2 selects completed (2), submitted (3) and given up (4) together.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MissionState")]
    public enum MissionState
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MISSION_STATE_NONE", Value = 0)]
        MISSION_STATE_NONE = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MISSION_STATE_RUNING", Value = 1)]
        MISSION_STATE_RUNING = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MISSION_STATE_COMPLETED", Value = 2)]
        MISSION_STATE_COMPLETED = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MISSION_STATE_SUBMITED", Value = 3)]
        MISSION_STATE_SUBMITED = 3,
        /// <summary>
        /// A test of state &gt;= 3 selects both submitted and given-up missions, because 4 sits
        /// above 3. Code that means only submitted must compare for 3 exactly.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MISSION_STATE_GIVEUP", Value = 4)]
        MISSION_STATE_GIVEUP = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"STATE_NOT_ACCEPT", Value=0)]
        STATE_NOT_ACCEPT = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"STATE_ACCEPTED", Value=1)]
        STATE_ACCEPTED = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"STATE_REFINISHED", Value=2)]
        STATE_REFINISHED = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"STATE_ACCEPTABLE", Value=3)]
        STATE_ACCEPTABLE = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"STATE_ALL_FINISHED", Value=4)]
        STATE_ALL_FINISHED = 4,

        // Named only by the game: its names of the MISSION_STATE_ members above (accepted 1;
        // done and claimable 2; award taken 3; not accepted 0), as the mission managers and
        // lists compare and order them.
        [global::ProtoBuf.ProtoEnum(Name=@"Finish", Value=2)]
        Finish = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"ReceiveAward", Value=3)]
        ReceiveAward = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"MSS_FINISHED", Value=2)]
        MSS_FINISHED = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"MSS_CONSUME", Value=3)]
        MSS_CONSUME = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"kRewarded", Value=3)]
        kRewarded = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"MISSION_DONE", Value=2)]
        MISSION_DONE = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"MISSION_ACCEPTED", Value=1)]
        MISSION_ACCEPTED = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"MISSION_FINISH", Value=3)]
        MISSION_FINISH = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"FINISHED", Value=3)]
        FINISHED = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"COMPLETED", Value=2)]
        COMPLETED = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"ACCEPTED", Value=1)]
        ACCEPTED = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"UNACCEPTED", Value=0)]
        UNACCEPTED = 0
    }

    /// <summary>
    /// Four runs cover 0 to 4, plus three game names. MISSION_TYPE_NUM (4) counts the types 0 to 3
    /// and shares 4 with Mission_Task, MISSION_ACTIVITY and TT_GUILD, so type &lt; MISSION_TYPE_NUM
    /// rejects those three. The runs differ in meaning: daily is 1 in the first two runs, but
    /// TT_EVERYDAY is 2, and activity is 3 in MISSION_TYPE_ACTIVITY but 4 in MISSION_ACTIVITY.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MissionType")]
    public enum MissionType
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MISSION_TYPE_PRESTIGE", Value = 0)]
        MISSION_TYPE_PRESTIGE = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MISSION_TYPE_DAILY", Value = 1)]
        MISSION_TYPE_DAILY = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MISSION_TYPE_BEGINNER", Value = 2)]
        MISSION_TYPE_BEGINNER = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MISSION_TYPE_ACTIVITY", Value = 3)]
        MISSION_TYPE_ACTIVITY = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MISSION_TYPE_NUM", Value = 4)]
        MISSION_TYPE_NUM = 4,

        /// <summary>
        /// Mission_Main shares 0 with prestige missions, MISSION_INVALID and TT_MAIN. Because 0 is
        /// the C# default, a mission whose type was never set reads as a prestige mission.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Mission_Main", Value=0)]
        Mission_Main = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"Mission_Daily", Value=1)]
        Mission_Daily = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"Mission_Branch", Value=2)]
        Mission_Branch = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"Mission_Time", Value=3)]
        Mission_Time = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"Mission_Task", Value=4)]
        Mission_Task = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"MISSION_INVALID", Value=0)]
        MISSION_INVALID = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"MISSION_DAILY", Value=1)]
        MISSION_DAILY = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"MISSION_TITLE", Value=2)]
        MISSION_TITLE = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"MISSION_GUIDE", Value=3)]
        MISSION_GUIDE = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"MISSION_ACTIVITY", Value=4)]
        MISSION_ACTIVITY = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"TT_MAIN", Value=0)]
        TT_MAIN = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"TT_BRANCH", Value=1)]
        TT_BRANCH = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"TT_EVERYDAY", Value=2)]
        TT_EVERYDAY = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"TT_ACTIVITY", Value=3)]
        TT_ACTIVITY = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"TT_GUILD", Value=4)]
        TT_GUILD = 4,

        // Named only by the game: star missions are the prestige ones (0), MT_DailyTask the daily
        // ones (1) and OPEN_SERVICE the opening-event activity ones (3).
        [global::ProtoBuf.ProtoEnum(Name=@"kMissionStar", Value=0)]
        kMissionStar = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"MT_DailyTask", Value=1)]
        MT_DailyTask = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"OPEN_SERVICE", Value=3)]
        OPEN_SERVICE = 3
    }

    /// <summary>
    /// Two runs over -1 to 2 cross over. OT_IOS is 0, the same as Android, and OT_ANDROID is 1, the
    /// same as iOS. A comparison written with the short names therefore matches the opposite system
    /// from the OT_ names. PC is 2, the same as OT_MAX, so value &lt; OT_MAX rejects it.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"OsType")]
    public enum OsType
    {
        /// <summary>
        /// -1 takes ten bytes as a protobuf varint. Because 0 is the C# default, an unset field
        /// reads as OT_IOS rather than OT_INVALID, so missing data cannot be told apart from a real
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"OT_INVALID", Value = -1)]
        OT_INVALID = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"OT_IOS", Value = 0)]
        OT_IOS = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"OT_ANDROID", Value = 1)]
        OT_ANDROID = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"OT_MAX", Value = 2)]
        OT_MAX = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"Invalid", Value=-1)]
        Invalid = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"Android", Value=0)]
        Android = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"iOS", Value=1)]
        iOS = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"PC", Value=2)]
        PC = 2,

        // Named only by the game: its name of OT_ANDROID.
        [global::ProtoBuf.ProtoEnum(Name=@"OS_ANDROID", Value=1)]
        OS_ANDROID = 1
    }

    /// <summary>
    /// Partition states run -1 to 4 under two runs, with game names mapped on top and three more at
    /// 8 to 10. PS_PART_MAX (4) shares its number with FLAWLESS, so state &lt; PS_PART_MAX rejects
    /// FLAWLESS, BUSY, WELL and kCustom. WELL is 9, not the 0 of PS_PART_WELL, and 5 to 7 have no
    /// name.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"PartStatus")]
    public enum PartStatus
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PS_PART_INVALID", Value = -1)]
        PS_PART_INVALID = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PS_PART_WELL", Value = 0)]
        PS_PART_WELL = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PS_PART_HOT", Value = 1)]
        PS_PART_HOT = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PS_PART_FULL", Value = 2)]
        PS_PART_FULL = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PS_PART_FIX", Value = 3)]
        PS_PART_FIX = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PS_PART_MAX", Value = 4)]
        PS_PART_MAX = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN", Value=-1)]
        UNKNOWN = -1,

        /// <summary>
        /// 0, the C# default, is PS_PART_WELL, LOCK, NEW and kNormal. An unset partition status
        /// therefore reads as well, not as PS_PART_INVALID.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"LOCK", Value=0)]
        LOCK = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"OPEN", Value=1)]
        OPEN = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"COMPLETED", Value=2)]
        COMPLETED = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"PERFECT", Value=3)]
        PERFECT = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"FLAWLESS", Value=4)]
        FLAWLESS = 4,

        // Named only by the game. NEW/kNormal, HOT/kHot, kFull and MAINTAIN/kMaintain are the
        // PS_PART_ states (0, 1, 2, and 3 for maintenance); the serializer has no number for WELL,
        // BUSY and kCustom, so they take numbers after the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"MAINTAIN", Value=3)]
        MAINTAIN = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"NEW", Value=0)]
        NEW = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"HOT", Value=1)]
        HOT = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"BUSY", Value=8)]
        BUSY = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"WELL", Value=9)]
        WELL = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"kCustom", Value=10)]
        kCustom = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"kMaintain", Value=3)]
        kMaintain = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"kNormal", Value=0)]
        kNormal = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"kHot", Value=1)]
        kHot = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"kFull", Value=2)]
        kFull = 2
    }

    /// <summary>
    /// Channel numbers run from PT_INVALID (-1) up to 38, with PT_MAX at 39. A second run, from
    /// UNKNOWN to ACTIVITY_SUMMONEXCHANGE_COIN, reuses -1 to 38, so every channel number is also
    /// some coin source. For example, 0 is both PT_IAP and COIN, and 2 is both PT_TEST and
    /// ACHIEVEMENT_RARE. The game names at 40, 41 and 43 to 45 lie outside the range 0 to PT_MAX.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"PayType")]
    public enum PayType
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_INVALID", Value = -1)]
        PT_INVALID = -1,
        /// <summary>
        /// 0 is the C# default, so a payment record with no channel set reads as PT_IAP, and
        /// equally as COIN and PAY_APPSTORE, rather than as PT_INVALID.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_IAP", Value = 0)]
        PT_IAP = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_QQ", Value = 1)]
        PT_QQ = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_TEST", Value = 2)]
        PT_TEST = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_UC", Value = 3)]
        PT_UC = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_QIKU", Value = 4)]
        PT_QIKU = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_XIAOMI", Value = 5)]
        PT_XIAOMI = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_XY", Value = 6)]
        PT_XY = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_BAIDU", Value = 7)]
        PT_BAIDU = 7,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_HUAWEI", Value = 8)]
        PT_HUAWEI = 8,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_OPPO", Value = 9)]
        PT_OPPO = 9,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_VIVO", Value = 10)]
        PT_VIVO = 10,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_MEIZU", Value = 11)]
        PT_MEIZU = 11,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_KUPAI", Value = 12)]
        PT_KUPAI = 12,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_JINLI", Value = 13)]
        PT_JINLI = 13,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_LENOVO", Value = 14)]
        PT_LENOVO = 14,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_ANZHI", Value = 15)]
        PT_ANZHI = 15,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_MUZHIWAN", Value = 16)]
        PT_MUZHIWAN = 16,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_PPS", Value = 17)]
        PT_PPS = 17,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_PPTV", Value = 18)]
        PT_PPTV = 18,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_SOGOU", Value = 19)]
        PT_SOGOU = 19,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_WANDOUJIA", Value = 20)]
        PT_WANDOUJIA = 20,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_SINA", Value = 21)]
        PT_SINA = 21,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_YOUKU", Value = 22)]
        PT_YOUKU = 22,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_AIBEI", Value = 23)]
        PT_AIBEI = 23,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_4399", Value = 24)]
        PT_4399 = 24,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_LESHI", Value = 25)]
        PT_LESHI = 25,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_SHOUMENG", Value = 26)]
        PT_SHOUMENG = 26,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_YOUXIQUN", Value = 27)]
        PT_YOUXIQUN = 27,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_PAOJIAO", Value = 28)]
        PT_PAOJIAO = 28,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_KUGOU", Value = 29)]
        PT_KUGOU = 29,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_GUOPAN", Value = 30)]
        PT_GUOPAN = 30,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_TTYUYIN", Value = 31)]
        PT_TTYUYIN = 31,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_PENGYOUWAN", Value = 32)]
        PT_PENGYOUWAN = 32,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_SHUOWAN", Value = 33)]
        PT_SHUOWAN = 33,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_YESHEN", Value = 34)]
        PT_YESHEN = 34,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_ANFENG", Value = 35)]
        PT_ANFENG = 35,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_DREAMSKY", Value = 36)]
        PT_DREAMSKY = 36,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_GOOGLE", Value = 37)]
        PT_GOOGLE = 37,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_SDK", Value = 38)]
        PT_SDK = 38,
        /// <summary>
        /// Exclusive upper bound, one past the last channel (38). It must be raised when a channel
        /// is added.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_MAX", Value = 39)]
        PT_MAX = 39,

        /// <summary>
        /// The coin run uses -1 for UNKNOWN, as PT_INVALID does, and then counts 0 to 38 in step
        /// with the channels. For example, 38 prints as either PT_SDK or
        /// ACTIVITY_SUMMONEXCHANGE_COIN, depending on which alias .NET returns.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN", Value=-1)]
        UNKNOWN = -1,

        [global::ProtoBuf.ProtoEnum(Name=@"COIN", Value=0)]
        COIN = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"BOW_LIFE", Value=1)]
        BOW_LIFE = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVEMENT_RARE", Value=2)]
        ACHIEVEMENT_RARE = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVEMENT_POINT", Value=3)]
        ACHIEVEMENT_POINT = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"BOW", Value=4)]
        BOW = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVEMENT_SKIN", Value=5)]
        ACHIEVEMENT_SKIN = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVEMENT_OTHER", Value=6)]
        ACHIEVEMENT_OTHER = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVEMENT_LOGIN", Value=7)]
        ACHIEVEMENT_LOGIN = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVEMENT_ADVENTURE", Value=8)]
        ACHIEVEMENT_ADVENTURE = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"ACHIEVEMENT_CHALLENGE", Value=9)]
        ACHIEVEMENT_CHALLENGE = 9,

        [global::ProtoBuf.ProtoEnum(Name=@"MALL_COIN", Value=10)]
        MALL_COIN = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"MALL_TOKEN", Value=11)]
        MALL_TOKEN = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"LOGIN_COIN", Value=12)]
        LOGIN_COIN = 12,

        [global::ProtoBuf.ProtoEnum(Name=@"NEW_USER_COIN", Value=13)]
        NEW_USER_COIN = 13,

        [global::ProtoBuf.ProtoEnum(Name=@"PRIZE_TEN_BONUS_COIN", Value=14)]
        PRIZE_TEN_BONUS_COIN = 14,

        [global::ProtoBuf.ProtoEnum(Name=@"PRIZE_HUNDRED_BONUS_COIN", Value=15)]
        PRIZE_HUNDRED_BONUS_COIN = 15,

        [global::ProtoBuf.ProtoEnum(Name=@"PRIZE_COIN", Value=16)]
        PRIZE_COIN = 16,

        [global::ProtoBuf.ProtoEnum(Name=@"RECOVERY_COIN", Value=17)]
        RECOVERY_COIN = 17,

        [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE_COIN", Value=18)]
        EXCHANGE_COIN = 18,

        [global::ProtoBuf.ProtoEnum(Name=@"PRIZE_ADVENTURE_GOD", Value=19)]
        PRIZE_ADVENTURE_GOD = 19,

        [global::ProtoBuf.ProtoEnum(Name=@"NEW_USER_BONUS_COIN", Value=20)]
        NEW_USER_BONUS_COIN = 20,

        [global::ProtoBuf.ProtoEnum(Name=@"GENERAL_SET_GROWTH_FUND_COIN", Value=21)]
        GENERAL_SET_GROWTH_FUND_COIN = 21,

        [global::ProtoBuf.ProtoEnum(Name=@"CHALLENGE_COIN", Value=22)]
        CHALLENGE_COIN = 22,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_LOGIN_COIN", Value=23)]
        ACTIVITY_LOGIN_COIN = 23,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_ADVENCTURE_COIN", Value=24)]
        ACTIVITY_ADVENCTURE_COIN = 24,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_PVP_COIN", Value=25)]
        ACTIVITY_PVP_COIN = 25,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_SHARE_COIN", Value=26)]
        ACTIVITY_SHARE_COIN = 26,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_GOLDUP_COIN", Value=27)]
        ACTIVITY_GOLDUP_COIN = 27,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_REFERRER_COIN", Value=28)]
        ACTIVITY_REFERRER_COIN = 28,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_OTHERGIVE_COIN", Value=29)]
        ACTIVITY_OTHERGIVE_COIN = 29,

        [global::ProtoBuf.ProtoEnum(Name=@"BC_COIN", Value=30)]
        BC_COIN = 30,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HEROJOURNEY_COIN", Value=31)]
        ACTIVITY_HEROJOURNEY_COIN = 31,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_GAIN_REBATE_S_COIN", Value=32)]
        ACTIVITY_GAIN_REBATE_S_COIN = 32,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_HALL_PVP_COIN", Value=33)]
        ACTIVITY_HALL_PVP_COIN = 33,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_YYGLJ_S_COIN", Value=34)]
        ACTIVITY_YYGLJ_S_COIN = 34,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_XLC_JB_COIN", Value=35)]
        ACTIVITY_XLC_JB_COIN = 35,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_BD_COIN", Value=36)]
        ACTIVITY_BD_COIN = 36,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_CELEBRITY_COIN", Value=37)]
        ACTIVITY_CELEBRITY_COIN = 37,

        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY_SUMMONEXCHANGE_COIN", Value=38)]
        ACTIVITY_SUMMONEXCHANGE_COIN = 38,

        // Named only by the game. PAY_APPSTORE is PT_IAP (0), and PT_RMB is 1, the id of the total
        // spending's tiers (activity 28) in activity_pay_config that ActivityCostPage and the red
        // point read; the serializer has no number for the others, so they take the numbers after
        // the last one it knows.
        [global::ProtoBuf.ProtoEnum(Name=@"PT_RMB", Value=1)]
        PT_RMB = 1,

        /// <summary>
        /// 40 and 41 sit just past PT_MAX, 42 has no name, and 43 to 45 follow. A channel list
        /// built from 0 up to PT_MAX leaves all of them out.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PAY_TYPE_CHINA_MOBILE", Value=40)]
        PAY_TYPE_CHINA_MOBILE = 40,

        [global::ProtoBuf.ProtoEnum(Name=@"PAY_TYPE_EXAMINE", Value=41)]
        PAY_TYPE_EXAMINE = 41,

        [global::ProtoBuf.ProtoEnum(Name=@"PAY_APPSTORE", Value=0)]
        PAY_APPSTORE = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"kWeb", Value=43)]
        kWeb = 43,

        [global::ProtoBuf.ProtoEnum(Name=@"PayType_LPay", Value=44)]
        PayType_LPay = 44,

        [global::ProtoBuf.ProtoEnum(Name=@"ByteDanceChannel", Value=45)]
        ByteDanceChannel = 45
    }

    /// <summary>
    /// Three results over 0 to 2 come in two runs. The first is good 0, perfect 1 and bad 2, so
    /// ordering by number puts perfect between good and bad. PIT_IN_DEFER, PIT_IN_SUCCESS and
    /// PIT_IN_FAIL take 0, 1 and 2 in turn, so success equals PIT_PATROL_PERFECT and defer equals
    /// PIT_PATROL_GOOD.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"PitPatrolState")]
    public enum PitPatrolState
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PIT_PATROL_GOOD", Value = 0)]
        PIT_PATROL_GOOD = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PIT_PATROL_PERFECT", Value = 1)]
        PIT_PATROL_PERFECT = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PIT_PATROL_BAD", Value = 2)]
        PIT_PATROL_BAD = 2,

        /// <summary>
        /// 0 is the C# default, so a patrol result that was never set reads as PIT_PATROL_GOOD, and
        /// equally as PIT_IN_DEFER.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIT_IN_DEFER", Value=0)]
        PIT_IN_DEFER = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"PIT_IN_SUCCESS", Value=1)]
        PIT_IN_SUCCESS = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"PIT_IN_FAIL", Value=2)]
        PIT_IN_FAIL = 2
    }
}
