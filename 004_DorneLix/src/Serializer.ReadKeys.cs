/*
 * Gives each listed enum type an internal static wrapper that takes its starting value as object
 * and forwards it, strongly typed, to that enum's Read overload together with the reader. Every
 * wrapper has two exits: a non-null value is unboxed and passed on, and null is replaced by the
 * enum's default, so only null chooses the second path. The wrappers hold no state and never read
 * from the reader themselves. All input is consumed inside the Read overload that the compiler
 * binds from the argument's static type. Serializer's public parameterless constructor is declared
 * alongside them.
 */
namespace DorneLix
{
  using ProtoBuf.Meta;
  
  public sealed partial class Serializer : TypeModel
  {
    /// <summary>
    /// Each wrapper adapts one enum type to a single object-based signature, so one delegate shape
    /// can serve every enum; the result comes back boxed as object.
    /// </summary>
    internal static object ReadKey16(object value, ProtoBuf.ProtoReader reader)
    {
      // Only null takes the default path. A boxed 0 still goes through the cast branch, and both
      // branches call the same Read overload, so they differ only in the starting value passed in.
      if (value != null)
      {
        // Unboxing needs a boxed proto.AccountType or a boxed value of its underlying integer
        // type. Any other boxed type, such as a string, throws InvalidCastException before the
        // reader is used.
        return Read((proto.AccountType)value, reader);
      }
      // A null value means no existing value was supplied. default(T) for any enum is the value
      // whose integer is 0, whether or not the enum declares a member for 0.
      return Read(default(global::proto.AccountType), reader);
    }
    
    internal static object ReadKey19(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // The static type of the cast picks the Read overload at compile time. If this type is
        // changed, the data is read through that other enum's overload.
        return Read((proto.ActivityBattleType)value, reader);
      }
      // Here the starting value is (ActivityBattleType)0.
      return Read(default(global::proto.ActivityBattleType), reader);
    }
    
