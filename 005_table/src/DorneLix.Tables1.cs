/*
 * Declares the protobuf-net enumerations used by the table data: item types and subtypes, ranking
 * boards, red packets, scene ids and types, sex, skill kinds, stage delegation and evaluation
 * rules, suit activation, team invites, team kill counts, VIP reward keys, and push notification
 * ids and types. Each member's ProtoEnum Value equals its C# value, so the integer is what goes
 * onto a protobuf stream, and the Name is how a .proto schema spells it. Several enums add later
 * members that reuse earlier numbers; these are aliases of one integer, so comparisons, switches,
 * casts and dictionary keys treat them as a single value. There are no methods and no shared
 * state, and because only the numbers reach serialized data, renumbering a member changes how
 * stored data is read.
 */
namespace table
{
    /// <summary>
    /// 物品数据-物品子类型
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PropItemSubType")]
    public enum PropItemSubType
    {
            
        /// <summary>
        /// -1 stands for no subtype, but a C# enum field that is never assigned holds 0, which is
        /// PIMT_REFINE, so code that means "none" must assign this member explicitly. As a protobuf
        /// int32 varint, a negative number is sign-extended and takes ten bytes on the wire instead
        /// of one.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIMT_INVALID", Value=-1)]
        PIMT_INVALID = -1,
            
        /// <summary>
        /// 材料
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIMT_REFINE", Value=0)]
        PIMT_REFINE = 0,
            
        /// <summary>
        /// 装备使用物品
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIMT_INNATE_NEAR", Value=1)]
        PIMT_INNATE_NEAR = 1,
            
        /// <summary>
        /// 英雄使用物品
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIMT_INNATE_FAR", Value=2)]
        PIMT_INNATE_FAR = 2,
            
        /// <summary>
        /// 战斗时使用物品
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIMT_CAST", Value=3)]
        PIMT_CAST = 3,
            
        /// <summary>
        /// 编队英雄使用物品
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIMT_LINEUP_REFINE", Value=4)]
        PIMT_LINEUP_REFINE = 4,
            
        /// <summary>
        /// 装备熔炼
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIMT_MELT", Value=5)]
        PIMT_MELT = 5,
            
        /// <summary>
        /// 套装
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIMT_SUIT", Value=6)]
        PIMT_SUIT = 6,
            
        /// <summary>
        /// One past the last PIMT_ subtype (PIMT_SUIT, 6), so the real subtypes run from 0 to 6,
        /// and a loop from 0 while below PIMT_MAX visits all seven of them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIMT_MAX", Value=7)]
        PIMT_MAX = 7,
        /// <summary>
        /// A second set starts again at -1 inside the same enum, so each of its four members shares
        /// an integer with a PIMT_ member. PIFT_INVALID equals PIMT_INVALID, PIFT_EQUIP equals
        /// PIMT_REFINE (0), PIFT_PROP equals PIMT_INNATE_NEAR (1) and PIFT_MAX equals
        /// PIMT_INNATE_FAR (2). A stored value therefore does not say which set was meant, and
        /// ToString on such a value may return either name.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIFT_INVALID", Value=-1)]
        PIFT_INVALID = -1,
            
        /// <summary>
        /// 装备物品
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIFT_EQUIP", Value=0)]
        PIFT_EQUIP = 0,
            
        /// <summary>
        /// 道具物品
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIFT_PROP", Value=1)]
        PIFT_PROP = 1,
            
        /// <summary>
        /// 错误类型
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PIFT_MAX", Value=2)]
        PIFT_MAX = 2,
    }
  
    /// <summary>
    /// 物品数据-物品类型
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PropItemType")]
    public enum PropItemType
    {
            
        /// <summary>
        /// -1 means no type; 0 is PROPITEMTYPE_MATERIAL, so a PropItemType field left at its
        /// default reads as material rather than as invalid.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_INVALID", Value=-1)]
        PROPITEMTYPE_INVALID = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_MATERIAL", Value=0)]
        PROPITEMTYPE_MATERIAL = 0,
            
        /// <summary>
        /// Only the Value number travels on the wire, so renaming the C# member leaves serialized
        /// data readable. Changing the attribute's Name, with its spelling kept as is, alters only
        /// the generated schema text.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_FUCTION", Value=1)]
        PROPITEMTYPE_FUCTION = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_CONSUME", Value=2)]
        PROPITEMTYPE_CONSUME = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_TREASUREBOX", Value=3)]
        PROPITEMTYPE_TREASUREBOX = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_FRAGMENT", Value=4)]
        PROPITEMTYPE_FRAGMENT = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_EXCHANGE", Value=5)]
        PROPITEMTYPE_EXCHANGE = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_MISSION", Value=6)]
        PROPITEMTYPE_MISSION = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_SPECIAL", Value=7)]
        PROPITEMTYPE_SPECIAL = 7,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_ACTIVITY", Value=8)]
        PROPITEMTYPE_ACTIVITY = 8,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_PECULIAR", Value=9)]
        PROPITEMTYPE_PECULIAR = 9,
            
