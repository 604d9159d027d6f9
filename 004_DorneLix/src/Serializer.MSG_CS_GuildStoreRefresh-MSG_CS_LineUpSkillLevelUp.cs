/*
 * Encodes and decodes client-to-server protocol messages with protobuf-net, using static Write and
 * Read overloads chosen by message type inside the partial Serializer model. Each Write rejects
 * subclasses and emits only the optional fields whose Specified flag is set. It nests sub-messages
 * between StartSubItem and EndSubItem, then appends any unknown fields kept on the object. Each
 * Read pulls field headers until the reader reports zero and creates its target on the first
 * field, registering it with NoteObject. Unknown field numbers go into extension data, and an
 * empty body still yields a fresh instance, so no Read shown returns null. Nested messages and
 * list items recurse into the overload that matches their static type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
namespace DorneLix
{
  public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes a message that declares no fields of its own, so the only bytes it can produce are
    /// unknown fields captured by an earlier Read.
    /// </summary>
    private static void Write(proto.MSG_CS_GuildStoreRefresh obj, ProtoBuf.ProtoWriter writer)
    {
      // The check compares exact runtime types rather than using assignability, so a derived
      // instance throws here instead of being silently written as its base layout.
      if(obj.GetType() != typeof(global::proto.MSG_CS_GuildStoreRefresh)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildStoreRefresh), obj.GetType());
      // Re-emits fields that a previous Read did not recognise and stored on the object, so data
      // from a newer schema survives a read-then-write round trip.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// With no known fields, every header read here is stored as extension data, and the loop just
    /// drains the body until the reader signals its end.
    /// </summary>
    private static proto.MSG_CS_GuildStoreRefresh Read(proto.MSG_CS_GuildStoreRefresh obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      // ReadFieldHeader returns zero at the end of the current message or sub-item, which is the
      // only exit from this loop.
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        // The instance is created only when the first field arrives, so a caller-supplied object
        // is filled in place and a null one is replaced.
        if (obj == null) {
          obj = new proto.MSG_CS_GuildStoreRefresh();
          // NoteObject registers the new instance with the reader as soon as it exists, before any
          // of its fields are read.
          ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        // Copies the raw field just read into the object's extension store instead of skipping it,
        // so it can be written back later.
        reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
      }
      // A zero-length body never enters the loop, so the object is built here; callers can rely on
      // a non-null result even for empty input.
      if(obj==null) {
        obj = new proto.MSG_CS_GuildStoreRefresh();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    private static void Write(proto.MSG_CS_GuildWarBestMember obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_GuildWarBestMember)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildWarBestMember), obj.GetType());
      // The Specified flag, not the value, decides presence: a guild_id of zero with the flag set
      // is still written, and an unset flag writes nothing.
      if(obj.guild_idSpecified)
      {
        int val__guild_id = (int)obj.guild_id;
        // Field 1 with wire type Variant encodes as the single tag byte 0x08 ((1 << 3) | 0),
        // followed by the varint value.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__guild_id, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reading field 1 both stores the value and sets guild_idSpecified, so a value that arrived on
    /// the wire, even zero, is written out again.
    /// </summary>
    private static proto.MSG_CS_GuildWarBestMember Read(proto.MSG_CS_GuildWarBestMember obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        // Each case repeats the lazy creation because any field, known or not, may be the first
        // one in the body.
        case 1:
          if(obj == null) {
            obj = new proto.MSG_CS_GuildWarBestMember();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          var val__guild_id = (int)reader.ReadInt32();
          obj.guild_id = val__guild_id;
          obj.guild_idSpecified = true;
          break;
        // Field numbers other than 1 are kept as extension data rather than rejected, so a message
        // with extra fields still decodes.
        default:
          if(obj == null) {
            obj = new proto.MSG_CS_GuildWarBestMember();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
      if(obj==null) {
        obj = new proto.MSG_CS_GuildWarBestMember();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    private static void Write(proto.MSG_CS_HeroChangeShowHero obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_HeroChangeShowHero)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_HeroChangeShowHero), obj.GetType());
      if(obj.hero_indexSpecified)
      {
        int val__hero_index = (int)obj.hero_index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // WriteInt32 on a Variant sign-extends negatives, so hero_index 5 takes one byte while -1
        // takes ten bytes on the wire.
        ProtoBuf.ProtoWriter.WriteInt32(val__hero_index, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    private static proto.MSG_CS_HeroChangeShowHero Read(proto.MSG_CS_HeroChangeShowHero obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroChangeShowHero();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          var val__hero_index = (int)reader.ReadInt32();
          obj.hero_index = val__hero_index;
          obj.hero_indexSpecified = true;
          break;
        default:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroChangeShowHero();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
      if(obj==null) {
        obj = new proto.MSG_CS_HeroChangeShowHero();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    /// <summary>
    /// Writes two independent optional fields, index as an unsigned varint and is_gold as a boolean
    /// varint, each gated only by its own Specified flag.
    /// </summary>
    private static void Write(proto.MSG_CS_HeroForget obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_HeroForget)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_HeroForget), obj.GetType());
      if(obj.indexSpecified)
      {
        uint val__index = (uint)obj.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val__index, writer);
      }
      // A false is_gold with the flag set is still emitted as field 2 with value 0, which differs
      // from leaving the field absent.
      if(obj.is_goldSpecified)
      {
        bool val__is_gold = (bool)obj.is_gold;
        // Field 2 as Variant gives tag byte 0x10, and the boolean body is one byte, 0x01 for true
        // or 0x00 for false.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(val__is_gold, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// The switch dispatches on field number, so fields 1 and 2 may arrive in either order or
    /// repeat, and a later occurrence overwrites the earlier value.
    /// </summary>
    private static proto.MSG_CS_HeroForget Read(proto.MSG_CS_HeroForget obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroForget();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // Read as unsigned to match WriteUInt32, so a value such as 300 arrives from the two
          // varint bytes 0xAC 0x02.
          var val__index = (uint)reader.ReadUInt32();
          obj.index = val__index;
          obj.indexSpecified = true;
          break;
        case 2:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroForget();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          var val__is_gold = (bool)reader.ReadBoolean();
          obj.is_gold = val__is_gold;
          obj.is_goldSpecified = true;
          break;
        default:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroForget();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
      if(obj==null) {
        obj = new proto.MSG_CS_HeroForget();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    /// <summary>
    /// Same single optional int32 shape as the other one-field messages: field 1, written only when
    /// hero_idSpecified is set.
    /// </summary>
    private static void Write(proto.MSG_CS_HeroSoulClone obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_HeroSoulClone)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_HeroSoulClone), obj.GetType());
      if(obj.hero_idSpecified)
      {
        int val__hero_id = (int)obj.hero_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__hero_id, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    private static proto.MSG_CS_HeroSoulClone Read(proto.MSG_CS_HeroSoulClone obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroSoulClone();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          var val__hero_id = (int)reader.ReadInt32();
          obj.hero_id = val__hero_id;
          obj.hero_idSpecified = true;
          break;
        default:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroSoulClone();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
      if(obj==null) {
        obj = new proto.MSG_CS_HeroSoulClone();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    private static void Write(proto.MSG_CS_HeroSoulSold obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_HeroSoulSold)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_HeroSoulSold), obj.GetType());
      // A null infos collection writes nothing, and an empty one also writes nothing, so the two
      // cannot be told apart after a round trip.
      var tmp__infos = obj.infos;
      if(tmp__infos!=null)
      {
        var tmp__infos4 = tmp__infos;
        // Items keep their collection order on the wire because each one is emitted in enumeration
        // order.
        foreach (var val__infos4 in tmp__infos4)
        {
          // Every list item gets its own field-1 header with the length-delimited wire type,
          // because sub-messages are repeated rather than packed.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
          // StartSubItem reserves the length prefix for the item, and EndSubItem fills it in once
          // the nested Write has produced the item's bytes.
          var token__infos4 = ProtoBuf.ProtoWriter.StartSubItem(val__infos4, writer);
          Write((proto.HeroSoulSoldInfo)val__infos4, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token__infos4, writer);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads repeated field 1 as a run of HeroSoulSoldInfo sub-messages, and passes any other field
    /// to extension data as usual.
    /// </summary>
    private static proto.MSG_CS_HeroSoulSold Read(proto.MSG_CS_HeroSoulSold obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroSoulSold();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // Starts from the object's current collection, or a new List when it has none, before
          // the items in this run are read.
          var tmp__infos = obj.infos;
          if(tmp__infos==null)
          {
            tmp__infos = new System.Collections.Generic.List<proto.HeroSoulSoldInfo>();
          }
          // Records the field number just read (1 here) so the do-while keeps consuming only
          // entries with that same number.
          int len__infos = reader.FieldNumber;
          do {
            var __t = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes the nested Read build a fresh item for each entry instead of
            // reusing one.
            var x = Read((proto.HeroSoulSoldInfo)null, reader);
            ProtoBuf.ProtoReader.EndSubItem(__t, reader);
            tmp__infos.Add(x);
          } while (reader.TryReadFieldHeader(len__infos));
          break;
        default:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroSoulSold();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
      if(obj==null) {
        obj = new proto.MSG_CS_HeroSoulSold();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    /// <summary>
    /// Carries a single optional unsigned id in field 1; unsigned encoding keeps large values at
    /// five varint bytes or fewer, with no ten-byte negatives.
    /// </summary>
    private static void Write(proto.MSG_CS_HeroSummon obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_HeroSummon)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_HeroSummon), obj.GetType());
      if(obj.idSpecified)
      {
        uint val__id = (uint)obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val__id, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    private static proto.MSG_CS_HeroSummon Read(proto.MSG_CS_HeroSummon obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroSummon();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          var val__id = (uint)reader.ReadUInt32();
          obj.id = val__id;
          obj.idSpecified = true;
          break;
        default:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroSummon();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
      if(obj==null) {
        obj = new proto.MSG_CS_HeroSummon();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    /// <summary>
    /// Same single optional int32 layout as the other hero-index messages, with hero_index as field
    /// 1.
    /// </summary>
    private static void Write(proto.MSG_CS_HeroTalentLevelUp obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_HeroTalentLevelUp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_HeroTalentLevelUp), obj.GetType());
      if(obj.hero_indexSpecified)
      {
        int val__hero_index = (int)obj.hero_index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__hero_index, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    private static proto.MSG_CS_HeroTalentLevelUp Read(proto.MSG_CS_HeroTalentLevelUp obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroTalentLevelUp();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          var val__hero_index = (int)reader.ReadInt32();
          obj.hero_index = val__hero_index;
          obj.hero_indexSpecified = true;
          break;
        default:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroTalentLevelUp();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
      if(obj==null) {
        obj = new proto.MSG_CS_HeroTalentLevelUp();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    /// <summary>
    /// Single optional unsigned index in field 1, encoded the same way as the index field of the
    /// hero-forget message.
    /// </summary>
    private static void Write(proto.MSG_CS_HeroWake obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_HeroWake)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_HeroWake), obj.GetType());
      if(obj.indexSpecified)
      {
        uint val__index = (uint)obj.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val__index, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    private static proto.MSG_CS_HeroWake Read(proto.MSG_CS_HeroWake obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroWake();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          var val__index = (uint)reader.ReadUInt32();
          obj.index = val__index;
          obj.indexSpecified = true;
          break;
        default:
          if(obj == null) {
            obj = new proto.MSG_CS_HeroWake();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
      if(obj==null) {
        obj = new proto.MSG_CS_HeroWake();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    /// <summary>
    /// Single optional unsigned part_id in field 1; the Read below sets part_idSpecified whenever
    /// the field is present, even with value zero.
    /// </summary>
    private static void Write(proto.MSG_CS_InitRoleState obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_InitRoleState)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_InitRoleState), obj.GetType());
      if(obj.part_idSpecified)
      {
        uint val__part_id = (uint)obj.part_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val__part_id, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    private static proto.MSG_CS_InitRoleState Read(proto.MSG_CS_InitRoleState obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1:
          if(obj == null) {
            obj = new proto.MSG_CS_InitRoleState();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          var val__part_id = (uint)reader.ReadUInt32();
          obj.part_id = val__part_id;
          obj.part_idSpecified = true;
          break;
        default:
          if(obj == null) {
            obj = new proto.MSG_CS_InitRoleState();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
      if(obj==null) {
        obj = new proto.MSG_CS_InitRoleState();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    /// <summary>
    /// Writes an optional int32 frame number as field 1 and an optional nested InputData message as
    /// field 2.
    /// </summary>
    private static void Write(proto.MSG_CS_InputData obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_InputData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_InputData), obj.GetType());
      if(obj.input_frameSpecified)
      {
        int val__input_frame = (int)obj.input_frame;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__input_frame, writer);
      }
      // The sub-message is written whenever the reference is non-null; unlike the scalar fields,
      // it has no Specified flag.
      var tmp__input_data = obj.input_data;
      if(tmp__input_data != null)
      {
        var tmp__input_data2 = tmp__input_data;
        // Field 2 with the length-delimited wire type gives tag byte 0x12 ((2 << 3) | 2), followed
        // by the sub-message length and bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        var token__input_data2 = ProtoBuf.ProtoWriter.StartSubItem(tmp__input_data2, writer);
        Write((proto.InputData)tmp__input_data2, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token__input_data2, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Fields may arrive in any order. A repeated field 2 is read again with the current input_data
    /// passed in, so later data is read into that same object.
    /// </summary>
    private static proto.MSG_CS_InputData Read(proto.MSG_CS_InputData obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1:
          if(obj == null) {
            obj = new proto.MSG_CS_InputData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          var val__input_frame = (int)reader.ReadInt32();
          obj.input_frame = val__input_frame;
          obj.input_frameSpecified = true;
          break;
        case 2:
          if(obj == null) {
            obj = new proto.MSG_CS_InputData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // The existing input_data reference is handed to the nested Read so that instance is
          // filled in rather than discarded.
          var tmp__input_data = obj.input_data;
          
          // StartSubItem limits the reader to the sub-message's length, so the nested loop stops
          // at that boundary and not at the end of the outer message.
          var __t = ProtoBuf.ProtoReader.StartSubItem(reader);
          tmp__input_data = Read(tmp__input_data, reader);
          ProtoBuf.ProtoReader.EndSubItem(__t, reader);
          proto.InputData val__input_data2 = (proto.InputData)tmp__input_data;
          // The result is assigned only when non-null, so a nested Read that returned nothing
          // leaves the previous input_data unchanged.
          if(val__input_data2!=null)
          {
            obj.input_data = val__input_data2;
          }
          break;
        default:
          if(obj == null) {
            obj = new proto.MSG_CS_InputData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
      if(obj==null) {
        obj = new proto.MSG_CS_InputData();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    /// <summary>
    /// Single optional signed id in field 1, written with WriteInt32, so negative ids cost ten
    /// bytes on the wire.
    /// </summary>
    private static void Write(proto.MSG_CS_IslandStoreBuy obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_IslandStoreBuy)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_IslandStoreBuy), obj.GetType());
      if(obj.idSpecified)
      {
        int val__id = (int)obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__id, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    private static proto.MSG_CS_IslandStoreBuy Read(proto.MSG_CS_IslandStoreBuy obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1:
          if(obj == null) {
            obj = new proto.MSG_CS_IslandStoreBuy();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          var val__id = (int)reader.ReadInt32();
          obj.id = val__id;
          obj.idSpecified = true;
          break;
        default:
          if(obj == null) {
            obj = new proto.MSG_CS_IslandStoreBuy();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
      if(obj==null) {
        obj = new proto.MSG_CS_IslandStoreBuy();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    /// <summary>
    /// Another message with no declared fields: both directions only move extension data, and an
    /// empty body decodes to a new instance.
    /// </summary>
    private static void Write(proto.MSG_CS_IslandStoreRefresh obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_IslandStoreRefresh)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_IslandStoreRefresh), obj.GetType());
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    private static proto.MSG_CS_IslandStoreRefresh Read(proto.MSG_CS_IslandStoreRefresh obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        if (obj == null) {
          obj = new proto.MSG_CS_IslandStoreRefresh();
          ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
      }
      if(obj==null) {
        obj = new proto.MSG_CS_IslandStoreRefresh();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    /// <summary>
    /// Fieldless message handled like the refresh messages above; its encoded form is empty unless
    /// unknown fields were captured on read.
    /// </summary>
    private static void Write(proto.MSG_CS_KinglyOrderOpen obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_KinglyOrderOpen)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_KinglyOrderOpen), obj.GetType());
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    private static proto.MSG_CS_KinglyOrderOpen Read(proto.MSG_CS_KinglyOrderOpen obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        if (obj == null) {
          obj = new proto.MSG_CS_KinglyOrderOpen();
          ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
      }
      if(obj==null) {
        obj = new proto.MSG_CS_KinglyOrderOpen();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    /// <summary>
    /// Writes an optional nested LineUpInfo as field 1 and an optional string cb_msg as field 2.
    /// </summary>
    private static void Write(proto.MSG_CS_LineUp_Set obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_LineUp_Set)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_LineUp_Set), obj.GetType());
      var tmp__lineup_info = obj.lineup_info;
      if(tmp__lineup_info != null)
      {
        var tmp__lineup_info2 = tmp__lineup_info;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        var token__lineup_info2 = ProtoBuf.ProtoWriter.StartSubItem(tmp__lineup_info2, writer);
        Write((proto.LineUpInfo)tmp__lineup_info2, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token__lineup_info2, writer);
      }
      // cb_msg is emitted only when its flag is set and the string is non-null; a set flag with a
      // null string produces no field 2 at all.
      if(obj.cb_msgSpecified)
      {
        string tmp__cb_msg = (string)obj.cb_msg;
        if(tmp__cb_msg != null)
        {
          // Strings use the length-delimited wire type, so the tag is 0x12 and the body is the
          // length followed by the string's bytes.
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(tmp__cb_msg, writer);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Mirrors the writer: field 1 recurses into the LineUpInfo reader, field 2 reads a string, and
    /// anything else becomes extension data.
    /// </summary>
    private static proto.MSG_CS_LineUp_Set Read(proto.MSG_CS_LineUp_Set obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1:
          if(obj == null) {
            obj = new proto.MSG_CS_LineUp_Set();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // Passing the current lineup_info lets a repeated field 1 read into the existing
          // instance instead of replacing it.
          var tmp__lineup_info = obj.lineup_info;
          
          var __t = ProtoBuf.ProtoReader.StartSubItem(reader);
          tmp__lineup_info = Read(tmp__lineup_info, reader);
          ProtoBuf.ProtoReader.EndSubItem(__t, reader);
          proto.LineUpInfo val__lineup_info2 = (proto.LineUpInfo)tmp__lineup_info;
          if(val__lineup_info2!=null)
          {
            obj.lineup_info = val__lineup_info2;
          }
          break;
        case 2:
          if(obj == null) {
            obj = new proto.MSG_CS_LineUp_Set();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // A null string from the reader leaves the previous cb_msg in place rather than clearing
          // it.
          var val__cb_msg = (string)reader.ReadString();
          if(val__cb_msg != null)
          {
            obj.cb_msg = val__cb_msg;
          }
          // The flag is set whenever field 2 appears, independent of whether the string was
          // assigned.
          obj.cb_msgSpecified = true;
          break;
        default:
          if(obj == null) {
            obj = new proto.MSG_CS_LineUp_Set();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          break;
      }
      if(obj==null) {
        obj = new proto.MSG_CS_LineUp_Set();
        ProtoBuf.ProtoReader.NoteObject(obj, reader);
      }
      return obj;
    }
    /// <summary>
    /// Writes two optional signed ints, skill_type as field 1 (tag 0x08) and skill_index as field 2
    /// (tag 0x10), each gated by its own Specified flag.
    /// </summary>
    private static void Write(proto.MSG_CS_LineUpSkillLevelUp obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::proto.MSG_CS_LineUpSkillLevelUp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_LineUpSkillLevelUp), obj.GetType());
      if(obj.skill_typeSpecified)
      {
        int val__skill_type = (int)obj.skill_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__skill_type, writer);
      }
      // skill_index is checked separately from skill_type, so either field can be sent alone and a
      // reader sees only the fields that were set.
      if(obj.skill_indexSpecified)
      {
        int val__skill_index = (int)obj.skill_index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val__skill_index, writer);
      }
      // Unknown fields always follow the known ones, so a reader of this schema sees fields 1 and
      // 2 before any extension data.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
  }
}