    /// <summary>
    /// The signature takes object and ProtoBuf.ProtoReader and returns object, which matches
    /// Func&lt;object, ProtoBuf.ProtoReader, object&gt;, and every wrapper in this file has the
    /// same one.
    /// </summary>
    internal static object ReadKey21(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.ActivityCommandDefine)value, reader);
      }
      return Read(default(global::proto.ActivityCommandDefine), reader);
    }
    
    internal static object ReadKey22(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // The unbox does not check for a declared member, so a boxed int 999 becomes
        // (ActivityCounterDefine)999 and is passed on unchanged.
        return Read((proto.ActivityCounterDefine)value, reader);
      }
      return Read(default(global::proto.ActivityCounterDefine), reader);
    }
    
    internal static object ReadKey24(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // Unboxing yields a copy, so nothing the Read call does with its argument can change the
        // boxed object the caller still holds.
        return Read((proto.ActivityStateFlag)value, reader);
      }
      // default(ActivityStateFlag) equals (ActivityStateFlag)0, so this line makes the same call
      // as Read((ActivityStateFlag)0, reader).
      return Read(default(global::proto.ActivityStateFlag), reader);
    }
    
    internal static object ReadKey28(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // A boxed Nullable<ArenaLineUpType> that has a value is boxed as a plain ArenaLineUpType
        // and unboxes here. One without a value boxes to null and takes the default path below.
        return Read((proto.ArenaLineUpType)value, reader);
      }
      return Read(default(global::proto.ArenaLineUpType), reader);
    }
    
    internal static object ReadKey32(object value, ProtoBuf.ProtoReader reader)
    {
      // Without this test, unboxing null below would throw NullReferenceException, so the test
      // sends null to the default instead.
      if (value != null)
      {
        return Read((proto.AutoMatchState)value, reader);
      }
      return Read(default(global::proto.AutoMatchState), reader);
    }
    
    internal static object ReadKey33(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // The call binds at compile time, so if no Read overload accepted AwardSourceType, this
        // line would fail to build rather than fail at run time.
        return Read((proto.AwardSourceType)value, reader);
      }
      return Read(default(global::proto.AwardSourceType), reader);
    }
    
    internal static object ReadKey34(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // Nothing here catches exceptions. Anything the Read call throws reaches the caller, with
        // the reader left wherever that call stopped.
        return Read((proto.BarrelAwardState)value, reader);
      }
      // The reader is forwarded as received, and how far it advances depends only on the Read
      // overload for BarrelAwardState.
      return Read(default(global::proto.BarrelAwardState), reader);
    }
    
    internal static object ReadKey37(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // If BasicUserInfoType's underlying type is int, a boxed short such as (object)(short)1
        // fails this unbox with InvalidCastException even though 1 is in range, because unboxing
        // needs the exact underlying type.
        return Read((proto.BasicUserInfoType)value, reader);
      }
      return Read(default(global::proto.BasicUserInfoType), reader);
    }
    
    internal static object ReadKey41(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // A boxed (BattleCamp)0 and a null value end in the same call, Read((BattleCamp)0,
        // reader), through different branches.
        return Read((proto.BattleCamp)value, reader);
      }
      return Read(default(global::proto.BattleCamp), reader);
    }
    
    internal static object ReadKey50(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // If this Read overload returns the enum value itself, the return statement boxes it, so
        // each call allocates one object.
        return Read((proto.BattlePlayerCntType)value, reader);
      }
      return Read(default(global::proto.BattlePlayerCntType), reader);
    }
    
    internal static object ReadKey52(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // ChangeReason and State below are separate enums nested in BattlePlayerConnectState. Each
        // needs its own wrapper because the cast and the default must name the exact nested type.
        return Read((proto.BattlePlayerConnectState.ChangeReason)value, reader);
      }
      return Read(default(global::proto.BattlePlayerConnectState.ChangeReason), reader);
    }
    
    internal static object ReadKey53(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // The cast names State, not ChangeReason. Swapping the two nested names still compiles and
        // routes the reader to the other overload.
        return Read((proto.BattlePlayerConnectState.State)value, reader);
      }
      return Read(default(global::proto.BattlePlayerConnectState.State), reader);
    }
    
    internal static object ReadKey55(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // No field of Serializer is read or written, so each call depends only on its two
        // arguments and the reader's state.
        return Read((proto.BattleResultType)value, reader);
      }
      return Read(default(global::proto.BattleResultType), reader);
    }
    
    internal static object ReadKey60(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // Because it is static, the wrapper needs no Serializer instance, and because it is
        // internal, it is reachable only from this assembly.
        return Read((proto.BattleType)value, reader);
      }
      return Read(default(global::proto.BattleType), reader);
    }
    
    internal static object ReadKey61(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // For example, value = (object)(BattleVictoryConditionType)2 unboxes to 2, and the call
        // becomes Read((BattleVictoryConditionType)2, reader) with the number unchanged.
        return Read((proto.BattleVictoryConditionType)value, reader);
      }
      return Read(default(global::proto.BattleVictoryConditionType), reader);
    }
    
    internal static object ReadKey64(object value, ProtoBuf.ProtoReader reader)
    {
      // value is typed object, so this is a plain reference comparison, and no user-defined
      // equality operator can change its result.
      if (value != null)
      {
        return Read((proto.ChatType)value, reader);
      }
      return Read(default(global::proto.ChatType), reader);
    }
    
    internal static object ReadKey66(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.ConstDefine)value, reader);
      }
      return Read(default(global::proto.ConstDefine), reader);
    }
    
    internal static object ReadKey70(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.DicContentType)value, reader);
      }
      return Read(default(global::proto.DicContentType), reader);
    }
    
    internal static object ReadKey71(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // If the returned object is a boxed PraiseType, the caller must unbox it to use it, and a
        // wrong target type fails at that later cast, not inside this wrapper.
        return Read((proto.DicParamType)value, reader);
      }
      return Read(default(global::proto.DicParamType), reader);
    }
    
    internal static object ReadKey74(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // A boxed DrawType never takes the default path, whatever member it holds, because only a
        // null reference does.
        return Read((proto.DrawType)value, reader);
      }
      return Read(default(global::proto.DrawType), reader);
    }
    
    internal static object ReadKey75(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.DynamicDataType)value, reader);
      }
      return Read(default(global::proto.DynamicDataType), reader);
    }
    
    internal static object ReadKey77(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.EffectLevel)value, reader);
      }
      return Read(default(global::proto.EffectLevel), reader);
    }
    
    internal static object ReadKey78(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.ElementType)value, reader);
      }
      return Read(default(global::proto.ElementType), reader);
    }
    
    internal static object ReadKey79(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // eQBuyItemLogicType and eQBuyValueLogicType below are separate types, and C# names are
        // case-sensitive, so the lower-case leading letter must be kept exactly in both the cast
        // and the default.
        return Read((proto.eQBuyItemLogicType)value, reader);
      }
      return Read(default(global::proto.eQBuyItemLogicType), reader);
    }
    
    internal static object ReadKey80(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // Only Item versus Value separates this name from the previous wrapper's type, so a copy
        // of that wrapper needs both spots edited to reach this overload.
        return Read((proto.eQBuyValueLogicType)value, reader);
      }
      return Read(default(global::proto.eQBuyValueLogicType), reader);
    }
    
    internal static object ReadKey82(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.EquipDamageAttr)value, reader);
      }
      return Read(default(global::proto.EquipDamageAttr), reader);
    }
    
    internal static object ReadKey86(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // Both branches return at once, so for a non-null value the default line is never reached,
        // and the reader is used in exactly one Read call.
        return Read((proto.EquipItemOperType)value, reader);
      }
      return Read(default(global::proto.EquipItemOperType), reader);
    }
    
    internal static object ReadKey87(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // A boxed int holding an ErrorCode number also unboxes here, because the runtime allows
        // unboxing an enum from its underlying type. A boxed long or a boxed value of another enum
        // does not.
        return Read((proto.ErrorCode)value, reader);
      }
      // With value null the starting value is (ErrorCode)0. What that number means depends only on
      // the enum's own declaration.
      return Read(default(global::proto.ErrorCode), reader);
    }
    
    internal static object ReadKey89(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.ExploreDefine)value, reader);
      }
      // On this path value is never inspected, so nothing can throw before the Read call, and any
      // exception here comes from Read itself.
      return Read(default(global::proto.ExploreDefine), reader);
    }
    
    internal static object ReadKey90(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.ExploreMapAwardType)value, reader);
      }
      return Read(default(global::proto.ExploreMapAwardType), reader);
    }
    
    internal static object ReadKey91(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.ExploreMapType)value, reader);
      }
      return Read(default(global::proto.ExploreMapType), reader);
    }
    
    internal static object ReadKey92(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.ExploreStageForm)value, reader);
      }
      return Read(default(global::proto.ExploreStageForm), reader);
    }
    
    internal static object ReadKey95(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.ExploreStageType)value, reader);
      }
      return Read(default(global::proto.ExploreStageType), reader);
    }
    
    internal static object ReadKey96(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.ExploreSynFlag)value, reader);
      }
      return Read(default(global::proto.ExploreSynFlag), reader);
    }
    
    internal static object ReadKey98(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.Faction)value, reader);
      }
      // For example, value = null makes the call Read((Faction)0, reader), since 0 is the number
      // default(Faction) always has.
      return Read(default(global::proto.Faction), reader);
    }
    
    internal static object ReadKey103(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.FriendInfoType)value, reader);
      }
      return Read(default(global::proto.FriendInfoType), reader);
    }
    
    internal static object ReadKey105(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // A value boxed from a variable typed System.Enum is still a boxed FriendNewsType
        // underneath, so it unboxes here like any other.
        return Read((proto.FriendNewsType)value, reader);
      }
      return Read(default(global::proto.FriendNewsType), reader);
    }
    
    internal static object ReadKey106(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.FriendOperType)value, reader);
      }
      return Read(default(global::proto.FriendOperType), reader);
    }
    
    internal static object ReadKey107(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.FriendSearchRetType)value, reader);
      }
      return Read(default(global::proto.FriendSearchRetType), reader);
    }
    
    internal static object ReadKey111(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.GuildDBLogType)value, reader);
      }
      return Read(default(global::proto.GuildDBLogType), reader);
    }
    
    internal static object ReadKey114(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.GuildJoinCondition)value, reader);
      }
      return Read(default(global::proto.GuildJoinCondition), reader);
    }
    
    internal static object ReadKey115(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // GuildJoinRequest is read here as an enum value, the same as the other types in this
        // file.
        return Read((proto.GuildJoinRequest)value, reader);
      }
      return Read(default(global::proto.GuildJoinRequest), reader);
    }
    
    internal static object ReadKey117(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.HeroBattleAttrType)value, reader);
      }
      return Read(default(global::proto.HeroBattleAttrType), reader);
    }
    
    internal static object ReadKey121(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // LockType is nested inside HeroInfo, so this wrapper handles the nested enum, not the
        // HeroInfo message.
        return Read((proto.HeroInfo.LockType)value, reader);
      }
      return Read(default(global::proto.HeroInfo.LockType), reader);
    }
    
    internal static object ReadKey122(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.HeroRace)value, reader);
      }
      return Read(default(global::proto.HeroRace), reader);
    }
    
    internal static object ReadKey126(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.HighlightMsgType)value, reader);
      }
      return Read(default(global::proto.HighlightMsgType), reader);
    }
    
    internal static object ReadKey128(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.IncForcePrestigeType)value, reader);
      }
      return Read(default(global::proto.IncForcePrestigeType), reader);
    }
    
    internal static object ReadKey131(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.KickType)value, reader);
      }
      return Read(default(global::proto.KickType), reader);
    }
    
    internal static object ReadKey132(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // Nothing in the wrapper checks that the caller picked the wrapper matching its value. A
        // mismatch surfaces only as an unbox failure or as a read through this overload.
        return Read((proto.KinglyOrderNeedItemState)value, reader);
      }
      return Read(default(global::proto.KinglyOrderNeedItemState), reader);
    }
    
    internal static object ReadKey133(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.LevelRankAwardState)value, reader);
      }
      return Read(default(global::proto.LevelRankAwardState), reader);
    }
    
    internal static object ReadKey137(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.LineUpType)value, reader);
      }
      return Read(default(global::proto.LineUpType), reader);
    }
    
    internal static object ReadKey142(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // Unboxing allocates nothing. It copies the number out of the existing box into a
        // MailStatus value that is passed to Read.
        return Read((proto.MailStatus)value, reader);
      }
      return Read(default(global::proto.MailStatus), reader);
    }
    
    internal static object ReadKey143(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.MailSystemID)value, reader);
      }
      return Read(default(global::proto.MailSystemID), reader);
    }
    
    internal static object ReadKey144(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.MailType)value, reader);
      }
      return Read(default(global::proto.MailType), reader);
    }
    
    internal static object ReadKey151(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.MissionState)value, reader);
      }
      return Read(default(global::proto.MissionState), reader);
    }
    
    internal static object ReadKey152(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.MissionType)value, reader);
      }
      return Read(default(global::proto.MissionType), reader);
    }
    
    internal static object ReadKey263(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // MsgType is nested inside MSG_CS_GuildBroadCastMsg. The cast and default below must both
        // keep the full nested path so they reach the same overload.
        return Read((proto.MSG_CS_GuildBroadCastMsg.MsgType)value, reader);
      }
      return Read(default(global::proto.MSG_CS_GuildBroadCastMsg.MsgType), reader);
    }
    
    internal static object ReadKey461(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // RetType is nested inside MSG_SC_ExploreMapAward and is distinct from the top-level
        // ExploreMapAwardType handled by _90.
        return Read((proto.MSG_SC_ExploreMapAward.RetType)value, reader);
      }
      return Read(default(global::proto.MSG_SC_ExploreMapAward.RetType), reader);
    }
    
    internal static object ReadKey639(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // For non-null input, the two points that can throw are the unbox and then the Read call,
        // in that order.
        return Read((proto.OsType)value, reader);
      }
      return Read(default(global::proto.OsType), reader);
    }
    
    internal static object ReadKey642(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.PartStatus)value, reader);
      }
      return Read(default(global::proto.PartStatus), reader);
    }
    
    internal static object ReadKey643(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.PayType)value, reader);
      }
      return Read(default(global::proto.PayType), reader);
    }
    
    internal static object ReadKey646(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.PitPatrolState)value, reader);
      }
      return Read(default(global::proto.PitPatrolState), reader);
    }
    
    internal static object ReadKey651(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.PraiseType)value, reader);
      }
      return Read(default(global::proto.PraiseType), reader);
    }
    
    internal static object ReadKey657(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // Write(MSG_SC_PropItemOper) sends __UNSET as -1 and USE as 0, but
        // default(PropItemOperType) is whichever member has integer 0 in the enum's declaration,
        // which those wire numbers do not settle.
        return Read((proto.PropItemOperType)value, reader);
      }
      return Read(default(global::proto.PropItemOperType), reader);
    }
    
    internal static object ReadKey664(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // Write(MSG_SC_RankList) sends RQT_TOP5 as 0, yet the null path yields the enum's integer
        // 0, which is RQT_TOP5 only if the declaration gives it that value.
        return Read((proto.RankQueryType)value, reader);
      }
      return Read(default(global::proto.RankQueryType), reader);
    }
    
    internal static object ReadKey667(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.RedPacketStatus)value, reader);
      }
      return Read(default(global::proto.RedPacketStatus), reader);
    }
    
    internal static object ReadKey668(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.RoleGender)value, reader);
      }
      return Read(default(global::proto.RoleGender), reader);
    }
    
    internal static object ReadKey669(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.RoleVocation)value, reader);
      }
      return Read(default(global::proto.RoleVocation), reader);
    }
    
    internal static object ReadKey682(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.StageType)value, reader);
      }
      return Read(default(global::proto.StageType), reader);
    }
    
    internal static object ReadKey689(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.SystemDialogueParamIndexDefine)value, reader);
      }
      return Read(default(global::proto.SystemDialogueParamIndexDefine), reader);
    }
    
    internal static object ReadKey690(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // A parenthesised cast on an object is an unbox, not a numeric conversion, so a boxed
        // double 2.0 throws instead of becoming member 2.
        return Read((proto.SystemDialogueType)value, reader);
      }
      return Read(default(global::proto.SystemDialogueType), reader);
    }
    
    internal static object ReadKey691(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // The wrapper returns exactly what its Read call returns, with no conversion or validation
        // between them.
        return Read((proto.SystemDlgRecycleKey)value, reader);
      }
      return Read(default(global::proto.SystemDlgRecycleKey), reader);
    }
    
    internal static object ReadKey692(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.SystemTipType)value, reader);
      }
      return Read(default(global::proto.SystemTipType), reader);
    }
    
    internal static object ReadKey694(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // Negative numbers pass too: for an int-based TeamConfirmState, a boxed int -1 becomes
        // (TeamConfirmState)-1 and reaches Read as is.
        return Read((proto.TeamConfirmState)value, reader);
      }
      return Read(default(global::proto.TeamConfirmState), reader);
    }
    
    internal static object ReadKey697(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // The cast is unqualified, so proto resolves against the DorneLix namespace before the
        // global one. The default below uses global:: and skips that lookup. Both must end up
        // naming the same type.
        return Read((proto.TeamLogicID)value, reader);
      }
      return Read(default(global::proto.TeamLogicID), reader);
    }
    
    internal static object ReadKey699(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.TeamState)value, reader);
      }
      return Read(default(global::proto.TeamState), reader);
    }
    
    internal static object ReadKey703(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // A further enum needs its own wrapper of this shape, with the cast and the default both
        // naming it, and a Read overload that accepts it, or the wrapper does not compile.
        return Read((proto.TreasureBayActivityCounter)value, reader);
      }
      return Read(default(global::proto.TreasureBayActivityCounter), reader);
    }
    
    internal static object ReadKey705(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        return Read((proto.UserBarrelState)value, reader);
      }
      return Read(default(global::proto.UserBarrelState), reader);
    }
    
    internal static object ReadKey706(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // Each invocation makes a single Read call, so calling the wrapper twice with the same
        // boxed value runs two separate reads on the reader.
        return Read((proto.UserInfoSynFlag)value, reader);
      }
      return Read(default(global::proto.UserInfoSynFlag), reader);
    }
    
    internal static object ReadKey713(object value, ProtoBuf.ProtoReader reader)
    {
      if (value != null)
      {
        // Unlike the proto enums above, this one comes from the swc namespace. Unqualified swc is
        // looked up inside DorneLix first, while the default below uses global::. The two branches
        // only share an overload while both resolve to the same Shape.
        return Read((swc.Formation.Shape)value, reader);
      }
      // With value null the starting value is (Shape)0, even if Shape declares no member with that
      // number.
      return Read(default(global::swc.Formation.Shape), reader);
    }
    
    /// <summary>
    /// The body is empty. This constructor adds no work of its own beyond base construction.
    /// </summary>
    public Serializer()
    {
    }
  }
}
