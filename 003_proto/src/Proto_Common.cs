using ProtoBuf;

namespace proto
{
    /// <summary>
    /// Guild log event kinds. The numbers are the protobuf wire values and may also be stored, so
    /// existing numbers must never be reused or reordered; add new kinds at the end.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GuildDBLogType")]
    public enum GuildDBLogType
    {
        /// <summary>
        /// Zero is the C# and protobuf default, so a log entry whose type was never set reads as
        /// invalid rather than as a real event.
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
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_DBLOG_DECLARATION", Value = 18)]
        GUILD_DBLOG_DECLARATION = 18
    }

    /// <summary>
    /// Guild admission rule. An unset field reads as GUILD_JOIN_NEED_APPLY (0), so guilds default
    /// to requiring an application.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GuildJoinCondition")]
    public enum GuildJoinCondition
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_JOIN_NEED_APPLY", Value = 0)]
        GUILD_JOIN_NEED_APPLY = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_JOIN_ANYONE", Value = 1)]
        GUILD_JOIN_ANYONE = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GUILD_JOIN_NOBODY", Value = 2)]
        GUILD_JOIN_NOBODY = 2
    }

    /// <summary>
    /// Join request mode, parallel in numbering to GuildJoinCondition (0, 1, 2). Any conversion by
    /// plain cast depends on the two staying aligned.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"GuildJoinRequest")]
    public enum GuildJoinRequest
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"NO_REQUEST", Value = 0)]
        NO_REQUEST = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"NEED_CONFIRM", Value = 1)]
        NEED_CONFIRM = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"NO_WAY", Value = 2)]
        NO_WAY = 2
    }

    /// <summary>
    /// Hero combat attribute identifiers. Values are contiguous from 0, which lets them serve as
    /// array indexes up to HERO_BATTLE_ATTR_NUM.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"HeroBattleAttrType")]
    public enum HeroBattleAttrType
    {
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
        /// This marks where the percentage attributes start rather than naming an attribute of its
        /// own. It must keep the same value as the first percentage member that follows it.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_PERCENT_BEGIN", Value = 9)]
        HERO_BATTLE_ATTR_PERCENT_BEGIN = 9,
        /// <summary>
        /// This member shares value 9 with HERO_BATTLE_ATTR_PERCENT_BEGIN, so both names are one
        /// value on the wire and in C#. Casting 9 back gives a single enum value, and ToString or a
        /// switch cannot tell which name was meant. Attributes from 9 upward are grouped by
        /// comparing against PERCENT_BEGIN, so renumbering either member changes that grouping.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_CRITICAL_PER", Value = 9)]
        HERO_BATTLE_ATTR_CRITICAL_PER = 9,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_TOUGHNESS_PER", Value = 10)]
        HERO_BATTLE_ATTR_TOUGHNESS_PER = 10,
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
        /// This is a count sentinel, one past the last real attribute (0..19 gives 20). Arrays
        /// sized or loops bounded by it must see it moved whenever an attribute is added, or the
        /// new attribute falls outside them.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_BATTLE_ATTR_NUM", Value = 20)]
        HERO_BATTLE_ATTR_NUM = 20
    }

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
        /// <summary>
        /// Count sentinel for the five races 0..4. It must stay last and equal the number of races.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HERO_RACE_NUM", Value = 5)]
        HERO_RACE_NUM = 5
    }

    /// <summary>
    /// Uses -1 as the invalid marker. default(HighlightMsgType) and an unset protobuf field are
    /// therefore 0, HMT_MAINTITLE, a real type, not HMT_INVALID.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"HighlightMsgType")]
    public enum HighlightMsgType
    {
        /// <summary>
        /// Negative enum values are sign-extended as int32 varints in protobuf, so -1 takes ten
        /// bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HMT_INVALID", Value = -1)]
        HMT_INVALID = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HMT_MAINTITLE", Value = 0)]
        HMT_MAINTITLE = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HMT_SUBTITLE", Value = 1)]
        HMT_SUBTITLE = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HMT_MINITITLE", Value = 2)]
        HMT_MINITITLE = 2,
        /// <summary>
        /// Exclusive upper bound of the valid range 0..2. The valid test is value &gt;= 0
        /// &amp;&amp; value &lt; HMT_MAX.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HMT_MAX", Value = 3)]
        HMT_MAX = 3
    }

    /// <summary>
    /// Sources of force prestige gain. There is no invalid member, so an unset field reads as
    /// accepting a mission (0).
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
        INCFORCEPRESTIGE_FORCE_WAR = 3
    }

    /// <summary>
    /// Reasons a session is kicked. As with the other -1-based enums, an unset value reads as
    /// KT_TIMEOUT (0), not KT_INVALID.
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
        /// <summary>
        /// Exclusive upper bound. Any new reason must go before it, and its value must be raised by
        /// one.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"KT_MAX", Value = 8)]
        KT_MAX = 8
    }

    /// <summary>
    /// Zero is invalid, so an unset state is neither "not chosen" nor "right".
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
    /// States are ordered by progress: not reached, reached but not claimed, claimed. Comparisons
    /// like &gt;= NOT_AWARD rely on this order.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"LevelRankAwardState")]
    public enum LevelRankAwardState
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"LEVELRANKAWARDSTATE_NOT_REACH", Value = 0)]
        LEVELRANKAWARDSTATE_NOT_REACH = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"LEVELRANKAWARDSTATE_NOT_AWARD", Value = 1)]
        LEVELRANKAWARDSTATE_NOT_AWARD = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"LEVELRANKAWARDSTATE_AWARD", Value = 2)]
        LEVELRANKAWARDSTATE_AWARD = 2
    }

    /// <summary>
    /// Lineup slots. MAX is 20 rather than one past the last member (11), so 12..19 are free for
    /// new lineups without moving MAX. Anything sized by MAX also allocates those unused entries.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"LineUpType")]
    public enum LineUpType
    {
        /// <summary>
        /// Zero is the default lineup, so an unset lineup field selects the main lineup.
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
        DEFAULTLINUPTYPE_MAX = 20
    }

    /// <summary>
    /// Zero is unread, so a mail whose status was never set counts as unread.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MailStatus")]
    public enum MailStatus
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_STATE_UNREAD", Value = 0)]
        MAIL_STATE_UNREAD = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_STATE_READ", Value = 1)]
        MAIL_STATE_READ = 1
    }

    /// <summary>
    /// System mail sources. Values 11..9999 are unassigned, and MAX_MAIL_SYSTEM_ID marks the upper
    /// limit of system ids. It is not a count.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MailSystemID")]
    public enum MailSystemID
    {
        /// <summary>
        /// Zero is invalid, so a mail with no system id set is not attributed to any system.
        /// </summary>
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

        /// <summary>
        /// Kept far above the real ids. Any range check against it accepts unassigned ids as well.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAX_MAIL_SYSTEM_ID", Value = 10000)]
        MAX_MAIL_SYSTEM_ID = 10000
    }

    /// <summary>
    /// Zero is system mail, so a mail whose type was never set is treated as system mail.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"MailType")]
    public enum MailType
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_TYPE_SYSTEM", Value = 0)]
        MAIL_TYPE_SYSTEM = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_TYPE_USER", Value = 1)]
        MAIL_TYPE_USER = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MAIL_TYPE_BATTLE", Value = 2)]
        MAIL_TYPE_BATTLE = 2
    }

    /// <summary>
    /// Mission lifecycle. Zero means no mission, which is also the value of an unset field.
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
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MISSION_STATE_GIVEUP", Value = 4)]
        MISSION_STATE_GIVEUP = 4
    }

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
        /// <summary>
        /// Count sentinel, one past the last mission type. It must stay last when types are added.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MISSION_TYPE_NUM", Value = 4)]
        MISSION_TYPE_NUM = 4
    }

    /// <summary>
    /// Client platform. An unset field reads as OT_IOS (0), not OT_INVALID, so a missing platform
    /// is indistinguishable from iOS.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"OsType")]
    public enum OsType
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"OT_INVALID", Value = -1)]
        OT_INVALID = -1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"OT_IOS", Value = 0)]
        OT_IOS = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"OT_ANDROID", Value = 1)]
        OT_ANDROID = 1,
        /// <summary>
        /// Exclusive upper bound of valid platforms (0 and 1).
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"OT_MAX", Value = 2)]
        OT_MAX = 2
    }

    /// <summary>
    /// Server load state. An unset value reads as PS_PART_WELL (0), meaning normal load, not
    /// PS_PART_INVALID.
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
        /// <summary>
        /// Exclusive upper bound. A new state must be inserted before it, and its value bumped.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PS_PART_MAX", Value = 4)]
        PS_PART_MAX = 4
    }

    /// <summary>
    /// Payment channel. An unset value reads as PT_IAP (0), not PT_INVALID. Values are wire and
    /// likely stored numbers, so channels are only ever appended before PT_MAX.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"PayType")]
    public enum PayType
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_INVALID", Value = -1)]
        PT_INVALID = -1,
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
        /// <summary>
        /// Exclusive upper bound, one past the last channel (37). It must be raised when a channel
        /// is added.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PT_MAX", Value = 38)]
        PT_MAX = 38
    }

    /// <summary>
    /// Numbering does not follow quality: GOOD is 0, PERFECT 1, BAD 2. Ranking results by comparing
    /// values therefore gives the wrong order. An unset result reads as GOOD.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name = @"PitPatrolState")]
    public enum PitPatrolState
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PIT_PATROL_GOOD", Value = 0)]
        PIT_PATROL_GOOD = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PIT_PATROL_PERFECT", Value = 1)]
        PIT_PATROL_PERFECT = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PIT_PATROL_BAD", Value = 2)]
        PIT_PATROL_BAD = 2
    }
}
