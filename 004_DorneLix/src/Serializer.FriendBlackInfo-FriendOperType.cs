/*
 * Converts friend-related messages and their enum types to and from the protocol buffer wire
 * format by reading and writing fields one at a time. Each Read method loops over field headers,
 * creates its object on the first field it sees, records each present scalar with a matching
 * Specified flag, and keeps unknown fields as extension data. Each Write method emits only fields
 * whose Specified flag is set or whose reference is non-null, then re-emits the kept extension
 * data. Enum values are checked against a fixed range or case list in both directions, so an
 * unknown number throws instead of passing through.
 */
using System.Collections.Generic;

namespace DorneLix
{
  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
  {

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, at the end of the message or the enclosing
    /// sub-item. When obj is null, the first field creates the instance and registers it with
    /// NoteObject; an input with no fields still yields an empty instance through the check after
    /// the loop. Here field 4 is create_time, while in FriendInfo field 4 is a nested red packet,
    /// so field numbers are not shared between these message types.
    /// </summary>
    private static global::proto.FriendBlackInfo Read(global::proto.FriendBlackInfo obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendBlackInfo(), reader);
            // Setting the Specified flag separates a field that was sent with value 0 from one
            // that was absent, and the matching Write emits only flagged fields.
            obj.grid_id = reader.ReadUInt32();
            obj.grid_idSpecified = true;
            continue;
          case 2:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendBlackInfo(), reader);
            obj.guid = reader.ReadUInt64();
            obj.guidSpecified = true;
            continue;
          case 3:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendBlackInfo(), reader);
            obj.online = reader.ReadBoolean();
            obj.onlineSpecified = true;
            continue;
          case 4:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendBlackInfo(), reader);
            obj.create_time = reader.ReadUInt32();
            obj.create_timeSpecified = true;
            continue;
          default:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendBlackInfo(), reader);
            // Unrecognised field numbers are stored on the object rather than skipped, so writing
            // the object again keeps them.
            reader.AppendExtensionData(obj);
            continue;
        }
      if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendBlackInfo(), reader);
      return obj;
    }

    private static void Write(global::proto.FriendInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
      // Only the exact FriendInfo type is accepted, and a derived instance throws. This is because
      // the field layout written below belongs to FriendInfo alone.
      if (obj.GetType() != typeof (global::proto.FriendInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.FriendInfo), obj.GetType());
      if (obj.grid_idSpecified)
      {
        uint grid_id = obj.grid_id;
        // A field header is the field number shifted left by three bits, ORed with the wire type.
        // For grid_id = 5 with Variant (0), the output is the byte 8 followed by the byte 5.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(grid_id, writer);
      }
      if (obj.guidSpecified)
      {
        ulong guid = obj.guid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt64(guid, writer);
      }
      if (obj.onlineSpecified)
      {
        bool online = obj.online;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(online, writer);
      }
      // The nested message has no Specified flag, so a null reference is what leaves field 4 out.
      global::proto.RedPacketInfo redPacketInfo = obj.first_red_packet;
      if (redPacketInfo != null)
      {
        // A nested message is written with wire type String (length-delimited). StartSubItem and
        // EndSubItem bracket the inner Write so its length can be recorded, and every StartSubItem
        // must be matched by its EndSubItem.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(redPacketInfo, writer);
        Serializer.Write(redPacketInfo, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      if (obj.create_timeSpecified)
      {
        uint create_time = obj.create_time;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(create_time, writer);
      }
      if (obj.new_flagSpecified)
      {
        bool new_flag = obj.new_flag;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(new_flag, writer);
      }
      // Extension data goes out last, after all known fields, so any unknown fields kept by Read
      // are written after field 6.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Works the same way as the FriendBlackInfo reader, but uses this message's field numbers: 5
    /// is create_time and 6 is new_flag. Field 4 holds a nested message instead of a scalar.
    /// </summary>
    private static global::proto.FriendInfo Read(global::proto.FriendInfo obj, global::ProtoBuf.ProtoReader reader)
    {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendInfo(), reader);
            obj.grid_id = reader.ReadUInt32();
            obj.grid_idSpecified = true;
            continue;
          case 2:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendInfo(), reader);
            obj.guid = reader.ReadUInt64();
            obj.guidSpecified = true;
            continue;
          case 3:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendInfo(), reader);
            obj.online = reader.ReadBoolean();
            obj.onlineSpecified = true;
            continue;
          case 4:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendInfo(), reader);
            // The existing first_red_packet is passed into the nested Read, so a repeated field 4
            // merges into the same instance rather than replacing it. A null result leaves the
            // current value unchanged.
            global::proto.RedPacketInfo redPacketInfo1 = obj.first_red_packet;
            // StartSubItem limits the reader to the nested message's length. This makes the inner
            // loop's ReadFieldHeader return 0 at that boundary instead of reading on into the
            // outer fields.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            global::proto.RedPacketInfo redPacketInfo2 = Serializer.Read(redPacketInfo1, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
            global::proto.RedPacketInfo redPacketInfo3 = redPacketInfo2;
            if (redPacketInfo3 != null)
              obj.first_red_packet = redPacketInfo3;
            continue;
          case 5:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendInfo(), reader);
            obj.create_time = reader.ReadUInt32();
            obj.create_timeSpecified = true;
            continue;
          case 6:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendInfo(), reader);
            obj.new_flag = reader.ReadBoolean();
            obj.new_flagSpecified = true;
            continue;
          default:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendInfo(), reader);
            reader.AppendExtensionData(obj);
            continue;
        }
      if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendInfo(), reader);
      return obj;
    }

    /// <summary>
    /// Writes the enum as a lone value under field 1, with an explicit case for each member. Any
    /// other underlying value throws through ThrowEnumException.
    /// </summary>
    private static void Write(global::proto.FriendInfoType obj, global::ProtoBuf.ProtoWriter writer)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (obj)
      {
        case global::proto.FriendInfoType.invalid:
          // A negative value is written as Int32, which on the wire is a sign-extended varint. So
          // -1 takes ten bytes rather than one.
          global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
          break;
        case global::proto.FriendInfoType.all:
          global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
          break;
        case global::proto.FriendInfoType.online:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        case global::proto.FriendInfoType.hot:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
          break;
        case global::proto.FriendInfoType.red_packet:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
          break;
        case global::proto.FriendInfoType.invite:
          global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
          break;
      }
    }

    /// <summary>
    /// Reverses the mapping above. For example, 3 returns red_packet, while 5 or -2 reaches
    /// ThrowEnumException. The value parameter is not used.
    /// </summary>
    private static global::proto.FriendInfoType Read(global::proto.FriendInfoType value, global::ProtoBuf.ProtoReader reader)
    {
      int num = reader.ReadInt32();
      switch (num)
      {
        case -1:
          return global::proto.FriendInfoType.invalid;
        case 0:
          return global::proto.FriendInfoType.all;
        case 1:
          return global::proto.FriendInfoType.online;
        case 2:
          return global::proto.FriendInfoType.hot;
        case 3:
          return global::proto.FriendInfoType.red_packet;
        case 4:
          return global::proto.FriendInfoType.invite;
        default:
          reader.ThrowEnumException(typeof (global::proto.FriendInfoType), num);
          // This return exists only to satisfy the compiler's need for a value on every path after
          // the throw helper.
          return default (global::proto.FriendInfoType);
      }
    }

    /// <summary>
    /// Same pattern as FriendInfo, with its own numbering: create_time is 3, type is 4, params_list
    /// is 5, praised is 6 and new_flag is 7.
    /// </summary>
    private static void Write(global::proto.FriendNewsInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof (global::proto.FriendNewsInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::proto.FriendNewsInfo), obj.GetType());
      if (obj.grid_idSpecified)
      {
        uint grid_id = obj.grid_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(grid_id, writer);
      }
      if (obj.guidSpecified)
      {
        ulong guid = obj.guid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt64(guid, writer);
      }
      if (obj.create_timeSpecified)
      {
        uint create_time = obj.create_time;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(create_time, writer);
      }
      if (obj.typeSpecified)
      {
        global::proto.FriendNewsType type = obj.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        int typeValue = (int) type;
        // The accepted range runs from -1 to 22 inclusive. For example, 22 is written and 23
        // throws, so adding an enum member outside this range also requires changing this bound
        // and the one in Read.
        if (typeValue >= -1 && typeValue <= 22)
          global::ProtoBuf.ProtoWriter.WriteInt32(typeValue, writer);
        else
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
      }
      // The list is written unpacked: each element gets its own field 5 header. For [3, 7] that
      // gives header 40, value 3, header 40, value 7. A null list and an empty list both write
      // nothing.
      List<int> paramsList = obj.params_list;
      if (paramsList != null)
      {
        List<int> intList = paramsList;
        for (int index = 0; index < intList.Count; ++index)
        {
          int num = intList[index];
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
      }
      if (obj.praisedSpecified)
      {
        bool praised = obj.praised;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(praised, writer);
      }
      if (obj.new_flagSpecified)
      {
        bool new_flag = obj.new_flag;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(new_flag, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::proto.FriendNewsInfo Read(global::proto.FriendNewsInfo obj, global::ProtoBuf.ProtoReader reader)
    {
      // This local is declared outside the loop so every field 4 occurrence uses the same
      // variable; it holds the range-checked enum before it is stored on obj.
      global::proto.FriendNewsType friendNewsType = default (global::proto.FriendNewsType);
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
        switch (num)
        {
          case 1:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendNewsInfo(), reader);
            obj.grid_id = reader.ReadUInt32();
            obj.grid_idSpecified = true;
            continue;
          case 2:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendNewsInfo(), reader);
            obj.guid = reader.ReadUInt64();
            obj.guidSpecified = true;
            continue;
          case 3:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendNewsInfo(), reader);
            obj.create_time = reader.ReadUInt32();
            obj.create_timeSpecified = true;
            continue;
          case 4:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendNewsInfo(), reader);
            int typeValue = reader.ReadInt32();
            // This uses the same -1 to 22 range as Write, so a value accepted on reading can be
            // written back.
            if (typeValue >= -1 && typeValue <= 22)
              friendNewsType = (global::proto.FriendNewsType) typeValue;
            else
              reader.ThrowEnumException(typeof (global::proto.FriendNewsType), typeValue);
            obj.type = friendNewsType;
            obj.typeSpecified = true;
            continue;
          case 5:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendNewsInfo(), reader);
            // Uses the object's existing list when there is one, so values from several field 5
            // runs are added together rather than replacing one another.
            List<int> paramsList = obj.params_list ?? new List<int>();
            // Both list encodings are accepted. Wire type String means a packed block, read value
            // by value until the sub-item's length runs out. Otherwise each value has its own
            // header, as Write produces.
            if (reader.WireType == global::ProtoBuf.WireType.String)
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                paramsList.Add(reader.ReadInt32());
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              continue;
            }
            // In the unpacked form, TryReadFieldHeader consumes the next header only if it has
            // this same field number. A run of consecutive field 5 entries is therefore read in
            // one pass, and the loop stops at the first different field, which the outer loop then
            // handles.
            int fieldNumber = reader.FieldNumber;
            do
            {
              paramsList.Add(reader.ReadInt32());
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          case 6:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendNewsInfo(), reader);
            obj.praised = reader.ReadBoolean();
            obj.praisedSpecified = true;
            continue;
          case 7:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendNewsInfo(), reader);
            obj.new_flag = reader.ReadBoolean();
            obj.new_flagSpecified = true;
            continue;
          default:
            if (obj == null)
              global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendNewsInfo(), reader);
            // As in the other readers, unknown fields are kept as extension data so they are
            // written again by Write.
            reader.AppendExtensionData(obj);
            continue;
        }
      if (obj == null)
        global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.FriendNewsInfo(), reader);
      return obj;
    }

    /// <summary>
    /// Standalone form of the enum, written under field 1 with the same -1 to 22 check used inside
    /// FriendNewsInfo.
    /// </summary>
    private static void Write(global::proto.FriendNewsType obj, global::ProtoBuf.ProtoWriter writer)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      int typeValue = (int) obj;
      if (typeValue >= -1 && typeValue <= 22)
        global::ProtoBuf.ProtoWriter.WriteInt32(typeValue, writer);
      else
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
    }

    /// <summary>
    /// Unlike FriendInfoType, any number in the range is cast straight to the enum without a
    /// per-member case. A value such as 10 is accepted even if no member is declared for it.
    /// </summary>
    private static global::proto.FriendNewsType Read(global::proto.FriendNewsType value, global::ProtoBuf.ProtoReader reader)
    {
      int num = reader.ReadInt32();
      if (num >= -1 && num <= 22)
        return (global::proto.FriendNewsType) num;
      reader.ThrowEnumException(typeof (global::proto.FriendNewsType), num);
      return default (global::proto.FriendNewsType);
    }

    /// <summary>
    /// Writes the enum under field 1 and accepts only underlying values from -1 to 5, so 6 throws
    /// through ThrowEnumException.
    /// </summary>
    private static void Write(global::proto.FriendOperType obj, global::ProtoBuf.ProtoWriter writer)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      int operValue = (int) obj;
      if (operValue >= -1 && operValue <= 5)
        global::ProtoBuf.ProtoWriter.WriteInt32(operValue, writer);
      else
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
    }
  }
}
