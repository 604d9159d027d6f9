/*
 * Serializes and deserializes several message and enum types using the protobuf-net reader and
 * writer primitives. Each message Write first rejects any runtime type other than the exact
 * declared type. It then emits each field whose matching Specified flag is set, as a field header
 * followed by the value, and finally replays any unknown fields kept from an earlier read. Each
 * message Read loops over field headers, creating the target object on first need, storing each
 * value and setting its Specified flag, and keeping unrecognised fields as extension data.
 * Repeated message fields nest calls to the other Write and Read overloads inside sub-item tokens.
 * Enum overloads translate members to fixed integers in both directions.
 */
namespace DorneLix
{
  public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Merges fields into a when it is non-null, otherwise builds a new instance. Only field 1
    /// (guid, an unsigned 64-bit varint) is understood; every other field number is kept as
    /// extension data so it survives a later Write.
    /// </summary>
    private static proto.OtherUserInfo Read(proto.OtherUserInfo a, ProtoBuf.ProtoReader b)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the stream or the current sub-item, which ends the
      // loop; field numbers are always positive, so any real header keeps it going.
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
          {
            // The object is created lazily inside each case so that a caller-supplied instance is
            // merged into rather than replaced. NoteObject registers the new instance with the
            // reader before any of its fields are set.
            if(a == null)
            {
              proto.OtherUserInfo newObj = new proto.OtherUserInfo();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            ulong a0 = b.ReadUInt64();
            a.guid = a0;
            // The flag records presence separately from the value, so a guid of 0 read from the
            // wire is still flagged and will be written back out.
            a.guidSpecified = true;
            break;
          }
          // Unknown field numbers are copied into the object's extension storage instead of being
          // dropped, keeping round trips lossless for fields this code does not model.
          default:
          {
            if(a == null)
            {
              proto.OtherUserInfo newObj = new proto.OtherUserInfo();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            b.AppendExtensionData(a);
            break;
          }
        }
      }
      // Reached when the input held no fields at all, so an empty message still yields a non-null
      // object rather than null.
      if(a == null)
      {
        proto.OtherUserInfo newObj = new proto.OtherUserInfo();
        ProtoBuf.ProtoReader.NoteObject(newObj, b);
        a = newObj;
      }
      return a;
    }
    /// <summary>
    /// Writes a PartInfo as up to six fields (id, name, status, new, recommend, has_char) followed
    /// by any stored extension data. Field numbers and wire types here must match the
    /// Read(PartInfo) overload below, or data written by one will not be read back correctly by the
    /// other.
    /// </summary>
    private static void Write(proto.PartInfo a, ProtoBuf.ProtoWriter b)
    {
      // Exact type comparison: an instance of a subclass makes this throw, because the subclass's
      // extra members would otherwise be silently lost.
      if((object)a.GetType() != (object)typeof(proto.PartInfo))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.PartInfo), a.GetType());
      }
      // Presence is taken from the flag alone, not from the value, so an id of 0 with idSpecified
      // true is still written and an id of 7 with the flag false is omitted.
      if(a.idSpecified)
      {
        uint a0 = a.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteUInt32(a0, b);
      }
      if(a.nameSpecified)
      {
        string a1 = a.name;
        // A name flagged as specified but holding null is skipped entirely, header included, so no
        // empty string field appears on the wire.
        if(a1 != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
          ProtoBuf.ProtoWriter.WriteString(a1, b);
        }
      }
      if(a.statusSpecified)
      {
        proto.PartStatus a2 = a.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        // Enum members are written as explicit integers rather than their CLR values. UNKNOWN goes
        // out as -1; as a negative int32 varint it takes ten bytes on the wire, while 0 to 4 each
        // take one.
        switch(a2)
        {
          // Any value not listed below, such as an integer cast to PartStatus outside the six
          // named members, raises an exception instead of writing an arbitrary number.
          default: ProtoBuf.ProtoWriter.ThrowEnumException(b, a2); break;
          case proto.PartStatus.UNKNOWN:
          {
            ProtoBuf.ProtoWriter.WriteInt32(-1, b);
            break;
          }
          case proto.PartStatus.LOCK:
          {
            ProtoBuf.ProtoWriter.WriteInt32(0, b);
            break;
          }
          case proto.PartStatus.OPEN:
          {
            ProtoBuf.ProtoWriter.WriteInt32(1, b);
            break;
          }
          case proto.PartStatus.COMPLETED:
          {
            ProtoBuf.ProtoWriter.WriteInt32(2, b);
            break;
          }
          case proto.PartStatus.PERFECT:
          {
            ProtoBuf.ProtoWriter.WriteInt32(3, b);
            break;
          }
          case proto.PartStatus.FLAWLESS:
          {
            ProtoBuf.ProtoWriter.WriteInt32(4, b);
            break;
          }
        }
      }
      if(a.newSpecified)
      {
        bool a3 = a.@new;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(a3, b);
      }
      if(a.recommendSpecified)
      {
        bool a4 = a.recommend;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(a4, b);
      }
      if(a.has_charSpecified)
      {
        bool a5 = a.has_char;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(a5, b);
      }
      // Unknown fields captured by an earlier Read are appended after the known ones, so a message
      // received and re-sent keeps fields this code does not understand.
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads a PartInfo field by field, merging into a when given. A field appearing twice
    /// overwrites the earlier value, so the last occurrence wins; the matching Specified flag is
    /// set for each field that arrives.
    /// </summary>
    private static proto.PartInfo Read(proto.PartInfo a, ProtoBuf.ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
          {
            if(a == null)
            {
              proto.PartInfo newObj = new proto.PartInfo();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            uint a0 = b.ReadUInt32();
            a.id = a0;
            a.idSpecified = true;
            break;
          }
          case 2:
          {
            if(a == null)
            {
              proto.PartInfo newObj = new proto.PartInfo();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            string a1 = b.ReadString();
            // When ReadString yields null, name keeps whatever value it already had, but
            // nameSpecified is still set to true.
            if(a1 != null)
            {
              a.name = a1;
            }
            a.nameSpecified = true;
            break;
          }
          case 3:
          {
            if(a == null)
            {
              proto.PartInfo newObj = new proto.PartInfo();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            proto.PartStatus a2 = default(proto.PartStatus);
            int a3 = b.ReadInt32();
            // Wire integers -1 through 4 map back to UNKNOWN, LOCK, OPEN, COMPLETED, PERFECT and
            // FLAWLESS in that order; for example a wire value of 3 yields PERFECT. The table must
            // stay in step with the one in Write(PartInfo).
            switch(a3)
            {
              // An integer outside -1..4, such as 5 from a newer sender, throws here rather than
              // being stored as an unnamed enum value, so the whole message fails to deserialize.
              default: b.ThrowEnumException(typeof(proto.PartStatus), a3); break;
              case -1:
              {
                a2 = proto.PartStatus.UNKNOWN;
                break;
              }
              case 0:
              {
                a2 = proto.PartStatus.LOCK;
                break;
              }
              case 1:
              {
                a2 = proto.PartStatus.OPEN;
                break;
              }
              case 2:
              {
                a2 = proto.PartStatus.COMPLETED;
                break;
              }
              case 3:
              {
                a2 = proto.PartStatus.PERFECT;
                break;
              }
              case 4:
              {
                a2 = proto.PartStatus.FLAWLESS;
                break;
              }
            }
            a.status = a2;
            a.statusSpecified = true;
            break;
          }
          case 4:
          {
            if(a == null)
            {
              proto.PartInfo newObj = new proto.PartInfo();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            // Each case block has its own braces, so reusing the local name a3 in several cases
            // does not clash.
            bool a3 = b.ReadBoolean();
            a.@new = a3;
            a.newSpecified = true;
            break;
          }
          case 5:
          {
            if(a == null)
            {
              proto.PartInfo newObj = new proto.PartInfo();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            bool a3 = b.ReadBoolean();
            a.recommend = a3;
            a.recommendSpecified = true;
            break;
          }
          case 6:
          {
            if(a == null)
            {
              proto.PartInfo newObj = new proto.PartInfo();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            bool a3 = b.ReadBoolean();
            a.has_char = a3;
            a.has_charSpecified = true;
            break;
          }
          default:
          {
            if(a == null)
            {
              proto.PartInfo newObj = new proto.PartInfo();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            // Same extension handling as for OtherUserInfo: unrecognised field numbers are stored
            // on the object for later replay by Write.
            b.AppendExtensionData(a);
            break;
          }
        }
      }
      if(a == null)
      {
        proto.PartInfo newObj = new proto.PartInfo();
        ProtoBuf.ProtoReader.NoteObject(newObj, b);
        a = newObj;
      }
      return a;
    }
    /// <summary>
    /// Writes a standalone PartStatus as field 1 with the same integer table used inside PartInfo.
    /// Both tables have to change together when a member is added.
    /// </summary>
    private static void Write(proto.PartStatus a, ProtoBuf.ProtoWriter b)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      switch(a)
      {
        // An out-of-range value throws before any integer is written, although the field header
        // has already been emitted to the writer.
        default: ProtoBuf.ProtoWriter.ThrowEnumException(b, a); break;
        case proto.PartStatus.UNKNOWN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(-1, b);
          break;
        }
        case proto.PartStatus.LOCK:
        {
          ProtoBuf.ProtoWriter.WriteInt32(0, b);
          break;
        }
        case proto.PartStatus.OPEN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(1, b);
          break;
        }
        case proto.PartStatus.COMPLETED:
        {
          ProtoBuf.ProtoWriter.WriteInt32(2, b);
          break;
        }
        case proto.PartStatus.PERFECT:
        {
          ProtoBuf.ProtoWriter.WriteInt32(3, b);
          break;
        }
        case proto.PartStatus.FLAWLESS:
        {
          ProtoBuf.ProtoWriter.WriteInt32(4, b);
          break;
        }
      }
    }
    /// <summary>
    /// The result comes solely from the int32 at the reader's current position; no field header is
    /// read here, so it has to be consumed before this call. The switch mirrors Write(PartStatus),
    /// e.g. -1 gives UNKNOWN.
    /// </summary>
    private static proto.PartStatus Read(proto.PartStatus a, ProtoBuf.ProtoReader b)
    {
      proto.PartStatus result = default(proto.PartStatus);
      int num = b.ReadInt32();
      switch(num)
      {
        // Integers with no mapping throw; result starts as default only so that it is definitely
        // assigned on every path.
        default: b.ThrowEnumException(typeof(proto.PartStatus), num); break;
        case -1:
        {
          result = proto.PartStatus.UNKNOWN;
          break;
        }
        case 0:
        {
          result = proto.PartStatus.LOCK;
          break;
        }
        case 1:
        {
          result = proto.PartStatus.OPEN;
          break;
        }
        case 2:
        {
          result = proto.PartStatus.COMPLETED;
          break;
        }
        case 3:
        {
          result = proto.PartStatus.PERFECT;
          break;
        }
        case 4:
        {
          result = proto.PartStatus.FLAWLESS;
          break;
        }
      }
      return result;
    }
    /// <summary>
    /// Writes a PayType as field 1 followed by its wire integer: UNKNOWN is -1 and the remaining
    /// members run consecutively from 0 (COIN) to 38 (ACTIVITY_SUMMONEXCHANGE_COIN) in declaration
    /// order here. A new member needs a case both here and in Read(PayType).
    /// </summary>
    private static void Write(proto.PayType a, ProtoBuf.ProtoWriter b)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      switch(a)
      {
        // Any PayType value without a case below throws, so an integer cast to PayType cannot
        // reach the wire unchecked.
        default: ProtoBuf.ProtoWriter.ThrowEnumException(b, a); break;
        case proto.PayType.UNKNOWN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(-1, b);
          break;
        }
        case proto.PayType.COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(0, b);
          break;
        }
        case proto.PayType.BOW_LIFE:
        {
          ProtoBuf.ProtoWriter.WriteInt32(1, b);
          break;
        }
        case proto.PayType.ACHIEVEMENT_RARE:
        {
          ProtoBuf.ProtoWriter.WriteInt32(2, b);
          break;
        }
        case proto.PayType.ACHIEVEMENT_POINT:
        {
          ProtoBuf.ProtoWriter.WriteInt32(3, b);
          break;
        }
        case proto.PayType.BOW:
        {
          ProtoBuf.ProtoWriter.WriteInt32(4, b);
          break;
        }
        case proto.PayType.ACHIEVEMENT_SKIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(5, b);
          break;
        }
        case proto.PayType.ACHIEVEMENT_OTHER:
        {
          ProtoBuf.ProtoWriter.WriteInt32(6, b);
          break;
        }
        case proto.PayType.ACHIEVEMENT_LOGIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(7, b);
          break;
        }
        case proto.PayType.ACHIEVEMENT_ADVENTURE:
        {
          ProtoBuf.ProtoWriter.WriteInt32(8, b);
          break;
        }
        case proto.PayType.ACHIEVEMENT_CHALLENGE:
        {
          ProtoBuf.ProtoWriter.WriteInt32(9, b);
          break;
        }
        case proto.PayType.MALL_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(10, b);
          break;
        }
        case proto.PayType.MALL_TOKEN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(11, b);
          break;
        }
        case proto.PayType.LOGIN_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(12, b);
          break;
        }
        case proto.PayType.NEW_USER_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(13, b);
          break;
        }
        case proto.PayType.PRIZE_TEN_BONUS_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(14, b);
          break;
        }
        case proto.PayType.PRIZE_HUNDRED_BONUS_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(15, b);
          break;
        }
        case proto.PayType.PRIZE_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(16, b);
          break;
        }
        case proto.PayType.RECOVERY_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(17, b);
          break;
        }
        case proto.PayType.EXCHANGE_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(18, b);
          break;
        }
        case proto.PayType.PRIZE_ADVENTURE_GOD:
        {
          ProtoBuf.ProtoWriter.WriteInt32(19, b);
          break;
        }
        case proto.PayType.NEW_USER_BONUS_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(20, b);
          break;
        }
        case proto.PayType.GENERAL_SET_GROWTH_FUND_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(21, b);
          break;
        }
        case proto.PayType.CHALLENGE_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(22, b);
          break;
        }
        case proto.PayType.ACTIVITY_LOGIN_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(23, b);
          break;
        }
        case proto.PayType.ACTIVITY_ADVENCTURE_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(24, b);
          break;
        }
        case proto.PayType.ACTIVITY_PVP_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(25, b);
          break;
        }
        case proto.PayType.ACTIVITY_SHARE_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(26, b);
          break;
        }
        case proto.PayType.ACTIVITY_GOLDUP_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(27, b);
          break;
        }
        case proto.PayType.ACTIVITY_REFERRER_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(28, b);
          break;
        }
        case proto.PayType.ACTIVITY_OTHERGIVE_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(29, b);
          break;
        }
        case proto.PayType.BC_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(30, b);
          break;
        }
        case proto.PayType.ACTIVITY_HEROJOURNEY_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(31, b);
          break;
        }
        case proto.PayType.ACTIVITY_GAIN_REBATE_S_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(32, b);
          break;
        }
        case proto.PayType.ACTIVITY_HALL_PVP_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(33, b);
          break;
        }
        case proto.PayType.ACTIVITY_YYGLJ_S_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(34, b);
          break;
        }
        case proto.PayType.ACTIVITY_XLC_JB_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(35, b);
          break;
        }
        case proto.PayType.ACTIVITY_BD_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(36, b);
          break;
        }
        case proto.PayType.ACTIVITY_CELEBRITY_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(37, b);
          break;
        }
        case proto.PayType.ACTIVITY_SUMMONEXCHANGE_COIN:
        {
          ProtoBuf.ProtoWriter.WriteInt32(38, b);
          break;
        }
      }
    }
    /// <summary>
    /// Inverse of Write(PayType): reads one int32 with no field header and maps it through the same
    /// table. For example 10 gives MALL_COIN and 30 gives BC_COIN, while 39 or -2 falls to the
    /// default case and throws.
    /// </summary>
    private static proto.PayType Read(proto.PayType a, ProtoBuf.ProtoReader b)
    {
      proto.PayType result = default(proto.PayType);
      int num = b.ReadInt32();
      switch(num)
      {
        default: b.ThrowEnumException(typeof(proto.PayType), num); break;
        case -1:
        {
          result = proto.PayType.UNKNOWN;
          break;
        }
        case 0:
        {
          result = proto.PayType.COIN;
          break;
        }
        case 1:
        {
          result = proto.PayType.BOW_LIFE;
          break;
        }
        case 2:
        {
          result = proto.PayType.ACHIEVEMENT_RARE;
          break;
        }
        case 3:
        {
          result = proto.PayType.ACHIEVEMENT_POINT;
          break;
        }
        case 4:
        {
          result = proto.PayType.BOW;
          break;
        }
        case 5:
        {
          result = proto.PayType.ACHIEVEMENT_SKIN;
          break;
        }
        case 6:
        {
          result = proto.PayType.ACHIEVEMENT_OTHER;
          break;
        }
        case 7:
        {
          result = proto.PayType.ACHIEVEMENT_LOGIN;
          break;
        }
        case 8:
        {
          result = proto.PayType.ACHIEVEMENT_ADVENTURE;
          break;
        }
        case 9:
        {
          result = proto.PayType.ACHIEVEMENT_CHALLENGE;
          break;
        }
        case 10:
        {
          result = proto.PayType.MALL_COIN;
          break;
        }
        case 11:
        {
          result = proto.PayType.MALL_TOKEN;
          break;
        }
        case 12:
        {
          result = proto.PayType.LOGIN_COIN;
          break;
        }
        case 13:
        {
          result = proto.PayType.NEW_USER_COIN;
          break;
        }
        case 14:
        {
          result = proto.PayType.PRIZE_TEN_BONUS_COIN;
          break;
        }
        case 15:
        {
          result = proto.PayType.PRIZE_HUNDRED_BONUS_COIN;
          break;
        }
        case 16:
        {
          result = proto.PayType.PRIZE_COIN;
          break;
        }
        case 17:
        {
          result = proto.PayType.RECOVERY_COIN;
          break;
        }
        case 18:
        {
          result = proto.PayType.EXCHANGE_COIN;
          break;
        }
        case 19:
        {
          result = proto.PayType.PRIZE_ADVENTURE_GOD;
          break;
        }
        case 20:
        {
          result = proto.PayType.NEW_USER_BONUS_COIN;
          break;
        }
        case 21:
        {
          result = proto.PayType.GENERAL_SET_GROWTH_FUND_COIN;
          break;
        }
        case 22:
        {
          result = proto.PayType.CHALLENGE_COIN;
          break;
        }
        case 23:
        {
          result = proto.PayType.ACTIVITY_LOGIN_COIN;
          break;
        }
        case 24:
        {
          result = proto.PayType.ACTIVITY_ADVENCTURE_COIN;
          break;
        }
        case 25:
        {
          result = proto.PayType.ACTIVITY_PVP_COIN;
          break;
        }
        case 26:
        {
          result = proto.PayType.ACTIVITY_SHARE_COIN;
          break;
        }
        case 27:
        {
          result = proto.PayType.ACTIVITY_GOLDUP_COIN;
          break;
        }
        case 28:
        {
          result = proto.PayType.ACTIVITY_REFERRER_COIN;
          break;
        }
        case 29:
        {
          result = proto.PayType.ACTIVITY_OTHERGIVE_COIN;
          break;
        }
        case 30:
        {
          result = proto.PayType.BC_COIN;
          break;
        }
        case 31:
        {
          result = proto.PayType.ACTIVITY_HEROJOURNEY_COIN;
          break;
        }
        case 32:
        {
          result = proto.PayType.ACTIVITY_GAIN_REBATE_S_COIN;
          break;
        }
        case 33:
        {
          result = proto.PayType.ACTIVITY_HALL_PVP_COIN;
          break;
        }
        case 34:
        {
          result = proto.PayType.ACTIVITY_YYGLJ_S_COIN;
          break;
        }
        case 35:
        {
          result = proto.PayType.ACTIVITY_XLC_JB_COIN;
          break;
        }
        case 36:
        {
          result = proto.PayType.ACTIVITY_BD_COIN;
          break;
        }
        case 37:
        {
          result = proto.PayType.ACTIVITY_CELEBRITY_COIN;
          break;
        }
        case 38:
        {
          result = proto.PayType.ACTIVITY_SUMMONEXCHANGE_COIN;
          break;
        }
      }
      return result;
    }
    /// <summary>
    /// Writes a PitGateInfo: gate_id as field 1, every phases entry as its own field 2, then
    /// open_time and close_time as fields 3 and 4. Fields are written in number order, though the
    /// reader accepts them in any order.
    /// </summary>
    private static void Write(proto.PitGateInfo a, ProtoBuf.ProtoWriter b)
    {
      if((object)a.GetType() != (object)typeof(proto.PitGateInfo))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.PitGateInfo), a.GetType());
      }
      if(a.gate_idSpecified)
      {
        int a0 = a.gate_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(a0, b);
      }
      // A null phases list writes nothing, and so does an empty one; the reader cannot tell the
      // two apart.
      System.Collections.Generic.List<proto.PitPhaseInfo> a1 = a.phases;
      if(a1 != null)
      {
        System.Collections.Generic.List<proto.PitPhaseInfo> a2 = a1;
        // Each phase gets its own length-delimited field 2 entry, so three phases produce three
        // separate headers rather than one packed block.
        foreach (proto.PitPhaseInfo b0 in a2)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
          // StartSubItem and EndSubItem bracket the nested Write so the writer can fill in the
          // byte length of that phase once its fields are known.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(b0, b);
          Write(b0, b);
          ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      }
      if(a.open_timeSpecified)
      {
        int a0 = a.open_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(a0, b);
      }
      if(a.close_timeSpecified)
      {
        int a0 = a.close_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(a0, b);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads a PitGateInfo, merging into a when given. Scalar fields overwrite on repeat, while
    /// phase entries accumulate in list order.
    /// </summary>
    private static proto.PitGateInfo Read(proto.PitGateInfo a, ProtoBuf.ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
          {
            if(a == null)
            {
              proto.PitGateInfo newObj = new proto.PitGateInfo();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            int a0 = b.ReadInt32();
            a.gate_id = a0;
            a.gate_idSpecified = true;
            break;
          }
          case 2:
          {
            if(a == null)
            {
              proto.PitGateInfo newObj = new proto.PitGateInfo();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            System.Collections.Generic.List<proto.PitPhaseInfo> a1 = a.phases;
            if(a1 == null)
            {
              a1 = new System.Collections.Generic.List<proto.PitPhaseInfo>();
            }
            // The current field number is saved so TryReadFieldHeader below can test whether the
            // next header is another field 2 entry.
            num = b.FieldNumber;
            // Consecutive phase entries are read in one pass: TryReadFieldHeader consumes the next
            // header only when it matches num, otherwise it leaves it for the outer loop. With
            // three back-to-back field 2 entries the body runs three times; if a field 3 comes
            // between them, the later entries re-enter this case and are added to the same list.
            do
            {
              System.Collections.Generic.List<proto.PitPhaseInfo> a2 = a1;
              // The token limits the nested Read to the bytes of this one element, so its
              // ReadFieldHeader returns 0 at the element's end instead of consuming the parent's
              // remaining fields.
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
              // Passing null gives the nested Read no existing element to merge into, so each wire
              // entry is read as a separate item.
              proto.PitPhaseInfo a0 = Read((proto.PitPhaseInfo)null, b);
              ProtoBuf.ProtoReader.EndSubItem(token, b);
              a2.Add(a0);
            } while(b.TryReadFieldHeader(num));
            break;
          }
          case 3:
          {
            if(a == null)
            {
              proto.PitGateInfo newObj = new proto.PitGateInfo();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            int a0 = b.ReadInt32();
            a.open_time = a0;
            a.open_timeSpecified = true;
            break;
          }
          case 4:
          {
            if(a == null)
            {
              proto.PitGateInfo newObj = new proto.PitGateInfo();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            int a0 = b.ReadInt32();
            a.close_time = a0;
            a.close_timeSpecified = true;
            break;
          }
          default:
          {
            if(a == null)
            {
              proto.PitGateInfo newObj = new proto.PitGateInfo();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            b.AppendExtensionData(a);
            break;
          }
        }
      }
      if(a == null)
      {
        proto.PitGateInfo newObj = new proto.PitGateInfo();
        ProtoBuf.ProtoReader.NoteObject(newObj, b);
        a = newObj;
      }
      return a;
    }
    /// <summary>
    /// Writes a PitPatrolResult: id as field 1, state as field 2 and each award entry as a separate
    /// length-delimited field 3. Here state is a plain int written with WriteInt32, not routed
    /// through the PitPatrolState table.
    /// </summary>
    private static void Write(proto.PitPatrolResult a, ProtoBuf.ProtoWriter b)
    {
      if((object)a.GetType() != (object)typeof(proto.PitPatrolResult))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.PitPatrolResult), a.GetType());
      }
      if(a.idSpecified)
      {
        int a0 = a.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(a0, b);
      }
      if(a.stateSpecified)
      {
        int a1 = a.state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(a1, b);
      }
      // As with phases, a null or empty award list emits no field 3 entries.
      System.Collections.Generic.List<proto.UserAwardInfo> a2 = a.award;
      if(a2 != null)
      {
        System.Collections.Generic.List<proto.UserAwardInfo> a3 = a2;
        foreach (proto.UserAwardInfo b0 in a3)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
          // The sub-item token lets the writer record the byte length of each nested award after
          // the nested Write has produced it.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(b0, b);
          Write(b0, b);
          ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads a PitPatrolResult, merging into a when given. Repeated id or state fields overwrite
    /// earlier ones, while award entries accumulate.
    /// </summary>
    private static proto.PitPatrolResult Read(proto.PitPatrolResult a, ProtoBuf.ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
          {
            if(a == null)
            {
              proto.PitPatrolResult newObj = new proto.PitPatrolResult();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            int a0 = b.ReadInt32();
            a.id = a0;
            a.idSpecified = true;
            break;
          }
          case 2:
          {
            if(a == null)
            {
              proto.PitPatrolResult newObj = new proto.PitPatrolResult();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            int a0 = b.ReadInt32();
            a.state = a0;
            a.stateSpecified = true;
            break;
          }
          case 3:
          {
            if(a == null)
            {
              proto.PitPatrolResult newObj = new proto.PitPatrolResult();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            System.Collections.Generic.List<proto.UserAwardInfo> a1 = a.award;
            if(a1 == null)
            {
              a1 = new System.Collections.Generic.List<proto.UserAwardInfo>();
            }
            // The award field number is kept so the do-while can take in further adjacent field 3
            // entries without returning to the outer switch.
            num = b.FieldNumber;
            do
            {
              System.Collections.Generic.List<proto.UserAwardInfo> a2 = a1;
              // Each award is read inside its own token so the nested Read stops at the end of
              // that element.
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
              proto.UserAwardInfo a0 = Read((proto.UserAwardInfo)null, b);
              ProtoBuf.ProtoReader.EndSubItem(token, b);
              a2.Add(a0);
            } while(b.TryReadFieldHeader(num));
            break;
          }
          default:
          {
            if(a == null)
            {
              proto.PitPatrolResult newObj = new proto.PitPatrolResult();
              ProtoBuf.ProtoReader.NoteObject(newObj, b);
              a = newObj;
            }
            b.AppendExtensionData(a);
            break;
          }
        }
      }
      if(a == null)
      {
        proto.PitPatrolResult newObj = new proto.PitPatrolResult();
        ProtoBuf.ProtoReader.NoteObject(newObj, b);
        a = newObj;
      }
      return a;
    }
    /// <summary>
    /// Writes a PitPatrolState as field 1 with wire values 0 (PIT_IN_DEFER), 1 (PIT_IN_SUCCESS) and
    /// 2 (PIT_IN_FAIL); unlike the other enums in this class there is no negative member.
    /// </summary>
    private static void Write(proto.PitPatrolState a, ProtoBuf.ProtoWriter b)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      switch(a)
      {
        // Any other value throws after the header has been written, so nothing valid follows it on
        // the writer.
        default: ProtoBuf.ProtoWriter.ThrowEnumException(b, a); break;
        case proto.PitPatrolState.PIT_IN_DEFER:
        {
          ProtoBuf.ProtoWriter.WriteInt32(0, b);
          break;
        }
        case proto.PitPatrolState.PIT_IN_SUCCESS:
        {
          ProtoBuf.ProtoWriter.WriteInt32(1, b);
          break;
        }
        case proto.PitPatrolState.PIT_IN_FAIL:
        {
          ProtoBuf.ProtoWriter.WriteInt32(2, b);
          break;
        }
      }
    }
    /// <summary>
    /// Reads one int32 with no field header and maps 0, 1 and 2 back to the three states; for
    /// example 1 yields PIT_IN_SUCCESS, and 3 or -1 throws.
    /// </summary>
    private static proto.PitPatrolState Read(proto.PitPatrolState a, ProtoBuf.ProtoReader b)
    {
      proto.PitPatrolState result = default(proto.PitPatrolState);
      int num = b.ReadInt32();
      switch(num)
      {
        default: b.ThrowEnumException(typeof(proto.PitPatrolState), num); break;
        case 0:
        {
          result = proto.PitPatrolState.PIT_IN_DEFER;
          break;
        }
        case 1:
        {
          result = proto.PitPatrolState.PIT_IN_SUCCESS;
          break;
        }
        case 2:
        {
          result = proto.PitPatrolState.PIT_IN_FAIL;
          break;
        }
      }
      return result;
    }
    /// <summary>
    /// Writes a PitPhaseInfo as up to three int32 varint fields: stage_index (1), award_flag (2)
    /// and last_battle_time (3), each only when its Specified flag is set, followed by stored
    /// extension data. A negative value in any of them takes ten bytes on the wire.
    /// </summary>
    private static void Write(proto.PitPhaseInfo a, ProtoBuf.ProtoWriter b)
    {
      if((object)a.GetType() != (object)typeof(proto.PitPhaseInfo))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.PitPhaseInfo), a.GetType());
      }
      if(a.stage_indexSpecified)
      {
        int a0 = a.stage_index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(a0, b);
      }
      if(a.award_flagSpecified)
      {
        int a0 = a.award_flag;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(a0, b);
      }
      if(a.last_battle_timeSpecified)
      {
        int a0 = a.last_battle_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(a0, b);
      }
      // Extension data goes last so that fields captured on read are re-emitted after the known
      // ones.
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
  }
}
