/*
 * Encodes and decodes chat, desert-island and draw-award protobuf messages and their enums for the
 * partial Serializer model, with one static Write and Read overload per type. Each message Read
 * loops over field headers until the reader returns zero, creates its target object only once a
 * field or the end of input needs it, registers that object with the reader, and stores each known
 * scalar field along with its Specified flag; unknown fields go to extension data. Each message
 * Write first rejects any runtime subtype. It then emits only fields whose Specified flag is set
 * or whose reference is non-null, and finally appends the stored extension data, so unknown fields
 * survive a read-then-write round trip. Nested messages and lists recurse into the matching
 * overloads between paired StartSubItem and EndSubItem calls, and enums are mapped member by
 * member to explicit wire integers.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using DorneLix;
namespace DorneLix
{
  public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Decodes one ChatMsg from the current message scope and merges into obj when the caller
    /// passes an existing instance. Fields 1 to 9 map to type, sequence, content, src, dest,
    /// praise_target, praised, chat_time and world. A repeated scalar field overwrites the earlier
    /// value, so the last occurrence wins, while a repeated src or dest merges into the user object
    /// already held.
    /// </summary>
    private static proto.ChatMsg Read(proto.ChatMsg obj, ProtoReader reader)
    {
      // Holds the decoded enum across the inner switch; it starts at the enum default and is
      // overwritten in every mapped case before being stored on obj.
      proto.ChatType read = default(proto.ChatType);
      int num;
      // ReadFieldHeader yields the next field number, or zero at the end of this message or
      // sub-item, which ends the loop.
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            // The instance is created lazily on the first field, so passing null yields a fresh
            // object and passing an existing one merges into it; NoteObject registers the new
            // instance with the reader before any field is set on it.
            if (obj == null)
            {
              object instance = new proto.ChatMsg();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatMsg) instance;
            }
            // Wire integers are mapped to ChatType members case by case, so the C# enum's
            // underlying values need not equal the wire values; for example wire 3 becomes
            // CT_SYSTEM and wire -1 becomes CT_INVALID.
            int value = reader.ReadInt32();
            switch (value)
            {
              case -1:
                read = proto.ChatType.CT_INVALID;
                break;
              case 0:
                read = proto.ChatType.CT_PLAYER;
                break;
              case 1:
                read = proto.ChatType.CT_GM;
                break;
              case 2:
                read = proto.ChatType.CT_NPC;
                break;
              case 3:
                read = proto.ChatType.CT_SYSTEM;
                break;
              case 4:
                read = proto.ChatType.CT_TEAM;
                break;
              case 5:
                read = proto.ChatType.CT_CROSS;
                break;
              // Any integer outside -1 through 5 is handed to ThrowEnumException and reported
              // against the ChatType type.
              default:
                reader.ThrowEnumException(typeof (proto.ChatType), value);
                break;
            }
            obj.type = read;
            // typeSpecified is set on every mapped read, even when the value equals the enum
            // default, so a later Write emits field 1 again.
            obj.typeSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              object instance = new proto.ChatMsg();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatMsg) instance;
            }
            // sequence is an unsigned varint, so a value such as 300 takes two bytes on the wire.
            uint num1 = reader.ReadUInt32();
            obj.sequence = num1;
            obj.sequenceSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              object instance = new proto.ChatMsg();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatMsg) instance;
            }
            // A null from ReadString leaves any existing content untouched, but contentSpecified
            // is still set to true.
            string str = reader.ReadString();
            if (str != null)
              obj.content = str;
            obj.contentSpecified = true;
            continue;
          case 4:
            if (obj == null)
            {
              object instance = new proto.ChatMsg();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatMsg) instance;
            }
            // Field 4 is a length-delimited nested ChatUser: StartSubItem limits the reader to its
            // bytes so the inner Read stops at their end, and EndSubItem restores the outer scope.
            // The existing src is passed in, so repeated occurrences merge into one user.
            SubItemToken token1 = ProtoReader.StartSubItem(reader);
            proto.ChatUser chatUser1 = Read(obj.src, reader);
            ProtoReader.EndSubItem(token1, reader);
            proto.ChatUser chatUser2 = chatUser1;
            if (chatUser2 != null)
              obj.src = chatUser2;
            continue;
          case 5:
            if (obj == null)
            {
              object instance = new proto.ChatMsg();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatMsg) instance;
            }
            // Same nested pattern as src, applied to the dest user under field 5.
            SubItemToken token2 = ProtoReader.StartSubItem(reader);
            proto.ChatUser chatUser3 = Read(obj.dest, reader);
            ProtoReader.EndSubItem(token2, reader);
            proto.ChatUser chatUser4 = chatUser3;
            if (chatUser4 != null)
              obj.dest = chatUser4;
            continue;
          case 6:
            if (obj == null)
            {
              object instance = new proto.ChatMsg();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatMsg) instance;
            }
            ulong num2 = reader.ReadUInt64();
            obj.praise_target = num2;
            obj.praise_targetSpecified = true;
            continue;
          case 7:
            if (obj == null)
            {
              object instance = new proto.ChatMsg();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatMsg) instance;
            }
            bool flag1 = reader.ReadBoolean();
            obj.praised = flag1;
            obj.praisedSpecified = true;
            continue;
          case 8:
            if (obj == null)
            {
              object instance = new proto.ChatMsg();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatMsg) instance;
            }
            uint num3 = reader.ReadUInt32();
            obj.chat_time = num3;
            obj.chat_timeSpecified = true;
            continue;
          case 9:
            if (obj == null)
            {
              object instance = new proto.ChatMsg();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatMsg) instance;
            }
            bool flag2 = reader.ReadBoolean();
            obj.world = flag2;
            obj.worldSpecified = true;
            continue;
          default:
            if (obj == null)
            {
              object instance = new proto.ChatMsg();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatMsg) instance;
            }
            // Unknown field numbers are kept as extension data on obj rather than dropped, so a
            // later Write can emit them again through AppendExtensionData.
            reader.AppendExtensionData((IExtensible) obj);
            continue;
        }
      }
      // An empty message never enters the loop, so this block still returns a new, registered
      // ChatMsg rather than null.
      if (obj == null)
      {
        object instance = new proto.ChatMsg();
        ProtoReader.NoteObject(instance, reader);
        obj = (proto.ChatMsg) instance;
      }
      return obj;
    }

    /// <summary>
    /// Serializes a ChatSeq as optional field 1 (type) and field 2 (sequence), each emitted only
    /// when its Specified flag is set; when both flags are false, only the extension data is
    /// written.
    /// </summary>
    private static void Write(proto.ChatSeq obj, ProtoWriter writer)
    {
      // Only the exact ChatSeq type is accepted; a derived runtime type goes to
      // ThrowUnexpectedSubtype and none of its fields are written.
      if ((object) obj.GetType() != typeof (proto.ChatSeq))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.ChatSeq), obj.GetType());
      }
      else
      {
        if (obj.typeSpecified)
        {
          proto.ChatType type = obj.type;
          // The header is written before the switch, so the value must map to a case. CT_INVALID
          // is sent as int32 -1, which the protobuf int32 varint encoding spreads over ten bytes.
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          switch (type)
          {
            case proto.ChatType.CT_INVALID:
              ProtoWriter.WriteInt32(-1, writer);
              break;
            case proto.ChatType.CT_PLAYER:
              ProtoWriter.WriteInt32(0, writer);
              break;
            case proto.ChatType.CT_GM:
              ProtoWriter.WriteInt32(1, writer);
              break;
            case proto.ChatType.CT_NPC:
              ProtoWriter.WriteInt32(2, writer);
              break;
            case proto.ChatType.CT_SYSTEM:
              ProtoWriter.WriteInt32(3, writer);
              break;
            case proto.ChatType.CT_TEAM:
              ProtoWriter.WriteInt32(4, writer);
              break;
            case proto.ChatType.CT_CROSS:
              ProtoWriter.WriteInt32(5, writer);
              break;
            // A ChatType value with no case, such as an integer cast to the enum, goes to
            // ThrowEnumException.
            default:
              ProtoWriter.ThrowEnumException(writer, (object) type);
              break;
          }
        }

        if (obj.sequenceSpecified)
        {
          uint sequence = obj.sequence;
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(sequence, writer);
        }

        // Extension data collected by Read is written last, after the known fields.
        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
      }
    }

    /// <summary>
    /// Decodes a ChatSeq the same way the ChatMsg Read does, limited to type and sequence. The
    /// switch uses break where that method uses continue, which has the same effect because nothing
    /// follows the switch inside the loop.
    /// </summary>
    private static proto.ChatSeq Read(proto.ChatSeq obj, ProtoReader reader)
    {
      proto.ChatType chatType = default(proto.ChatType);
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object instance = new proto.ChatSeq();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatSeq) instance;
            }
            int value = reader.ReadInt32();
            switch (value)
            {
              case -1:
                chatType = proto.ChatType.CT_INVALID;
                break;
              case 0:
                chatType = proto.ChatType.CT_PLAYER;
                break;
              case 1:
                chatType = proto.ChatType.CT_GM;
                break;
              case 2:
                chatType = proto.ChatType.CT_NPC;
                break;
              case 3:
                chatType = proto.ChatType.CT_SYSTEM;
                break;
              case 4:
                chatType = proto.ChatType.CT_TEAM;
                break;
              case 5:
                chatType = proto.ChatType.CT_CROSS;
                break;
              default:
                reader.ThrowEnumException(typeof (proto.ChatType), value);
                break;
            }
            obj.type = chatType;
            obj.typeSpecified = true;
            break;
          case 2:
            if (obj == null)
            {
              object instance = new proto.ChatSeq();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatSeq) instance;
            }
            uint num1 = reader.ReadUInt32();
            obj.sequence = num1;
            obj.sequenceSpecified = true;
            break;
          default:
            if (obj == null)
            {
              object instance = new proto.ChatSeq();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatSeq) instance;
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // An empty message still produces a new, registered ChatSeq.
      if (obj == null)
      {
        object instance = new proto.ChatSeq();
        ProtoReader.NoteObject(instance, reader);
        obj = (proto.ChatSeq) instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes a bare ChatType as field 1, using the same value table as the ChatSeq Write.
    /// Read(ChatType) below calls ReadInt32 without reading a header, so its caller must already
    /// have consumed the field header.
    /// </summary>
    private static void Write(proto.ChatType obj, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (obj)
      {
        case proto.ChatType.CT_INVALID:
          ProtoWriter.WriteInt32(-1, writer);
          break;
        case proto.ChatType.CT_PLAYER:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case proto.ChatType.CT_GM:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case proto.ChatType.CT_NPC:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case proto.ChatType.CT_SYSTEM:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case proto.ChatType.CT_TEAM:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case proto.ChatType.CT_CROSS:
          ProtoWriter.WriteInt32(5, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Maps one wire integer to ChatType, for example 4 to CT_TEAM. inst is returned only if
    /// ThrowEnumException returns for an unmapped value.
    /// </summary>
    private static proto.ChatType Read(proto.ChatType inst, ProtoReader reader)
    {
      int value = reader.ReadInt32();
      switch (value)
      {
        case -1:
          return proto.ChatType.CT_INVALID;
        case 0:
          return proto.ChatType.CT_PLAYER;
        case 1:
          return proto.ChatType.CT_GM;
        case 2:
          return proto.ChatType.CT_NPC;
        case 3:
          return proto.ChatType.CT_SYSTEM;
        case 4:
          return proto.ChatType.CT_TEAM;
        case 5:
          return proto.ChatType.CT_CROSS;
        default:
          reader.ThrowEnumException(typeof (proto.ChatType), value);
          return inst;
      }
    }

    /// <summary>
    /// Writes guid (field 1, uint64 varint), name (field 2, length-delimited string) and vip (field
    /// 3, int32 varint), each gated by its Specified flag, then the extension data.
    /// </summary>
    private static void Write(proto.ChatUser obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != typeof (proto.ChatUser))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.ChatUser), obj.GetType());
      }
      else
      {
        if (obj.guidSpecified)
        {
          ulong guid = obj.guid;
          // guid is written as an unsigned varint, so ids near the top of the 64-bit range take up
          // to ten bytes.
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteUInt64(guid, writer);
        }

        // name needs both nameSpecified and a non-null string; a specified null name writes no
        // field at all.
        if (obj.nameSpecified)
        {
          string str = obj.name;
          if (str != null)
          {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
          }
        }

        if (obj.vipSpecified)
        {
          int vip = obj.vip;
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
          ProtoWriter.WriteInt32(vip, writer);
        }

        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
      }
    }

    /// <summary>
    /// Called by the ChatMsg Read for src and dest inside the sub-item scope that method opens;
    /// passing the existing user merges newly read fields into it.
    /// </summary>
    private static proto.ChatUser Read(proto.ChatUser obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object instance = new proto.ChatUser();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatUser) instance;
            }
            ulong num1 = reader.ReadUInt64();
            obj.guid = num1;
            obj.guidSpecified = true;
            break;
          case 2:
            if (obj == null)
            {
              object instance = new proto.ChatUser();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatUser) instance;
            }
            // As with content, a null string keeps the old name but still marks nameSpecified.
            string str = reader.ReadString();
            if (str != null)
              obj.name = str;
            obj.nameSpecified = true;
            break;
          case 3:
            if (obj == null)
            {
              object instance = new proto.ChatUser();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatUser) instance;
            }
            int num2 = reader.ReadInt32();
            obj.vip = num2;
            obj.vipSpecified = true;
            break;
          default:
            if (obj == null)
            {
              object instance = new proto.ChatUser();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.ChatUser) instance;
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // Empty input still yields a new, registered ChatUser.
      if (obj == null)
      {
        object instance = new proto.ChatUser();
        ProtoReader.NoteObject(instance, reader);
        obj = (proto.ChatUser) instance;
      }
      return obj;
    }

    /// <summary>
    /// Emits ConstDefine as field 1 with explicit wire numbers: 3 for DESERT_ISLAND_RESET_COST and
    /// 7 for ERROR_CODE. Every other member value goes to ThrowEnumException.
    /// </summary>
    private static void Write(proto.ConstDefine obj, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (obj)
      {
        case proto.ConstDefine.DESERT_ISLAND_RESET_COST:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case proto.ConstDefine.ERROR_CODE:
          ProtoWriter.WriteInt32(7, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Maps the wire integer back to a ConstDefine member through the case table; an integer with
    /// no case goes to ThrowEnumException, and inst is returned only if that call returns.
    /// </summary>
    private static proto.ConstDefine Read(proto.ConstDefine inst, ProtoReader reader)
    {
      int value = reader.ReadInt32();
      switch (value)
      {
        case 3:
          return proto.ConstDefine.DESERT_ISLAND_RESET_COST;
        case 4:
          return proto.ConstDefine.DESERT_ISLAND_RESET_COST;
        case 7:
          return proto.ConstDefine.ERROR_CODE;
        default:
          reader.ThrowEnumException(typeof (proto.ConstDefine), value);
          return inst;
      }
    }

    /// <summary>
    /// Writes guid, name and vip_level under their Specified flags, and writes the nested show_hero
    /// (field 3) and heros (field 4) messages whenever their references are non-null. Nested
    /// messages have no Specified flag, so a null reference is the only way to leave them out.
    /// </summary>
    private static void Write(proto.DesertIslandEnemyInfo obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != typeof (proto.DesertIslandEnemyInfo))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.DesertIslandEnemyInfo), obj.GetType());
      }
      else
      {
        if (obj.guidSpecified)
        {
          ulong guid = obj.guid;
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteUInt64(guid, writer);
        }

        if (obj.nameSpecified)
        {
          string str = obj.name;
          if (str != null)
          {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
          }
        }

        proto.BasicUserShowHeroInfo showHero = obj.show_hero;
        if (showHero != null)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          // StartSubItem opens the length-delimited body, and EndSubItem completes it after the
          // recursive Write(BasicUserShowHeroInfo) has written the nested fields. The token ties
          // the two calls together, so they must stay matched and in this order.
          SubItemToken token = ProtoWriter.StartSubItem((object) showHero, writer);
          Write(showHero, writer);
          ProtoWriter.EndSubItem(token, writer);
        }

        proto.PVPLineUpMetaInfo heros = obj.heros;
        if (heros != null)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
          // Same framing for the PVPLineUpMetaInfo lineup under field 4.
          SubItemToken token = ProtoWriter.StartSubItem((object) heros, writer);
          Write(heros, writer);
          ProtoWriter.EndSubItem(token, writer);
        }

        if (obj.vip_levelSpecified)
        {
          int vipLevel = obj.vip_level;
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
          ProtoWriter.WriteInt32(vipLevel, writer);
        }

        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
      }
    }

    /// <summary>
    /// Decodes the enemy summary. Fields 3 and 4 are nested messages read by their own overloads
    /// inside a sub-item scope and merged into any existing show_hero or heros.
    /// </summary>
    private static proto.DesertIslandEnemyInfo Read(proto.DesertIslandEnemyInfo obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object instance = new proto.DesertIslandEnemyInfo();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.DesertIslandEnemyInfo) instance;
            }
            ulong num1 = reader.ReadUInt64();
            obj.guid = num1;
            obj.guidSpecified = true;
            break;
          case 2:
            if (obj == null)
            {
              object instance = new proto.DesertIslandEnemyInfo();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.DesertIslandEnemyInfo) instance;
            }
            string str = reader.ReadString();
            if (str != null)
              obj.name = str;
            obj.nameSpecified = true;
            break;
          case 3:
            if (obj == null)
            {
              object instance = new proto.DesertIslandEnemyInfo();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.DesertIslandEnemyInfo) instance;
            }
            // The current show_hero is passed in, so a repeated field 3 adds its fields to the
            // same object instead of replacing it.
            SubItemToken token1 = ProtoReader.StartSubItem(reader);
            proto.BasicUserShowHeroInfo basicUserShowHeroInfo1 = Read(obj.show_hero, reader);
            ProtoReader.EndSubItem(token1, reader);
            proto.BasicUserShowHeroInfo basicUserShowHeroInfo2 = basicUserShowHeroInfo1;
            if (basicUserShowHeroInfo2 != null)
              obj.show_hero = basicUserShowHeroInfo2;
            break;
          case 4:
            if (obj == null)
            {
              object instance = new proto.DesertIslandEnemyInfo();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.DesertIslandEnemyInfo) instance;
            }
            SubItemToken token2 = ProtoReader.StartSubItem(reader);
            proto.PVPLineUpMetaInfo pvpLineUpMetaInfo1 = Read(obj.heros, reader);
            ProtoReader.EndSubItem(token2, reader);
            proto.PVPLineUpMetaInfo pvpLineUpMetaInfo2 = pvpLineUpMetaInfo1;
            if (pvpLineUpMetaInfo2 != null)
              obj.heros = pvpLineUpMetaInfo2;
            break;
          case 5:
            if (obj == null)
            {
              object instance = new proto.DesertIslandEnemyInfo();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.DesertIslandEnemyInfo) instance;
            }
            int num2 = reader.ReadInt32();
            obj.vip_level = num2;
            obj.vip_levelSpecified = true;
            break;
          default:
            if (obj == null)
            {
              object instance = new proto.DesertIslandEnemyInfo();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.DesertIslandEnemyInfo) instance;
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // Empty input yields a new, registered DesertIslandEnemyInfo.
      if (obj == null)
      {
        object instance = new proto.DesertIslandEnemyInfo();
        ProtoReader.NoteObject(instance, reader);
        obj = (proto.DesertIslandEnemyInfo) instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes each HeroInfo in heros as its own length-delimited field-1 record, in list order, so
    /// a list of three heroes produces three field-1 records; a null list writes none.
    /// </summary>
    private static void Write(proto.DesertIslandHeroBag obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != typeof (proto.DesertIslandHeroBag))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.DesertIslandHeroBag), obj.GetType());
      }
      else
      {
        List<proto.DesertIslandHeroBag.HeroInfo> heros = obj.heros;
        if (heros != null)
        {
          foreach (proto.DesertIslandHeroBag.HeroInfo instance in heros)
          {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) instance, writer);
            Write(instance, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }

        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
      }
    }

    /// <summary>
    /// Collects HeroInfo entries from repeated field 1; any other field number goes to extension
    /// data.
    /// </summary>
    private static proto.DesertIslandHeroBag Read(proto.DesertIslandHeroBag obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        if (num == 1)
        {
          if (obj == null)
          {
            object instance = new proto.DesertIslandHeroBag();
            ProtoReader.NoteObject(instance, reader);
            obj = (proto.DesertIslandHeroBag) instance;
          }
          // Entries are appended to heros, which refers to the object's existing list when there
          // is one.
          List<proto.DesertIslandHeroBag.HeroInfo> heros = obj.heros;
          if (heros == null)
            heros = new List<proto.DesertIslandHeroBag.HeroInfo>();
          // lastFieldNumber holds 1, so TryReadFieldHeader consumes the next header only when it
          // repeats field 1; consecutive entries are read in one pass, and a different field
          // number is left for the outer loop.
          int lastFieldNumber = reader.FieldNumber;
          do
          {
            List<proto.DesertIslandHeroBag.HeroInfo> herosCollection = heros;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passing null makes each element a fresh HeroInfo rather than merging it into an
            // earlier entry.
            proto.DesertIslandHeroBag.HeroInfo heroInfo = Read((proto.DesertIslandHeroBag.HeroInfo) null, reader);
            ProtoReader.EndSubItem(token, reader);
            herosCollection.Add(heroInfo);
          }
          while (reader.TryReadFieldHeader(lastFieldNumber));
        }
        else
        {
          if (obj == null)
          {
            object instance = new proto.DesertIslandHeroBag();
            ProtoReader.NoteObject(instance, reader);
            obj = (proto.DesertIslandHeroBag) instance;
          }
          reader.AppendExtensionData((IExtensible) obj);
        }
      }
      if (obj == null)
      {
        object instance = new proto.DesertIslandHeroBag();
        ProtoReader.NoteObject(instance, reader);
        obj = (proto.DesertIslandHeroBag) instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes grid_index as an unsigned varint under field 1 and left_hp_rate as a four-byte float
    /// under field 2, each only when specified.
    /// </summary>
    private static void Write(proto.DesertIslandHeroBag.HeroInfo obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != typeof (proto.DesertIslandHeroBag.HeroInfo))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.DesertIslandHeroBag.HeroInfo), obj.GetType());
      }
      else
      {
        if (obj.grid_indexSpecified)
        {
          uint gridIndex = obj.grid_index;
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(gridIndex, writer);
        }

        if (obj.left_hp_rateSpecified)
        {
          float leftHpRate = obj.left_hp_rate;
          // The Fixed32 wire type matches the four-byte IEEE 754 value that WriteSingle writes,
          // and ReadSingle on the Read side expects the same width.
          ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
          ProtoWriter.WriteSingle(leftHpRate, writer);
        }

        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
      }
    }

    /// <summary>
    /// Decodes one hero slot; left_hp_rate is read with ReadSingle to match the Fixed32 encoding
    /// used by Write(HeroInfo).
    /// </summary>
    private static proto.DesertIslandHeroBag.HeroInfo Read(proto.DesertIslandHeroBag.HeroInfo obj, ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (obj == null)
            {
              object instance = new proto.DesertIslandHeroBag.HeroInfo();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.DesertIslandHeroBag.HeroInfo) instance;
            }
            uint num1 = reader.ReadUInt32();
            obj.grid_index = num1;
            obj.grid_indexSpecified = true;
            break;
          case 2:
            if (obj == null)
            {
              object instance = new proto.DesertIslandHeroBag.HeroInfo();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.DesertIslandHeroBag.HeroInfo) instance;
            }
            float single = reader.ReadSingle();
            obj.left_hp_rate = single;
            obj.left_hp_rateSpecified = true;
            break;
          default:
            if (obj == null)
            {
              object instance = new proto.DesertIslandHeroBag.HeroInfo();
              ProtoReader.NoteObject(instance, reader);
              obj = (proto.DesertIslandHeroBag.HeroInfo) instance;
            }
            reader.AppendExtensionData((IExtensible) obj);
            break;
        }
      }
      // Empty input yields a new HeroInfo, which the bag Read then appends as an entry.
      if (obj == null)
      {
        object instance = new proto.DesertIslandHeroBag.HeroInfo();
        ProtoReader.NoteObject(instance, reader);
        obj = (proto.DesertIslandHeroBag.HeroInfo) instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes DicContentType as field 1, with CT_SINGLE as 0 and CT_PAIR as 1; other values go to
    /// ThrowEnumException.
    /// </summary>
    private static void Write(proto.DicContentType obj, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (obj)
      {
        case proto.DicContentType.CT_SINGLE:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case proto.DicContentType.CT_PAIR:
          ProtoWriter.WriteInt32(1, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Inverse of the table above: 0 gives CT_SINGLE, 1 gives CT_PAIR, and any other integer is
    /// passed to ThrowEnumException.
    /// </summary>
    private static proto.DicContentType Read(proto.DicContentType inst, ProtoReader reader)
    {
      int value = reader.ReadInt32();
      switch (value)
      {
        case 0:
          return proto.DicContentType.CT_SINGLE;
        case 1:
          return proto.DicContentType.CT_PAIR;
        default:
          reader.ThrowEnumException(typeof (proto.DicContentType), value);
          return inst;
      }
    }

    /// <summary>
    /// Writes DicParamType as field 1, using wire values 0 through 5 in the order of the cases
    /// below, from PT_IGNORE to PT_Boolean.
    /// </summary>
    private static void Write(proto.DicParamType obj, ProtoWriter writer)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch (obj)
      {
        case proto.DicParamType.PT_IGNORE:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case proto.DicParamType.PT_U64:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case proto.DicParamType.PT_F64:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case proto.DicParamType.PT_TIME:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case proto.DicParamType.PT_String:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case proto.DicParamType.PT_Boolean:
          ProtoWriter.WriteInt32(5, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) obj);
          break;
      }
    }

    /// <summary>
    /// Decodes wire 0 to 5 into the matching DicParamType, for example 3 to PT_TIME; an integer
    /// outside that range goes to ThrowEnumException.
    /// </summary>
    private static proto.DicParamType Read(proto.DicParamType inst, ProtoReader reader)
    {
      int value = reader.ReadInt32();
      switch (value)
      {
        case 0:
          return proto.DicParamType.PT_IGNORE;
        case 1:
          return proto.DicParamType.PT_U64;
        case 2:
          return proto.DicParamType.PT_F64;
        case 3:
          return proto.DicParamType.PT_TIME;
        case 4:
          return proto.DicParamType.PT_String;
        case 5:
          return proto.DicParamType.PT_Boolean;
        default:
          reader.ThrowEnumException(typeof (proto.DicParamType), value);
          return inst;
      }
    }

    /// <summary>
    /// Writes the award's type, id and cnt as int32 varints under fields 1, 2 and 3, each only when
    /// its Specified flag is set, then the extension data. Here type is a plain int, not the
    /// ChatType enum, so no value table applies.
    /// </summary>
    private static void Write(proto.DrawAward obj, ProtoWriter writer)
    {
      if ((object) obj.GetType() != typeof (proto.DrawAward))
      {
        TypeModel.ThrowUnexpectedSubtype(typeof (proto.DrawAward), obj.GetType());
      }
      else
      {
        if (obj.typeSpecified)
        {
          int type = obj.type;
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          // Negative values pass straight through, and as int32 varints each one takes ten bytes
          // on the wire.
          ProtoWriter.WriteInt32(type, writer);
        }

        if (obj.idSpecified)
        {
          int id = obj.id;
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
          ProtoWriter.WriteInt32(id, writer);
        }

        if (obj.cntSpecified)
        {
          int cnt = obj.cnt;
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
          ProtoWriter.WriteInt32(cnt, writer);
        }

        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
      }
    }
  }
}