        /// <summary>
        /// One past PROPITEMTYPE_PECULIAR (9), so the ten PROPITEMTYPE_ kinds 0 to 9 satisfy 0
        /// &lt;= v &lt; PROPITEMTYPE_MAX. Gen and PROP_TYPE_EXP, further down, lie outside that
        /// range.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMTYPE_MAX", Value=10)]
        PROPITEMTYPE_MAX = 10,
        // Named by the game code only: each takes the number of its PROPITEMTYPE_ member; Gen and
        // PROP_TYPE_EXP, with no such member, follow the members above.
        [global::ProtoBuf.ProtoEnum(Name=@"FRAGMENT", Value=4)]
        FRAGMENT = 4,
        /// <summary>
        /// Because this name compiles to the same 2 as PROPITEMTYPE_CONSUME, a switch that lists
        /// both as separate case labels fails to compile; only one of the two may appear.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CONSUME", Value=2)]
        CONSUME = 2,
        /// <summary>
        /// ToString on a value of 3 may produce either this name or PROPITEMTYPE_TREASUREBOX, so
        /// code that parses the text back or compares strings must accept both spellings.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"TREASUREBOX", Value=3)]
        TREASUREBOX = 3,
        /// <summary>
        /// Enum.GetValues returns one entry per member, so iterating over the whole type meets 9
        /// twice, and every other aliased number here twice as well; deduplicate before building
        /// per-type tables.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PECULIAR", Value=9)]
        PECULIAR = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"EXCHANGE", Value=5)]
        EXCHANGE = 5,
        /// <summary>
        /// Equal to PROPITEMTYPE_FUCTION (1); Enum.Parse accepts either name and returns the same
        /// integer.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"FUCTION", Value=1)]
        FUCTION = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"SPECIAL", Value=7)]
        SPECIAL = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"MISSION", Value=6)]
        MISSION = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY", Value=8)]
        ACTIVITY = 8,
        /// <summary>
        /// 20 lies beyond PROPITEMTYPE_MAX (10), so a range check of v &lt; PROPITEMTYPE_MAX
        /// rejects it, even though Enum.IsDefined reports it as defined; numbers 11 to 19 belong to
        /// no member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Gen", Value=20)]
        Gen = 20,
        /// <summary>
        /// 21 is the highest PropItemType and has no sentinel after it; code sizing an array by
        /// PROPITEMTYPE_MAX cannot index it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PROP_TYPE_EXP", Value=21)]
        PROP_TYPE_EXP = 21
    }
  
    /// <summary>
    /// The values run from NOGEN 0 to ENERGY 6, between the INVALID (-1) and MAX (7) bounds, with
    /// no aliases, so each integer maps to exactly one name.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PropItemUseGenType")]
    public enum PropItemUseGenType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_INVALID", Value=-1)]
        PROPITEMUSEGENTYPE_INVALID = -1,
            
        /// <summary>
        /// 0, so a field of this type that is never set reads as NOGEN, not as
        /// PROPITEMUSEGENTYPE_INVALID.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_NOGEN", Value=0)]
        PROPITEMUSEGENTYPE_NOGEN = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_PROPITEM", Value=1)]
        PROPITEMUSEGENTYPE_PROPITEM = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_EQUIPITEM", Value=2)]
        PROPITEMUSEGENTYPE_EQUIPITEM = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_HERO_EXP", Value=3)]
        PROPITEMUSEGENTYPE_HERO_EXP = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_TEASURE_BOX", Value=4)]
        PROPITEMUSEGENTYPE_TEASURE_BOX = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_VIP_BOX", Value=5)]
        PROPITEMUSEGENTYPE_VIP_BOX = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_ENERGY", Value=6)]
        PROPITEMUSEGENTYPE_ENERGY = 6,
            
        /// <summary>
        /// One past PROPITEMUSEGENTYPE_ENERGY (6); counting from NOGEN, MAX gives the seven members
        /// 0 to 6.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PROPITEMUSEGENTYPE_MAX", Value=7)]
        PROPITEMUSEGENTYPE_MAX = 7,
    }
  
    /// <summary>
    /// 排行榜类型
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RankIDType")]
    public enum RankIDType
    {
            
        /// <summary>
        /// 总战力排行
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_POWER", Value=0)]
        RANK_ID_POWER = 0,
            
        /// <summary>
        /// 战士战力排行
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_POWER_WARRIOR", Value=1)]
        RANK_ID_POWER_WARRIOR = 1,
            
        /// <summary>
        /// 猎手战力排行
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_POWER_HUNTER", Value=2)]
        RANK_ID_POWER_HUNTER = 2,
            
        /// <summary>
        /// 盗贼战力排行
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_POWER_ROGUE", Value=3)]
        RANK_ID_POWER_ROGUE = 3,
            
        /// <summary>
        /// 圣骑战力排行
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_POWER_PALADIN", Value=4)]
        RANK_ID_POWER_PALADIN = 4,
            
        /// <summary>
        /// 法师战力排行
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_POWER_MAGE", Value=5)]
        RANK_ID_POWER_MAGE = 5,
            
        /// <summary>
        /// 牧师战力排行
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_POWER_PRIEST", Value=6)]
        RANK_ID_POWER_PRIEST = 6,
            
        /// <summary>
        /// 冒险排行-等级
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_ADVANTURE_LEVEL", Value=7)]
        RANK_ID_ADVANTURE_LEVEL = 7,
            
        /// <summary>
        /// 冒险排行-星级
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_ADVANTURE_STAR", Value=8)]
        RANK_ID_ADVANTURE_STAR = 8,
            
        /// <summary>
        /// 声望榜
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_PRAISE", Value=9)]
        RANK_ID_PRAISE = 9,
            
        /// <summary>
        /// 荣誉榜
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_ACHIEVEMENT", Value=10)]
        RANK_ID_ACHIEVEMENT = 10,
            
        /// <summary>
        /// 多重任务
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_PIT", Value=11)]
        RANK_ID_PIT = 11,
            
        /// <summary>
        /// 神谕排行
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_HOLY", Value=12)]
        RANK_ID_HOLY = 12,
            
        /// <summary>
        /// 公会战斗力
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_GUILD_COMBAT_POWER", Value=13)]
        RANK_ID_GUILD_COMBAT_POWER = 13,
            
        /// <summary>
        /// 公会积分
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_GUILD_POINT", Value=14)]
        RANK_ID_GUILD_POINT = 14,
            
        /// <summary>
        /// 公会战积分
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_GUILD_WAR_MEMBER_POINT", Value=15)]
        RANK_ID_GUILD_WAR_MEMBER_POINT = 15,
            
        /// <summary>
        /// 竞技场排行榜
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_ARENA", Value=100)]
        RANK_ID_ARENA = 100,
        // Named by the game code only: the guild wars' guild ranking is the one its main panel
        // asks for (14, the guilds' points), its best members' the members' war points (15).
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_GUILD_WAR_POINT", Value=14)]
        RANK_ID_GUILD_WAR_POINT = 14,
        /// <summary>
        /// Both this member and RANK_ID_GUILD_WAR_POINT are aliases, so a rank id of 15 compares
        /// equal to RANK_ID_GUILD_WAR_MEMBER_POINT and to this name alike. RANK_ID_ARENA at 100
        /// leaves 16 to 99 unnamed: casting such a number still yields a RankIDType, but
        /// Enum.IsDefined reports false for it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RANK_ID_GUILD_WAR_MVP", Value=15)]
        RANK_ID_GUILD_WAR_MVP = 15
    }
  
    /// <summary>
    /// 红包ID
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RedPacketID")]
    public enum RedPacketID
    {
            
        /// <summary>
        /// 每日在线奖励
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RED_PACKET_ID_DAILY_ONLINE", Value=10)]
        RED_PACKET_ID_DAILY_ONLINE = 10,
            
        /// <summary>
        /// 竞技场冠军在线
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RED_PACKET_ID_ARENA_CHAMPION_ONLINE", Value=11)]
        RED_PACKET_ID_ARENA_CHAMPION_ONLINE = 11,
            
        /// <summary>
        /// 极限挑战（多重任务）冠军在线
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RED_PACKET_ID_PIT_CHAMPION_ONLINE", Value=12)]
        RED_PACKET_ID_PIT_CHAMPION_ONLINE = 12,
        // Named by the game code only; where no Read/Write code gives a number they follow the
        // members above. The arena's packet is the arena champion's (the arena panel grabs it as 11).
        [global::ProtoBuf.ProtoEnum(Name=@"RED_PACKET_ARENA_PVP", Value=11)]
        RED_PACKET_ARENA_PVP = 11,
        /// <summary>
        /// The three RED_PACKET_TYPE_ members repeat 10, 11 and 12 in order. NORMAL equals
        /// RED_PACKET_ID_DAILY_ONLINE, SEND equals RED_PACKET_ID_ARENA_CHAMPION_ONLINE and RECV
        /// equals RED_PACKET_ID_PIT_CHAMPION_ONLINE, so a value tested against SEND is also true
        /// for the arena champion packet. No member is 0, so default(RedPacketID) is a value
        /// Enum.IsDefined rejects.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RED_PACKET_TYPE_NORMAL", Value=10)]
        RED_PACKET_TYPE_NORMAL = 10,
        /// <summary>
        /// Equal to RED_PACKET_ARENA_PVP as well, so three names share 11, and ToString of 11 may
        /// return any of them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RED_PACKET_TYPE_SEND", Value=11)]
        RED_PACKET_TYPE_SEND = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"RED_PACKET_TYPE_RECV", Value=12)]
        RED_PACKET_TYPE_RECV = 12
    }
  
    /// <summary>
    /// 场景ID常量定义
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SceneIDDefine")]
    public enum SceneIDDefine
    {
            
        /// <summary>
        /// 模型展示的ID
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SCENEIDDEFINE_MAIN_UI", Value=0)]
        SCENEIDDEFINE_MAIN_UI = 0,
            
        /// <summary>
        /// 公会场景ID
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SCENEIDDEFINE_GUILD", Value=10)]
        SCENEIDDEFINE_GUILD = 10,
            
        /// <summary>
        /// 神殿 场景ID
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SCENEIDDEFINE_USERHOME", Value=11)]
        SCENEIDDEFINE_USERHOME = 11,
        // Named by the game code only; where no Read/Write code gives a number they follow the
        // members above.
        [global::ProtoBuf.ProtoEnum(Name=@"Test_map_101", Value=0)]
        Test_map_101 = 0,
        /// <summary>
        /// 10, the same integer as SCENEIDDEFINE_GUILD. Test_map_101 above shares 0 with
        /// SCENEIDDEFINE_MAIN_UI, which is also what an unset SceneIDDefine field holds.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"City_map001", Value=10)]
        City_map001 = 10,
        /// <summary>
        /// 11, equal to SCENEIDDEFINE_USERHOME. Ids 1 to 9 are named by no member, so a cast of 5
        /// produces an undefined scene id without any error.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Country_map001", Value=11)]
        Country_map001 = 11
    }
  
    /// <summary>
    /// 场景类型
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SceneType")]
    public enum SceneType
    {
            
        /// <summary>
        /// 主城背景
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SCENETYPE_MAIN_UI", Value=0)]
        SCENETYPE_MAIN_UI = 0,
            
        /// <summary>
        /// 公共场景
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SCENETYPE_PUBLIC", Value=1)]
        SCENETYPE_PUBLIC = 1,
            
        /// <summary>
        /// 公会场景
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SCENETYPE_GUILD", Value=2)]
        SCENETYPE_GUILD = 2,
            
        /// <summary>
        /// 神殿场景
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SCENETYPE_USERHOME", Value=3)]
        SCENETYPE_USERHOME = 3,
        // Named by the game code only; where no Read/Write code gives a number they follow the
        // members above.
        [global::ProtoBuf.ProtoEnum(Name=@"Test_map", Value=0)]
        Test_map = 0,
        /// <summary>
        /// SceneType numbers differ from SceneIDDefine numbers: City_map is 1 here while
        /// City_map001 is 10 there. Casting one enum to the other keeps the integer, not the
        /// meaning, so converting between them needs an explicit mapping.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"City_map", Value=1)]
        City_map = 1,
        /// <summary>
        /// 2, equal to SCENETYPE_GUILD; a switch may name only one of the two.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Shishuangji_yuzhai_map", Value=2)]
        Shishuangji_yuzhai_map = 2,
        /// <summary>
        /// 3, equal to SCENETYPE_USERHOME, and the highest SceneType; there is no MAX member, so
        /// range checks use 0 to 3 inclusive.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Save_gougzi_yuzhai_map", Value=3)]
        Save_gougzi_yuzhai_map = 3
    }
  
    /// <summary>
    /// Three values with no aliases; a field of this type that is never set holds NONE (0).
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"Sex")]
    public enum Sex
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
        NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"MALE", Value=1)]
        MALE = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"FEMALE", Value=2)]
        FEMALE = 2,
    }
  
    /// <summary>
    /// 技能类型
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SkillType")]
    public enum SkillType
    {
            
        /// <summary>
        /// 0 is also the default, so a SkillType read from data where the field is absent counts as
        /// active.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SkillType_Active", Value=0)]
        SkillType_Active = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SkillType_Passive", Value=1)]
        SkillType_Passive = 1,
            
        /// <summary>
        /// 2 is distinct from SkillType_Passive (1), so a test comparing only with
        /// SkillType_Passive does not match a static passive skill.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SkillType_StaticPassive", Value=2)]
        SkillType_StaticPassive = 2,
    }
  
    /// <summary>
    /// 关卡可以被代打的条件
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"StageDelegateType")]
    public enum StageDelegateType
    {
            
        /// <summary>
        /// 0, so a stage whose delegate rule is never set falls under this member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_DELEGATE_ALWAYS", Value=0)]
        STAGE_DELEGATE_ALWAYS = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_DELEGATE_FORBID", Value=1)]
        STAGE_DELEGATE_FORBID = 1,
            
        /// <summary>
        /// A third case beyond 0 and 1. A test written only as "not STAGE_DELEGATE_FORBID" treats 2
        /// the same as 0 and skips the extra condition this member carries.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_DELEGATE_ALLSTAR_FINISHED", Value=2)]
        STAGE_DELEGATE_ALLSTAR_FINISHED = 2,
    }
  
    /// <summary>
    /// 关卡评价条目类型
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"StageEvaluteType")]
    public enum StageEvaluteType
    {
            
        /// <summary>
        /// 0 is also the default, so an evaluation entry with no type set is read as this rule.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_EVALUTE_HERO_UNDEAD", Value=0)]
        STAGE_EVALUTE_HERO_UNDEAD = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_EVALUTE_KILL_ALL_MONSTER", Value=1)]
        STAGE_EVALUTE_KILL_ALL_MONSTER = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_EVALUTE_TIME_LIMIT", Value=2)]
        STAGE_EVALUTE_TIME_LIMIT = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_EVALUTE_OPEN_ALL_TREASUREBOX", Value=3)]
        STAGE_EVALUTE_OPEN_ALL_TREASUREBOX = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_EVALUTE_HERO_NUM_LIMIT", Value=4)]
        STAGE_EVALUTE_HERO_NUM_LIMIT = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_EVALUTE_NOT_HIT_DEBUFF", Value=5)]
        STAGE_EVALUTE_NOT_HIT_DEBUFF = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_EVALUTE_AVOID_ALL_TRAP", Value=6)]
        STAGE_EVALUTE_AVOID_ALL_TRAP = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_EVALUTE_HERO_OCCUPATION_LIMIT", Value=7)]
        STAGE_EVALUTE_HERO_OCCUPATION_LIMIT = 7,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_EVALUTE_FINISH", Value=8)]
        STAGE_EVALUTE_FINISH = 8,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_EVALUTE_TEAM_KILL_COUNT", Value=9)]
        STAGE_EVALUTE_TEAM_KILL_COUNT = 9,
            
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_EVALUTE_HERO_HP_LIMIT", Value=10)]
        STAGE_EVALUTE_HERO_HP_LIMIT = 10,
            
        /// <summary>
        /// 11 is the highest rule, and there is no MAX sentinel, so a valid range check is 0 &lt;=
        /// v &lt;= STAGE_EVALUTE_DESTORY_ALL_TRAP.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"STAGE_EVALUTE_DESTORY_ALL_TRAP", Value=11)]
        STAGE_EVALUTE_DESTORY_ALL_TRAP = 11,
        // Named by the game code only: BattleEvaluation's names of the rules above, in their order
        // (HERO_UNDEAD 0 .. DESTORY_ALL_TRAP 11), which the stage_evalute rows' type holds.
        [global::ProtoBuf.ProtoEnum(Name=@"NO_HERO_KILLED", Value=0)]
        NO_HERO_KILLED = 0,
        /// <summary>
        /// This member and each one after it duplicate a number above, so a switch over
        /// StageEvaluteType can use either the STAGE_EVALUTE_ names or these, but never both for
        /// the same number.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"KILL_ALL_MONSTER", Value=1)]
        KILL_ALL_MONSTER = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"TIME_LIMIT", Value=2)]
        TIME_LIMIT = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"OPEN_ALL_TREASURE_CHEST", Value=3)]
        OPEN_ALL_TREASURE_CHEST = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"HERO_NUM_LIMIT", Value=4)]
        HERO_NUM_LIMIT = 4,
        /// <summary>
        /// 5, the same integer as STAGE_EVALUTE_NOT_HIT_DEBUFF, so data written under either name
        /// reads back identically.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"NO_NEGATIVE_CONDITION", Value=5)]
        NO_NEGATIVE_CONDITION = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"AVOID_ALL_TRAPS", Value=6)]
        AVOID_ALL_TRAPS = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"HERO_CLASS", Value=7)]
        HERO_CLASS = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"FINISH_STAGE", Value=8)]
        FINISH_STAGE = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_KILL_COUNT", Value=9)]
        TEAM_KILL_COUNT = 9,
        [global::ProtoBuf.ProtoEnum(Name=@"HERO_HP", Value=10)]
        HERO_HP = 10,
        /// <summary>
        /// 11 equals STAGE_EVALUTE_DESTORY_ALL_TRAP; ToString on 11 may yield either spelling.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"DESTROY_RIG", Value=11)]
        DESTROY_RIG = 11
    }
  
    /// <summary>
    /// 套装激活类型
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SuitEquipActiveType")]
    public enum SuitEquipActiveType
    {
            
        /// <summary>
        /// Only two members; 0 is the default of an unset field, and any other number besides 1 is
        /// undefined.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SuitEquipActive_Hero", Value=0)]
        SuitEquipActive_Hero = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SuitEquipActive_LineUp", Value=1)]
        SuitEquipActive_LineUp = 1,
    }
  
    /// <summary>
    /// 强制邀请类型
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TeamInviteType")]
    public enum TeamInviteType
    {
            
        /// <summary>
        /// -1 sits below the range 0 to 2 that TEAM_INVITE_TYPE_MAX closes; a field left unset
        /// holds TEAM_INVITE_TYPE_OFFLINE_ONLY (0), not this member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_INVITE_TYPE_SINGLE", Value=-1)]
        TEAM_INVITE_TYPE_SINGLE = -1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_INVITE_TYPE_OFFLINE_ONLY", Value=0)]
        TEAM_INVITE_TYPE_OFFLINE_ONLY = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_INVITE_TYPE_REALTIME_ONLY", Value=1)]
        TEAM_INVITE_TYPE_REALTIME_ONLY = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_INVITE_TYPE_REALTIME_OFFLINE", Value=2)]
        TEAM_INVITE_TYPE_REALTIME_OFFLINE = 2,
            
        /// <summary>
        /// 3 ends the TEAM_INVITE_TYPE_ range, and every member declared after it (4 to 14) lies
        /// beyond it, so a check of v &lt; TEAM_INVITE_TYPE_MAX rejects all of them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_INVITE_TYPE_MAX", Value=3)]
        TEAM_INVITE_TYPE_MAX = 3,
        // Named by the game code only; where no Read/Write code gives a number they follow the
        // members above.
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_INVITE_REALTIME", Value=4)]
        TEAM_INVITE_REALTIME = 4,
        /// <summary>
        /// Unlike the aliases in the other enums here, each later member has its own number, so
        /// TEAM_INVITE_ALL (5) does not equal TEAM_INVITE_TYPE_REALTIME_OFFLINE (2), and no switch
        /// label collides.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_INVITE_ALL", Value=5)]
        TEAM_INVITE_ALL = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"TEAM_INVITE_ONLY", Value=6)]
        TEAM_INVITE_ONLY = 6,
        [global::ProtoBuf.ProtoEnum(Name=@"TIT_None", Value=7)]
        TIT_None = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"TIT_Online", Value=8)]
        TIT_Online = 8,
        [global::ProtoBuf.ProtoEnum(Name=@"TIT_Both", Value=9)]
        TIT_Both = 9,
        /// <summary>
        /// 10 is unrelated to TEAM_INVITE_TYPE_OFFLINE_ONLY (0); code comparing with one name never
        /// matches the other.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"OFFLINE", Value=10)]
        OFFLINE = 10,
        [global::ProtoBuf.ProtoEnum(Name=@"AROUND", Value=11)]
        AROUND = 11,
        [global::ProtoBuf.ProtoEnum(Name=@"BOTH", Value=12)]
        BOTH = 12,
        [global::ProtoBuf.ProtoEnum(Name=@"TT_ACTIVITY_THREE", Value=13)]
        TT_ACTIVITY_THREE = 13,
        /// <summary>
        /// 14 is not -1, so comparing a value with TEAM_INVITE_TYPE_SINGLE does not catch
        /// TT_INVALID, and the reverse holds too.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"TT_INVALID", Value=14)]
        TT_INVALID = 14
    }
  
    /// <summary>
    /// Kill and BeKilled sit in the same plain enum as AT_LEAST and NO_MORE_THAN, and a value holds
    /// just one of the four, so one field cannot carry both a count kind and a comparison at once.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TeamKillCountType")]
    public enum TeamKillCountType
    {
            
        /// <summary>
        /// 0, the default of an unset field.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Kill", Value=0)]
        Kill = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"BeKilled", Value=1)]
        BeKilled = 1,
        // Named by the game code only; where no Read/Write code gives a number they follow the
        // members above.
        [global::ProtoBuf.ProtoEnum(Name=@"AT_LEAST", Value=2)]
        AT_LEAST = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"NO_MORE_THAN", Value=3)]
        NO_MORE_THAN = 3
    }
  
    /// <summary>
    /// Vip奖励类型
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"VIPIDType")]
    public enum VIPIDType
    {
            
        /// <summary>
        /// -1; because 0 is VIP_ID_EXPLORE_ELITE_RESET_TIMES, an unset VIPIDType field names that
        /// id rather than VIP_ID_INVALID.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_INVALID", Value=-1)]
        VIP_ID_INVALID = -1,
            
        /// <summary>
        /// 精英探索元素重置次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_EXPLORE_ELITE_RESET_TIMES", Value=0)]
        VIP_ID_EXPLORE_ELITE_RESET_TIMES = 0,
            
        /// <summary>
        /// Boss探索元素重置次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_EXPLORE_BOSS_RESET_TIMES", Value=1)]
        VIP_ID_EXPLORE_BOSS_RESET_TIMES = 1,
            
        /// <summary>
        /// 能量购买次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_ENERGY_BUY_TIMES", Value=2)]
        VIP_ID_ENERGY_BUY_TIMES = 2,
            
        /// <summary>
        /// 金币购买次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_MONEY_BUY_TIMES", Value=3)]
        VIP_ID_MONEY_BUY_TIMES = 3,
            
        /// <summary>
        /// 神谕领取次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_PRESTIGE_AWARD_NUM", Value=4)]
        VIP_ID_PRESTIGE_AWARD_NUM = 4,
            
        /// <summary>
        /// 哥布林点石成金次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_GOBLIN_DIAMON_REFRESH_TIMES", Value=5)]
        VIP_ID_GOBLIN_DIAMON_REFRESH_TIMES = 5,
            
        /// <summary>
        /// 极限挑战vip门口地图刷新
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_PIT_VIP_GATE", Value=6)]
        VIP_ID_PIT_VIP_GATE = 6,
            
        /// <summary>
        /// 竞技场重置
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_ARENA_RESET_BUY_TIMES", Value=7)]
        VIP_ID_ARENA_RESET_BUY_TIMES = 7,
            
        /// <summary>
        /// 走镖
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_FREIGHT_TIMES", Value=8)]
        VIP_ID_FREIGHT_TIMES = 8,
            
        /// <summary>
        /// VIP道具1次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_VIPITEM_1_BUY_TIMES", Value=9)]
        VIP_ID_VIPITEM_1_BUY_TIMES = 9,
            
        /// <summary>
        /// VIP礼包购买等级
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_VIPGIFT_BUY_LEVEL", Value=10)]
        VIP_ID_VIPGIFT_BUY_LEVEL = 10,
            
        /// <summary>
        /// VIP道具2次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_VIPITEM_2_BUY_TIMES", Value=11)]
        VIP_ID_VIPITEM_2_BUY_TIMES = 11,
            
        /// <summary>
        /// 装备可共新品境界份数上限
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_EQUIP_SOLID_CRACK_MAX", Value=12)]
        VIP_ID_EQUIP_SOLID_CRACK_MAX = 12,
            
        /// <summary>
        /// VIP每日福利每日的id
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_VIP_DAILY_AWARD_ID", Value=13)]
        VIP_ID_VIP_DAILY_AWARD_ID = 13,
            
        /// <summary>
        /// 新手装备锻造次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_NBEQUIP_MAKE", Value=14)]
        VIP_ID_NBEQUIP_MAKE = 14,
            
        /// <summary>
        /// 宝藏湾打开次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_TREASURE_BAY_OPEN_TIMES", Value=15)]
        VIP_ID_TREASURE_BAY_OPEN_TIMES = 15,
            
        /// <summary>
        /// 公会商店刷新次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_GUILD_STORE_REFRESH_TIMES", Value=16)]
        VIP_ID_GUILD_STORE_REFRESH_TIMES = 16,
            
        /// <summary>
        /// 极限挑战（多重任务）手动刷新次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_PIT_REFRESH_TIMES", Value=17)]
        VIP_ID_PIT_REFRESH_TIMES = 17,
            
        /// <summary>
        /// 橙装抽奖提示次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_DRAWCARD_EQUIP_TIMES", Value=18)]
        VIP_ID_DRAWCARD_EQUIP_TIMES = 18,
            
        /// <summary>
        /// PK商店刷新次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_PK_STORE_REFRESH_TIMES", Value=19)]
        VIP_ID_PK_STORE_REFRESH_TIMES = 19,
            
        /// <summary>
        /// 请商船等级
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_DLIVER_TIMES", Value=20)]
        VIP_ID_DLIVER_TIMES = 20,
            
        /// <summary>
        /// 公会探索挂机领取额外次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_GUILD_EXPLORE_AWARD_TIMES", Value=21)]
        VIP_ID_GUILD_EXPLORE_AWARD_TIMES = 21,
            
        /// <summary>
        /// 英雄编制生命属性购买次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_STORE_LINEUP_LIFE_TIMES", Value=22)]
        VIP_ID_STORE_LINEUP_LIFE_TIMES = 22,
            
        /// <summary>
        /// 英雄编制攻击属性购买次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_STORE_LINEUP_ATTACT_TIMES", Value=23)]
        VIP_ID_STORE_LINEUP_ATTACT_TIMES = 23,
            
        /// <summary>
        /// 英雄编制护甲属性购买次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_STORE_LINEUP_DEFENSE_TIMES", Value=24)]
        VIP_ID_STORE_LINEUP_DEFENSE_TIMES = 24,
            
        /// <summary>
        /// 英雄编制韧性属性购买次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_STORE_LINEUP_TENACITY_TIMES", Value=25)]
        VIP_ID_STORE_LINEUP_TENACITY_TIMES = 25,
            
        /// <summary>
        /// 英雄编制暴击属性购买次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_STORE_LINEUP_CRITAL_TIMES", Value=26)]
        VIP_ID_STORE_LINEUP_CRITAL_TIMES = 26,
            
        /// <summary>
        /// 元素物品绿色系物品购买次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_STORE_ELEMENT_GREEN_TIMES", Value=27)]
        VIP_ID_STORE_ELEMENT_GREEN_TIMES = 27,
            
        /// <summary>
        /// 元素物品蓝色系物品购买次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_STORE_ELEMENT_BLUE_TIMES", Value=28)]
        VIP_ID_STORE_ELEMENT_BLUE_TIMES = 28,
            
        /// <summary>
        /// 元素物品紫色系物品购买次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_STORE_ELEMENT_PURPLE_TIMES", Value=29)]
        VIP_ID_STORE_ELEMENT_PURPLE_TIMES = 29,
            
        /// <summary>
        /// 元素物品橙色系物品购买次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_STORE_ELEMENT_ORANGE_TIMES", Value=30)]
        VIP_ID_STORE_ELEMENT_ORANGE_TIMES = 30,
            
        /// <summary>
        /// 暴击金币价格
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_MONEY_CRITCAL_TIMES", Value=31)]
        VIP_ID_MONEY_CRITCAL_TIMES = 31,
            
        /// <summary>
        /// 红包
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_REDBAG", Value=32)]
        VIP_ID_REDBAG = 32,
            
        /// <summary>
        /// vip复活次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_RELIVE_TIMES", Value=33)]
        VIP_RELIVE_TIMES = 33,
            
        /// <summary>
        /// 公会复活道具-编号
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_RELIVE_GUILD_ITEM", Value=34)]
        VIP_RELIVE_GUILD_ITEM = 34,
            
        /// <summary>
        /// 单人副本复活次数
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_RELIVE_SOLE_COPY", Value=35)]
        VIP_RELIVE_SOLE_COPY = 35,
            
        /// <summary>
        /// 桶的每日开放限制
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_BARREL_TIME_LIMIT", Value=36)]
        VIP_ID_BARREL_TIME_LIMIT = 36,
            
        /// <summary>
        /// No description is attached here; the members from 0 through VIP_ID_SIGN (42) are
        /// contiguous, each one greater than the one before.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_ACTICITY_STORE_LIMIT", Value=37)]
        VIP_ID_ACTICITY_STORE_LIMIT = 37,
            
        /// <summary>
        /// 多重任务寻食活动
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_ACTICITY_PITXUNSHI", Value=38)]
        VIP_ID_ACTICITY_PITXUNSHI = 38,
            
        /// <summary>
        /// 荒岛寻宝
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_ACTICITY_DESERTISLAND", Value=39)]
        VIP_ID_ACTICITY_DESERTISLAND = 39,
            
        /// <summary>
        /// vip自动战斗等级
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_AUTOBATTALE", Value=40)]
        VIP_ID_AUTOBATTALE = 40,
            
        /// <summary>
        /// vip升级赠送的钻石数量
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_GOLD", Value=41)]
        VIP_ID_GOLD = 41,
            
        /// <summary>
        /// 免签VIP等级
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_SIGN", Value=42)]
        VIP_ID_SIGN = 42,
        // Named by the game code only. VIPTREASURE_BAYTIMES and VIPID_TREASURE_BAY_TIMES (the bay's
        // opens), VIP_ID_LUCKY_CASK (the barrels' daily opens), VIP_ID_ARENA_TIMES (the arena's
        // bought challenges) and RedPocket are its names of TREASURE_BAY_OPEN_TIMES, BARREL_TIME_LIMIT,
        // ARENA_RESET_BUY_TIMES and REDBAG above and take their numbers; where no Read/Write code
        // gives a number the rest follow the members above.
        [global::ProtoBuf.ProtoEnum(Name=@"VID_BAL_CLONE_NUM", Value=43)]
        VID_BAL_CLONE_NUM = 43,
        /// <summary>
        /// Together with VIPID_TREASURE_BAY_TIMES below, this makes three names for 15 alongside
        /// VIP_ID_TREASURE_BAY_OPEN_TIMES; a switch may list only one of them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIPTREASURE_BAYTIMES", Value=15)]
        VIPTREASURE_BAYTIMES = 15,
        /// <summary>
        /// The later numbers skip values that no member names: 44, 47, 49, 50 and 52. Casting one
        /// of these yields a VIPIDType that Enum.IsDefined rejects.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIPDILIVERYGET", Value=45)]
        VIPDILIVERYGET = 45,
        [global::ProtoBuf.ProtoEnum(Name=@"VITAL_CRIT", Value=46)]
        VITAL_CRIT = 46,
        /// <summary>
        /// Keys compare by integer, so a dictionary keyed by VIPIDType finds the
        /// VIP_ID_BARREL_TIME_LIMIT entry when looked up with this name, and adding both as
        /// separate keys throws on the duplicate.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_LUCKY_CASK", Value=36)]
        VIP_ID_LUCKY_CASK = 36,
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_GET_PACKAGE", Value=48)]
        VIP_GET_PACKAGE = 48,
        /// <summary>
        /// 7, the same key as VIP_ID_ARENA_RESET_BUY_TIMES, so reading or writing either name
        /// touches one entry.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"VIP_ID_ARENA_TIMES", Value=7)]
        VIP_ID_ARENA_TIMES = 7,
        [global::ProtoBuf.ProtoEnum(Name=@"VIPID_TREASURE_BAY_TIMES", Value=15)]
        VIPID_TREASURE_BAY_TIMES = 15,
        /// <summary>
        /// 51 is an ordinary id, not -1, so it never compares equal to VIP_ID_INVALID.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"NO_ID", Value=51)]
        NO_ID = 51,
        /// <summary>
        /// Enum.GetName or ToString on 32 may return VIP_ID_REDBAG or RedPocket, so text that is
        /// logged or matched must allow either.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RedPocket", Value=32)]
        RedPocket = 32,
        [global::ProtoBuf.ProtoEnum(Name=@"RandomPackageID", Value=53)]
        RandomPackageID = 53,
        [global::ProtoBuf.ProtoEnum(Name=@"VT_PH_REVIVE_NUM", Value=54)]
        VT_PH_REVIVE_NUM = 54,
        /// <summary>
        /// 55 is the highest VIPIDType, and there is no MAX sentinel; a range check bounded by
        /// VIP_ID_SIGN (42) excludes 43 to 55.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"BATTLE_REVIVE_TIMES", Value=55)]
        BATTLE_REVIVE_TIMES = 55
    }
  
    /// <summary>
    /// 推送接收ID
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"XgPushRecvId")]
    public enum XgPushRecvId
    {
            
        /// <summary>
        /// 推送接收ID-体力恢复
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"XGPUSH_RECV_ID_TLHF", Value=0)]
        XGPUSH_RECV_ID_TLHF = 0,
            
        /// <summary>
        /// 推送接收ID-怀抱苦瓜
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"XGPUSH_RECV_ID_HTKY", Value=1)]
        XGPUSH_RECV_ID_HTKY = 1,
            
        /// <summary>
        /// 推送接收ID-等级活动
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"XGPUSH_RECV_ID_DSHD", Value=2)]
        XGPUSH_RECV_ID_DSHD = 2,
            
        /// <summary>
        /// 推送接收ID-公会消息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"XGPUSH_RECV_ID_GHXX", Value=3)]
        XGPUSH_RECV_ID_GHXX = 3,
            
        /// <summary>
        /// 推送接收ID-阿尔拉拉
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"XGPUSH_RECV_ID_AHLL", Value=4)]
        XGPUSH_RECV_ID_AHLL = 4,
    }
  
    /// <summary>
    /// 推送接收类型定义
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"XgPushRecvType")]
    public enum XgPushRecvType
    {
            
        /// <summary>
        /// 永远接收
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"XGPUSH_RECV_ALWAYS", Value=0)]
        XGPUSH_RECV_ALWAYS = 0,
            
        /// <summary>
        /// 开关默认关闭
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"XGPUSH_RECV_DEFAULT_OFF", Value=1)]
        XGPUSH_RECV_DEFAULT_OFF = 1,
            
        /// <summary>
        /// 开关默认开启
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"XGPUSH_RECV_DEFAULT_ON", Value=2)]
        XGPUSH_RECV_DEFAULT_ON = 2,
    }
  
}
