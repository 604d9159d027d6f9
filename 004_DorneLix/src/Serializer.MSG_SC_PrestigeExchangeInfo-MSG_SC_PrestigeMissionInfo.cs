/*
 * Converts a group of prestige-related server messages to and from the protobuf wire format
 * through protobuf-net. It does this with static Read and Write overloads on a partial TypeModel,
 * and the compiler picks the overload from the static type of the message argument. Each Write
 * checks the exact runtime type, emits each scalar whose Specified flag is set in ascending
 * field-number order, writes list elements as length-delimited sub-messages through the matching
 * nested Write, and ends with any retained extension data. Each Read loops over field headers
 * until none remain, creates the message lazily, records a Specified flag for each scalar it sees,
 * and routes unknown field numbers into extension data so a later Write can emit them again.
 */
namespace DorneLix
{
  public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Merges the fields in the reader into message, or into a new instance when message is null.
    /// Field 1 is a repeated nested grid, field 2 is a byte blob, and any other number is kept as
    /// extension data.
    /// </summary>
    private static proto.MSG_SC_PrestigeExchangeInfo Read(proto.MSG_SC_PrestigeExchangeInfo message, ProtoBuf.ProtoReader reader)
    {
      int field;
      // ReadFieldHeader returns 0 when the current message or sub-item has no more fields, which
      // ends the loop. A positive result is the number of the field just read.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            {
              // The instance is created only when the first field arrives, so a message passed in
              // by the caller is filled in place and not replaced.
              if (message == null)
              {
                proto.MSG_SC_PrestigeExchangeInfo created = new proto.MSG_SC_PrestigeExchangeInfo();
                // NoteObject registers the new instance with the reader before any of its fields
                // are set.
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              System.Collections.Generic.List<proto.PrestigeExchangeGrid> items = message.exchange_grid_list;
              if (items == null)
                items = new System.Collections.Generic.List<proto.PrestigeExchangeGrid>();
              // The field number is saved so the do-while below can keep consuming consecutive
              // entries of the same repeated field without going back through the outer switch.
              // Entries separated by other fields re-enter this case later.
              int fieldNumber = reader.FieldNumber;
              System.Collections.Generic.List<proto.PrestigeExchangeGrid> list;
              ProtoBuf.SubItemToken token;
              proto.PrestigeExchangeGrid item;
              do
              {
                list = items;
                // StartSubItem reads the length prefix and limits the reader to that one element,
                // so the nested Read sees end-of-fields at the element boundary. EndSubItem must
                // follow it to restore the outer limit.
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Passing a typed null selects the PrestigeExchangeGrid overload and makes it
                // build a fresh element for each entry.
                item = DorneLix.Serializer.Read((proto.PrestigeExchangeGrid)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                list.Add(item);
              }
              while (reader.TryReadFieldHeader(fieldNumber));
              continue;
            }
          case 2:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeExchangeInfo created = new proto.MSG_SC_PrestigeExchangeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              // AppendBytes receives the current array, so a second occurrence of field 2 extends
              // the earlier bytes instead of replacing them. For example, 3 bytes followed by 2
              // bytes give a 5-byte flag.
              byte[] bytes = ProtoBuf.ProtoReader.AppendBytes(message.exchange_get_flag, reader);
              if (bytes != null)
                message.exchange_get_flag = bytes;
              // The flag is set even when the received array is empty, so presence is recorded
              // apart from content.
              message.exchange_get_flagSpecified = true;
              continue;
            }
          default:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeExchangeInfo created = new proto.MSG_SC_PrestigeExchangeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              // Unknown field numbers are stored on the IExtensible message instead of being
              // skipped, so AppendExtensionData on the writer side can emit them again.
              reader.AppendExtensionData((ProtoBuf.IExtensible)message);
              continue;
            }
        }
      }
      // An empty payload never enters the loop. This block guarantees a non-null result: reading
      // zero bytes with a null message still returns a new instance with every field unspecified.
      if (message == null)
      {
        proto.MSG_SC_PrestigeExchangeInfo created = new proto.MSG_SC_PrestigeExchangeInfo();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        message = created;
      }
      return message;
    }

    /// <summary>
    /// Writes only id, as field 1, and only when idSpecified is true. An unset id adds no bytes
    /// beyond any extension data.
    /// </summary>
    private static void Write(proto.MSG_SC_PrestigeForceWarOpen message, ProtoBuf.ProtoWriter writer)
    {
      // The exact-type comparison rejects subclasses, because this writer emits only the fields
      // listed here.
      if ((object)message.GetType() != typeof(proto.MSG_SC_PrestigeForceWarOpen))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PrestigeForceWarOpen), message.GetType());
      if (message.idSpecified)
      {
        int value = message.id;
        // Field 1 with wire type Variant encodes as the single header byte 0x08, which is 1
        // shifted left by 3, OR 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // WriteInt32 sign-extends a negative id to 64 bits, so -1 takes ten varint bytes while 1
        // takes one.
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
      }
      // Extension data is appended after all known fields, so retained unknown fields come last in
      // the output.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Reads field 1 as a varint int32 into id. If field 1 appears more than once, each later value
    /// overwrites the earlier one, so the last one wins.
    /// </summary>
    private static proto.MSG_SC_PrestigeForceWarOpen Read(proto.MSG_SC_PrestigeForceWarOpen message, ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeForceWarOpen created = new proto.MSG_SC_PrestigeForceWarOpen();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              int value = reader.ReadInt32();
              message.id = value;
              // Setting idSpecified records that the field was present. This lets the paired Write
              // send id back even when it is 0.
              message.idSpecified = true;
              continue;
            }
          default:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeForceWarOpen created = new proto.MSG_SC_PrestigeForceWarOpen();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              reader.AppendExtensionData((ProtoBuf.IExtensible)message);
              continue;
            }
        }
      }
      // A payload with no fields still yields a non-null instance, with idSpecified left false.
      if (message == null)
      {
        proto.MSG_SC_PrestigeForceWarOpen created = new proto.MSG_SC_PrestigeForceWarOpen();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        message = created;
      }
      return message;
    }

    /// <summary>
    /// Writes ret as field 1, after range-checking it against the ErrorCode values this serializer
    /// accepts.
    /// </summary>
    private static void Write(proto.MSG_SC_PrestigeForceWarStart message, ProtoBuf.ProtoWriter writer)
    {
      if ((object)message.GetType() != typeof(proto.MSG_SC_PrestigeForceWarStart))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PrestigeForceWarStart), message.GetType());
      if (message.retSpecified)
      {
        proto.ErrorCode value = message.ret;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The enum is sent as its underlying integer. Only -1 through 10 inclusive pass the check;
        // (ErrorCode)11 or (ErrorCode)-2 reaches ThrowEnumException after the field header has
        // already been written.
        int code = (int)value;
        if (code >= -1 && code <= 10)
          ProtoBuf.ProtoWriter.WriteInt32(code, writer);
        else
          ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Reads ret from field 1 using the same bounds the writer applies. Any other field number
    /// becomes extension data.
    /// </summary>
    private static proto.MSG_SC_PrestigeForceWarStart Read(proto.MSG_SC_PrestigeForceWarStart message, ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeForceWarStart created = new proto.MSG_SC_PrestigeForceWarStart();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              int code = reader.ReadInt32();
              proto.ErrorCode value;
              // The bounds match the writer. A received 5 becomes (ErrorCode)5, while 42 or -3
              // goes to ThrowEnumException and is not stored.
              if (code >= -1 && code <= 10)
              {
                value = (proto.ErrorCode)code;
              }
              else
              {
                reader.ThrowEnumException(typeof(proto.ErrorCode), code);
                // The compiler cannot see that the call above ends the read, so value gets a
                // default here to stay definitely assigned.
                value = default(proto.ErrorCode);
              }
              message.ret = value;
              message.retSpecified = true;
              continue;
            }
          default:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeForceWarStart created = new proto.MSG_SC_PrestigeForceWarStart();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              reader.AppendExtensionData((ProtoBuf.IExtensible)message);
              continue;
            }
        }
      }
      if (message == null)
      {
        proto.MSG_SC_PrestigeForceWarStart created = new proto.MSG_SC_PrestigeForceWarStart();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        message = created;
      }
      return message;
    }

    /// <summary>
    /// Writes force as field 1 and level as field 2. Each is gated by its own Specified flag, so
    /// either, both or neither may appear.
    /// </summary>
    private static void Write(proto.MSG_SC_PrestigeGiftGet message, ProtoBuf.ProtoWriter writer)
    {
      if ((object)message.GetType() != typeof(proto.MSG_SC_PrestigeGiftGet))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PrestigeGiftGet), message.GetType());
      if (message.forceSpecified)
      {
        int value = message.force;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
      }
      if (message.levelSpecified)
      {
        int value = message.level;
        // Field 2 as a varint has header byte 0x10. For example, level 3 with levelSpecified set
        // encodes as 0x10 0x03.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Fields 1 and 2 may arrive in either order. Each case fills its own value and flag without
    /// touching the other.
    /// </summary>
    private static proto.MSG_SC_PrestigeGiftGet Read(proto.MSG_SC_PrestigeGiftGet message, ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeGiftGet created = new proto.MSG_SC_PrestigeGiftGet();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              int value = reader.ReadInt32();
              message.force = value;
              message.forceSpecified = true;
              continue;
            }
          case 2:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeGiftGet created = new proto.MSG_SC_PrestigeGiftGet();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              int value = reader.ReadInt32();
              message.level = value;
              message.levelSpecified = true;
              continue;
            }
          default:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeGiftGet created = new proto.MSG_SC_PrestigeGiftGet();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              reader.AppendExtensionData((ProtoBuf.IExtensible)message);
              continue;
            }
        }
      }
      if (message == null)
      {
        proto.MSG_SC_PrestigeGiftGet created = new proto.MSG_SC_PrestigeGiftGet();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        message = created;
      }
      return message;
    }

    /// <summary>
    /// Emits scalar fields 1 to 3, then the two repeated sub-message lists as fields 4 and 5, then
    /// fields 7 through 14, in that fixed order. No field 6 is written.
    /// </summary>
    private static void Write(proto.MSG_SC_PrestigeInfo message, ProtoBuf.ProtoWriter writer)
    {
      if ((object)message.GetType() != typeof(proto.MSG_SC_PrestigeInfo))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PrestigeInfo), message.GetType());
      if (message.versionSpecified)
      {
        // version is a uint, so WriteUInt32 needs at most five varint bytes; for example,
        // 4294967295 takes five.
        uint value = message.version;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
      }
      if (message.world_prestigeSpecified)
      {
        int value = message.world_prestige;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
      }
      if (message.prestigeSpecified)
      {
        int value = message.prestige;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
      }
      // A null list and an empty list both write nothing, so the reader cannot tell them apart.
      System.Collections.Generic.List<proto.PrestigeForceInfo> forces = message.force_list;
      if (forces != null)
      {
        foreach (proto.PrestigeForceInfo item in forces)
        {
          // Each element gets its own field-4 header with wire type String (length-delimited),
          // which is header byte 0x22. The list is not packed.
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
          // StartSubItem opens a length-delimited scope for this element and EndSubItem closes it
          // with the element's length. The nested Write must run between the two calls.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          // Overload resolution on the static type of item picks the PrestigeForceInfo writer.
          DorneLix.Serializer.Write(item, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      System.Collections.Generic.List<proto.PrestigeAcceptedMissionInfo> missions = message.accepted_mission_list;
      if (missions != null)
      {
        foreach (proto.PrestigeAcceptedMissionInfo item in missions)
        {
          // Each mission entry is preceded by header byte 0x2A, which is field 5 with wire type 2.
          ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          DorneLix.Serializer.Write(item, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      if (message.mission_finished_timesSpecified)
      {
        // Unlike version and force_war_join_times, this count is signed and goes through
        // WriteInt32.
        int value = message.mission_finished_times;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
      }
      if (message.exchange_timesSpecified)
      {
        int value = message.exchange_times;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
      }
      if (message.is_mission_refreshSpecified)
      {
        // A boolean goes out as a one-byte varint, 0 or 1. A false value is still written whenever
        // its Specified flag is set.
        bool value = message.is_mission_refresh;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
      }
      if (message.is_exchange_refreshSpecified)
      {
        bool value = message.is_exchange_refresh;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
      }
      if (message.mission_award_double_timesSpecified)
      {
        int value = message.mission_award_double_times;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
      }
      if (message.have_mission_can_joinSpecified)
      {
        bool value = message.have_mission_can_join;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
      }
      if (message.force_war_join_timesSpecified)
      {
        // This field is unsigned; the reader matches it with ReadUInt32 in case 13.
        uint value = message.force_war_join_times;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
      }
      if (message.force_war_has_joinSpecified)
      {
        bool value = message.force_war_has_join;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(value, writer);
      }
      // Extension data follows field 14, so any retained unknown fields, including a received
      // field 6, are written last.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Handles fields 1 to 5 and 7 to 14. Any other number, including 6, falls to the default case
    /// and is kept as extension data.
    /// </summary>
    private static proto.MSG_SC_PrestigeInfo Read(proto.MSG_SC_PrestigeInfo message, ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              // Read as unsigned, matching WriteUInt32 on the writer side.
              uint value = reader.ReadUInt32();
              message.version = value;
              message.versionSpecified = true;
              continue;
            }
          case 2:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              int value = reader.ReadInt32();
              message.world_prestige = value;
              message.world_prestigeSpecified = true;
              continue;
            }
          case 3:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              int value = reader.ReadInt32();
              message.prestige = value;
              message.prestigeSpecified = true;
              continue;
            }
          case 4:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              System.Collections.Generic.List<proto.PrestigeForceInfo> items = message.force_list;
              if (items == null)
                items = new System.Collections.Generic.List<proto.PrestigeForceInfo>();
              // Saving the number lets the inner loop consume a run of consecutive field-4 entries
              // in one pass.
              int fieldNumber = reader.FieldNumber;
              System.Collections.Generic.List<proto.PrestigeForceInfo> list;
              ProtoBuf.SubItemToken token;
              proto.PrestigeForceInfo item;
              do
              {
                list = items;
                // The reader is limited to this element's length, so the nested Read stops at the
                // element boundary.
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Each element starts from null, so no state carries over from one entry to the
                // next.
                item = DorneLix.Serializer.Read((proto.PrestigeForceInfo)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                list.Add(item);
              }
              while (reader.TryReadFieldHeader(fieldNumber));
              continue;
            }
          case 5:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              System.Collections.Generic.List<proto.PrestigeAcceptedMissionInfo> items = message.accepted_mission_list;
              if (items == null)
                items = new System.Collections.Generic.List<proto.PrestigeAcceptedMissionInfo>();
              // The same run-consuming pattern as field 4, applied to field 5.
              int fieldNumber = reader.FieldNumber;
              System.Collections.Generic.List<proto.PrestigeAcceptedMissionInfo> list;
              ProtoBuf.SubItemToken token;
              proto.PrestigeAcceptedMissionInfo item;
              do
              {
                list = items;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Typed null selects the PrestigeAcceptedMissionInfo reader and gives each entry a
                // new object.
                item = DorneLix.Serializer.Read((proto.PrestigeAcceptedMissionInfo)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                list.Add(item);
              }
              while (reader.TryReadFieldHeader(fieldNumber));
              continue;
            }
          case 7:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              int value = reader.ReadInt32();
              message.mission_finished_times = value;
              message.mission_finished_timesSpecified = true;
              continue;
            }
          case 8:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              int value = reader.ReadInt32();
              message.exchange_times = value;
              message.exchange_timesSpecified = true;
              continue;
            }
          case 9:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              // The flag below marks the field present even when the value read is false.
              bool value = reader.ReadBoolean();
              message.is_mission_refresh = value;
              message.is_mission_refreshSpecified = true;
              continue;
            }
          case 10:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              bool value = reader.ReadBoolean();
              message.is_exchange_refresh = value;
              message.is_exchange_refreshSpecified = true;
              continue;
            }
          case 11:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              int value = reader.ReadInt32();
              message.mission_award_double_times = value;
              message.mission_award_double_timesSpecified = true;
              continue;
            }
          case 12:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              bool value = reader.ReadBoolean();
              message.have_mission_can_join = value;
              message.have_mission_can_joinSpecified = true;
              continue;
            }
          case 13:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              // Read as unsigned, matching the WriteUInt32 used for field 13.
              uint value = reader.ReadUInt32();
              message.force_war_join_times = value;
              message.force_war_join_timesSpecified = true;
              continue;
            }
          case 14:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              bool value = reader.ReadBoolean();
              message.force_war_has_join = value;
              message.force_war_has_joinSpecified = true;
              continue;
            }
          default:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              reader.AppendExtensionData((ProtoBuf.IExtensible)message);
              continue;
            }
        }
      }
      if (message == null)
      {
        proto.MSG_SC_PrestigeInfo created = new proto.MSG_SC_PrestigeInfo();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        message = created;
      }
      return message;
    }

    /// <summary>
    /// Writes id as field 1 when idSpecified is set, followed by extension data, the same shape as
    /// the other single-id messages here.
    /// </summary>
    private static void Write(proto.MSG_SC_PrestigeMissionAccept message, ProtoBuf.ProtoWriter writer)
    {
      // Rejects any runtime type other than MSG_SC_PrestigeMissionAccept itself before anything is
      // written.
      if ((object)message.GetType() != typeof(proto.MSG_SC_PrestigeMissionAccept))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PrestigeMissionAccept), message.GetType());
      if (message.idSpecified)
      {
        int value = message.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Reads id from field 1. A message with no fields returns a new instance with idSpecified
    /// false.
    /// </summary>
    private static proto.MSG_SC_PrestigeMissionAccept Read(proto.MSG_SC_PrestigeMissionAccept message, ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeMissionAccept created = new proto.MSG_SC_PrestigeMissionAccept();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              int value = reader.ReadInt32();
              message.id = value;
              // Presence is kept apart from value, so a received id of 0 is still sent back by the
              // paired Write.
              message.idSpecified = true;
              continue;
            }
          default:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeMissionAccept created = new proto.MSG_SC_PrestigeMissionAccept();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              reader.AppendExtensionData((ProtoBuf.IExtensible)message);
              continue;
            }
        }
      }
      if (message == null)
      {
        proto.MSG_SC_PrestigeMissionAccept created = new proto.MSG_SC_PrestigeMissionAccept();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        message = created;
      }
      return message;
    }

    /// <summary>
    /// Writes id as field 1 when idSpecified is set; with it unset, only extension data is written.
    /// </summary>
    private static void Write(proto.MSG_SC_PrestigeMissionGiveUp message, ProtoBuf.ProtoWriter writer)
    {
      if ((object)message.GetType() != typeof(proto.MSG_SC_PrestigeMissionGiveUp))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PrestigeMissionGiveUp), message.GetType());
      if (message.idSpecified)
      {
        int value = message.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Reads id from field 1 and keeps all other field numbers as extension data.
    /// </summary>
    private static proto.MSG_SC_PrestigeMissionGiveUp Read(proto.MSG_SC_PrestigeMissionGiveUp message, ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeMissionGiveUp created = new proto.MSG_SC_PrestigeMissionGiveUp();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              int value = reader.ReadInt32();
              message.id = value;
              message.idSpecified = true;
              continue;
            }
          default:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeMissionGiveUp created = new proto.MSG_SC_PrestigeMissionGiveUp();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              reader.AppendExtensionData((ProtoBuf.IExtensible)message);
              continue;
            }
        }
      }
      // Guarantees a non-null return when the input had no fields and the caller passed null.
      if (message == null)
      {
        proto.MSG_SC_PrestigeMissionGiveUp created = new proto.MSG_SC_PrestigeMissionGiveUp();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        message = created;
      }
      return message;
    }

    /// <summary>
    /// Writes the acceptable-mission list as repeated field 1, one length-delimited entry per
    /// element with header byte 0x0A, then extension data.
    /// </summary>
    private static void Write(proto.MSG_SC_PrestigeMissionInfo message, ProtoBuf.ProtoWriter writer)
    {
      if ((object)message.GetType() != typeof(proto.MSG_SC_PrestigeMissionInfo))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_PrestigeMissionInfo), message.GetType());
      System.Collections.Generic.List<proto.PrestigeAcceptableMissionInfo> missions = message.acceptable_mission_list;
      if (missions != null)
      {
        foreach (proto.PrestigeAcceptableMissionInfo item in missions)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          DorneLix.Serializer.Write(item, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }

    /// <summary>
    /// Collects consecutive field-1 entries in the inner do-while. All other field numbers go to
    /// extension data.
    /// </summary>
    private static proto.MSG_SC_PrestigeMissionInfo Read(proto.MSG_SC_PrestigeMissionInfo message, ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeMissionInfo created = new proto.MSG_SC_PrestigeMissionInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              System.Collections.Generic.List<proto.PrestigeAcceptableMissionInfo> items = message.acceptable_mission_list;
              if (items == null)
                items = new System.Collections.Generic.List<proto.PrestigeAcceptableMissionInfo>();
              // Saving the number lets TryReadFieldHeader keep consuming entries only while the
              // next header is also field 1.
              int fieldNumber = reader.FieldNumber;
              System.Collections.Generic.List<proto.PrestigeAcceptableMissionInfo> list;
              ProtoBuf.SubItemToken token;
              proto.PrestigeAcceptableMissionInfo item;
              do
              {
                list = items;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Typed null selects the PrestigeAcceptableMissionInfo overload, giving each entry
                // a new object.
                item = DorneLix.Serializer.Read((proto.PrestigeAcceptableMissionInfo)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                list.Add(item);
              }
              while (reader.TryReadFieldHeader(fieldNumber));
              continue;
            }
          default:
            {
              if (message == null)
              {
                proto.MSG_SC_PrestigeMissionInfo created = new proto.MSG_SC_PrestigeMissionInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
              }
              reader.AppendExtensionData((ProtoBuf.IExtensible)message);
              continue;
            }
        }
      }
      // With an empty payload and a null argument, this is the only place the instance is created.
      if (message == null)
      {
        proto.MSG_SC_PrestigeMissionInfo created = new proto.MSG_SC_PrestigeMissionInfo();
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        message = created;
      }
      return message;
    }
  }
}
