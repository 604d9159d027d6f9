/*
 * Encodes and decodes a set of client-to-server protobuf messages through protobuf-net's
 * ProtoWriter and ProtoReader, as one part of a partial TypeModel. Each Write first rejects any
 * object whose runtime type is not exactly the expected message type. It then emits every field
 * whose Specified flag is set, as a field header followed by a varint value, and ends with any
 * stored extension data. Each Read loops over field headers until the reader reports none,
 * creating the instance lazily on the first header. It copies each known field and sets its
 * Specified flag, and hands unknown field numbers to the instance's extension data so a later
 * Write can emit them again.
 */
namespace DorneLix
{
  public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Reads a message that declares no fields of its own, so every header in the input goes to
    /// extension data. A caller may pass an existing instance to merge into; otherwise one is
    /// created.
    /// </summary>
    private static proto.MSG_CS_PitStoreRefresh Read(proto.MSG_CS_PitStoreRefresh instance, global::ProtoBuf.ProtoReader source)
    {
      // ReadFieldHeader returns the next field number, and the loop stops when it returns 0 or
      // less, which is how the reader signals the end of the message.
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        // Creation waits until a header actually arrives, so a caller-supplied instance is used
        // as-is; NoteObject registers the new object with the reader before any data is stored in
        // it.
        if (instance == null)
        {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PitStoreRefresh(), source);
        }
        // Every header must have its payload consumed before the next ReadFieldHeader; this call
        // stores the payload as extension data on the instance and moves the reader past it.
        source.AppendExtensionData(instance);
      }
      // Reached with a null instance only when the input held no fields at all, for example a
      // zero-length message; the method then still returns a fresh empty object rather than null.
      if (instance == null)
      {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PitStoreRefresh(), source);
      }
      return instance;
    }
    /// <summary>
    /// Writes up to four fields in ascending field order: 1 type, 2 id, 3 praise_target_guid, 4
    /// guild_guid. Any field whose Specified flag is false is omitted from the output entirely.
    /// </summary>
    private static void Write(proto.MSG_CS_Praise instance, global::ProtoBuf.ProtoWriter dest)
    {
      // A subclass instance throws here, because this writer knows only the fields of the exact
      // type and would otherwise drop whatever the subclass adds.
      if (instance.GetType() != typeof(proto.MSG_CS_Praise))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_Praise), instance.GetType());
      }
      // The Specified flag, not the field's value, decides presence, so a type equal to its
      // default is still written when the flag is true.
      if (instance.typeSpecified)
      {
        proto.PraiseType value = instance.type;
        // The header for field 1 is written before the enum is checked, and the switch below then
        // supplies the varint number.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The enum is cast to int and mapped to its wire number case by case; for example PT_TEN
        // matches its case and is written as 2, and PT_PITSTORE as 3.
        switch ((int)value)
        {
          // An enum value of -1 is written as the int32 -1; under protobuf varint encoding a
          // negative int32 is sign-extended and takes ten bytes. Read maps -1 back to PT_ERROR.
          case -1:
            global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
            break;
          case (int) proto.PraiseType.PT_ONE:
            global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
          case (int) proto.PraiseType.PT_FIVE:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
          case (int) proto.PraiseType.PT_TEN:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
          case (int) proto.PraiseType.PT_PITSTORE:
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
          // Any int value not listed above, such as an enum cast from 9, throws through
          // ThrowEnumException instead of writing a number the Read side would reject.
          default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
      }
      if (instance.idSpecified)
      {
        // The uint id is written as an unsigned varint, so for example 300 takes two bytes and
        // values below 128 take one.
        uint value = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
      }
      if (instance.praise_target_guidSpecified)
      {
        // A ulong guid is written as an unsigned varint of one to ten bytes depending on its
        // magnitude.
        ulong value = instance.praise_target_guid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt64(value, dest);
      }
      if (instance.guild_guidSpecified)
      {
        ulong value = instance.guild_guid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt64(value, dest);
      }
      // Extension data is appended after all known fields, so unknown fields captured by an
      // earlier Read are emitted again on the way out.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads fields in whatever order they arrive; if a field number appears twice, the later value
    /// overwrites the earlier one and the Specified flag stays true.
    /// </summary>
    private static proto.MSG_CS_Praise Read(proto.MSG_CS_Praise instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        // Each matched case ends with continue, going straight to the next header; only unmatched
        // field numbers fall out of the switch to the extension-data step.
        switch (fieldNumber)
        {
          case 1:
          {
            if (instance == null)
            {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_Praise(), source);
            }
            // The raw int32 is mapped back to the enum by explicit cases, so for example 3 becomes
            // PT_PITSTORE and -1 becomes PT_ERROR.
            int value = source.ReadInt32();
            switch (value)
            {
              case -1:
                instance.type = proto.PraiseType.PT_ERROR;
                break;
              case 0:
                instance.type = proto.PraiseType.PT_ONE;
                break;
              case 1:
                instance.type = proto.PraiseType.PT_FIVE;
                break;
              case 2:
                instance.type = proto.PraiseType.PT_TEN;
                break;
              case 3:
                instance.type = proto.PraiseType.PT_PITSTORE;
                break;
              // A number outside -1 to 3 throws, so typeSpecified is never set for it and the
              // message is not returned.
              default:
                source.ThrowEnumException(typeof(proto.PraiseType), value);
                break;
            }
            // Setting the flag makes Write emit the type again, even when the decoded value equals
            // the field's default.
            instance.typeSpecified = true;
            continue;
          }
          case 2:
          {
            if (instance == null)
            {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_Praise(), source);
            }
            // The id arrives as a varint and is read as uint, matching the WriteUInt32 on the
            // Write side.
            uint value = source.ReadUInt32();
            instance.id = value;
            instance.idSpecified = true;
            continue;
          }
          case 3:
          {
            if (instance == null)
            {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_Praise(), source);
            }
            // Read with ReadUInt64 to match WriteUInt64, so the full 64-bit guid range survives a
            // round trip.
            ulong value = source.ReadUInt64();
            instance.praise_target_guid = value;
            instance.praise_target_guidSpecified = true;
            continue;
          }
          case 4:
          {
            if (instance == null)
            {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_Praise(), source);
            }
            ulong value = source.ReadUInt64();
            instance.guild_guid = value;
            instance.guild_guidSpecified = true;
            continue;
          }
        }
        // Field numbers other than 1 to 4, for example 5, land here and are kept as extension data
        // rather than dropped.
        if (instance == null)
        {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_Praise(), source);
        }
        source.AppendExtensionData(instance);
      }
      // Empty input still yields a non-null object, with every Specified flag left false.
      if (instance == null)
      {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_Praise(), source);
      }
      return instance;
    }
    /// <summary>
    /// Carries only field 1, using the same PraiseType number mapping as the Praise writer,
    /// including -1 and the throw for unlisted values.
    /// </summary>
    private static void Write(proto.MSG_CS_PraiseOnekey instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(proto.MSG_CS_PraiseOnekey))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PraiseOnekey), instance.GetType());
      }
      if (instance.typeSpecified)
      {
        proto.PraiseType value = instance.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Same case table as the Praise writer: PT_ONE gives 0, PT_FIVE 1, PT_TEN 2, PT_PITSTORE
        // 3.
        switch ((int)value)
        {
          case -1:
            global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
            break;
          case (int) proto.PraiseType.PT_ONE:
            global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
          case (int) proto.PraiseType.PT_FIVE:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
          case (int) proto.PraiseType.PT_TEN:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
          case (int) proto.PraiseType.PT_PITSTORE:
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
          default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
      }
      // Unknown fields retained from an earlier Read follow the type field.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Only field 1 is known here, so if a Praise payload is read as this type, its fields 2 to 4
    /// end up in extension data instead of failing.
    /// </summary>
    private static proto.MSG_CS_PraiseOnekey Read(proto.MSG_CS_PraiseOnekey instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
          {
            if (instance == null)
            {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PraiseOnekey(), source);
            }
            int value = source.ReadInt32();
            // Decodes with the same table as the Praise reader; values outside -1 to 3 throw
            // before typeSpecified is set.
            switch (value)
            {
              case -1:
                instance.type = proto.PraiseType.PT_ERROR;
                break;
              case 0:
                instance.type = proto.PraiseType.PT_ONE;
                break;
              case 1:
                instance.type = proto.PraiseType.PT_FIVE;
                break;
              case 2:
                instance.type = proto.PraiseType.PT_TEN;
                break;
              case 3:
                instance.type = proto.PraiseType.PT_PITSTORE;
                break;
              default:
                source.ThrowEnumException(typeof(proto.PraiseType), value);
                break;
            }
            instance.typeSpecified = true;
            continue;
          }
        }
        // Any field number other than 1 reaches this step.
        if (instance == null)
        {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PraiseOnekey(), source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PraiseOnekey(), source);
      }
      return instance;
    }
    /// <summary>
    /// Holds a single boolean, field 1, written as a varint of 0 or 1.
    /// </summary>
    private static void Write(proto.MSG_CS_PrestigeClearMissionRefreshTime instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(proto.MSG_CS_PrestigeClearMissionRefreshTime))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PrestigeClearMissionRefreshTime), instance.GetType());
      }
      // With the flag set, false is still written as 0, which lets the receiver tell an explicit
      // false apart from an absent field.
      if (instance.is_querySpecified)
      {
        bool value = instance.is_query;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static proto.MSG_CS_PrestigeClearMissionRefreshTime Read(proto.MSG_CS_PrestigeClearMissionRefreshTime instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
          {
            if (instance == null)
            {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeClearMissionRefreshTime(), source);
            }
            // ReadBoolean turns the varint into a bool, and any nonzero varint reads as true.
            bool value = source.ReadBoolean();
            instance.is_query = value;
            instance.is_querySpecified = true;
            continue;
          }
        }
        if (instance == null)
        {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeClearMissionRefreshTime(), source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeClearMissionRefreshTime(), source);
      }
      return instance;
    }
    /// <summary>
    /// Writes grid_index as field 1 using an int32 varint, where a negative index takes ten bytes
    /// on the wire.
    /// </summary>
    private static void Write(proto.MSG_CS_PrestigeExchangeGet instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(proto.MSG_CS_PrestigeExchangeGet))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PrestigeExchangeGet), instance.GetType());
      }
      if (instance.grid_indexSpecified)
      {
        int value = instance.grid_index;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads grid_index from field 1; any other field number is kept as extension data.
    /// </summary>
    private static proto.MSG_CS_PrestigeExchangeGet Read(proto.MSG_CS_PrestigeExchangeGet instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
          {
            if (instance == null)
            {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeExchangeGet(), source);
            }
            // The value is stored without any range check, so negative or out-of-range indexes
            // pass through unchanged.
            int value = source.ReadInt32();
            instance.grid_index = value;
            instance.grid_indexSpecified = true;
            continue;
          }
        }
        if (instance == null)
        {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeExchangeGet(), source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeExchangeGet(), source);
      }
      return instance;
    }
    /// <summary>
    /// This message has no fields of its own, so the output holds only extension data and is zero
    /// bytes when there is none.
    /// </summary>
    private static void Write(proto.MSG_CS_PrestigeExchangeInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(proto.MSG_CS_PrestigeExchangeInfo))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PrestigeExchangeInfo), instance.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every header goes to extension data, and an empty input yields a fresh instance.
    /// </summary>
    private static proto.MSG_CS_PrestigeExchangeInfo Read(proto.MSG_CS_PrestigeExchangeInfo instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeExchangeInfo(), source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeExchangeInfo(), source);
      }
      return instance;
    }
    /// <summary>
    /// Same empty shape as the exchange-info message: type check, then extension data only.
    /// </summary>
    private static void Write(proto.MSG_CS_PrestigeForceWarOpen instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(proto.MSG_CS_PrestigeForceWarOpen))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PrestigeForceWarOpen), instance.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Accepts any fields only as extension data and otherwise returns an empty instance.
    /// </summary>
    private static proto.MSG_CS_PrestigeForceWarOpen Read(proto.MSG_CS_PrestigeForceWarOpen instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeForceWarOpen(), source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeForceWarOpen(), source);
      }
      return instance;
    }
    /// <summary>
    /// Another empty message; the output is just the extension data, if any.
    /// </summary>
    private static void Write(proto.MSG_CS_PrestigeForceWarStart instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(proto.MSG_CS_PrestigeForceWarStart))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PrestigeForceWarStart), instance.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Same loop as the other empty messages, so unknown fields survive and empty input gives a new
    /// object.
    /// </summary>
    private static proto.MSG_CS_PrestigeForceWarStart Read(proto.MSG_CS_PrestigeForceWarStart instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeForceWarStart(), source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeForceWarStart(), source);
      }
      return instance;
    }
    /// <summary>
    /// Writes force as field 1 and level as field 2, each an int32 varint and each gated by its own
    /// Specified flag.
    /// </summary>
    private static void Write(proto.MSG_CS_PrestigeGiftGet instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(proto.MSG_CS_PrestigeGiftGet))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PrestigeGiftGet), instance.GetType());
      }
      if (instance.forceSpecified)
      {
        int value = instance.force;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }
      if (instance.levelSpecified)
      {
        int value = instance.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static proto.MSG_CS_PrestigeGiftGet Read(proto.MSG_CS_PrestigeGiftGet instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        // One local is shared by both cases, since both fields are int32 and each case assigns it
        // before use.
        int value;
        switch (fieldNumber)
        {
          case 1:
          {
            if (instance == null)
            {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeGiftGet(), source);
            }
            // Read as int32 to match WriteInt32, so negative numbers written as ten-byte varints
            // decode back to their original values.
            value = source.ReadInt32();
            instance.force = value;
            instance.forceSpecified = true;
            continue;
          }
          case 2:
          {
            if (instance == null)
            {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeGiftGet(), source);
            }
            value = source.ReadInt32();
            instance.level = value;
            instance.levelSpecified = true;
            continue;
          }
        }
        if (instance == null)
        {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeGiftGet(), source);
        }
        // Field numbers other than 1 and 2 are stored here.
        source.AppendExtensionData(instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeGiftGet(), source);
      }
      return instance;
    }
    /// <summary>
    /// Sends a single int32 id as field 1 when idSpecified is set.
    /// </summary>
    private static void Write(proto.MSG_CS_PrestigeMissionAccept instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(proto.MSG_CS_PrestigeMissionAccept))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PrestigeMissionAccept), instance.GetType());
      }
      if (instance.idSpecified)
      {
        int value = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads id from field 1; a repeated field 1 leaves the last value in place.
    /// </summary>
    private static proto.MSG_CS_PrestigeMissionAccept Read(proto.MSG_CS_PrestigeMissionAccept instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
          {
            if (instance == null)
            {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeMissionAccept(), source);
            }
            int value = source.ReadInt32();
            instance.id = value;
            instance.idSpecified = true;
            continue;
          }
        }
        if (instance == null)
        {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeMissionAccept(), source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeMissionAccept(), source);
      }
      return instance;
    }
    /// <summary>
    /// Same layout as the mission-accept writer: one int32 id in field 1.
    /// </summary>
    private static void Write(proto.MSG_CS_PrestigeMissionGiveUp instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(proto.MSG_CS_PrestigeMissionGiveUp))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PrestigeMissionGiveUp), instance.GetType());
      }
      if (instance.idSpecified)
      {
        int value = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads id from field 1, sending everything else to extension data.
    /// </summary>
    private static proto.MSG_CS_PrestigeMissionGiveUp Read(proto.MSG_CS_PrestigeMissionGiveUp instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
          {
            if (instance == null)
            {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeMissionGiveUp(), source);
            }
            int value = source.ReadInt32();
            instance.id = value;
            instance.idSpecified = true;
            continue;
          }
        }
        if (instance == null)
        {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeMissionGiveUp(), source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeMissionGiveUp(), source);
      }
      return instance;
    }
    /// <summary>
    /// No fields of its own; only retained extension data is written.
    /// </summary>
    private static void Write(proto.MSG_CS_PrestigeMissionInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(proto.MSG_CS_PrestigeMissionInfo))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PrestigeMissionInfo), instance.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Empty message reader, with the same lazy-create and empty-input behavior as the others.
    /// </summary>
    private static proto.MSG_CS_PrestigeMissionInfo Read(proto.MSG_CS_PrestigeMissionInfo instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeMissionInfo(), source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeMissionInfo(), source);
      }
      return instance;
    }
    /// <summary>
    /// Writes id as field 1 and is_double as field 2, in that order.
    /// </summary>
    private static void Write(proto.MSG_CS_PrestigeMissionSubmit instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(proto.MSG_CS_PrestigeMissionSubmit))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PrestigeMissionSubmit), instance.GetType());
      }
      if (instance.idSpecified)
      {
        int value = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }
      // An explicit false is written when is_doubleSpecified is true; otherwise field 2 is
      // omitted.
      if (instance.is_doubleSpecified)
      {
        bool value = instance.is_double;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an int32 id from field 1 and a bool from field 2, in any order, and copies each one
    /// into the instance.
    /// </summary>
    private static proto.MSG_CS_PrestigeMissionSubmit Read(proto.MSG_CS_PrestigeMissionSubmit instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch (fieldNumber)
        {
          case 1:
          {
            if (instance == null)
            {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeMissionSubmit(), source);
            }
            int value = source.ReadInt32();
            instance.id = value;
            instance.idSpecified = true;
            continue;
          }
          case 2:
          {
            if (instance == null)
            {
              global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeMissionSubmit(), source);
            }
            bool value = source.ReadBoolean();
            instance.is_double = value;
            instance.is_doubleSpecified = true;
            continue;
          }
        }
        if (instance == null)
        {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeMissionSubmit(), source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeMissionSubmit(), source);
      }
      return instance;
    }
    /// <summary>
    /// Has no fields of its own, so its output holds only extension data.
    /// </summary>
    private static void Write(proto.MSG_CS_PrestigeOpenMap instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(proto.MSG_CS_PrestigeOpenMap))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PrestigeOpenMap), instance.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Returns a new empty instance for empty input, or the one passed in when a caller supplies
    /// it.
    /// </summary>
    private static proto.MSG_CS_PrestigeOpenMap Read(proto.MSG_CS_PrestigeOpenMap instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeOpenMap(), source);
        }
        source.AppendExtensionData(instance);
      }
      if (instance == null)
      {
        global::ProtoBuf.ProtoReader.NoteObject(instance = new proto.MSG_CS_PrestigeOpenMap(), source);
      }
      return instance;
    }
    /// <summary>
    /// Writes force, id and num as fields 1, 2 and 3, each an int32 varint present only when its
    /// Specified flag is true; for example, with only numSpecified set, the output is just field 3
    /// followed by extension data.
    /// </summary>
    private static void Write(proto.MSG_CS_PrestigeSubmit instance, global::ProtoBuf.ProtoWriter dest)
    {
      if (instance.GetType() != typeof(proto.MSG_CS_PrestigeSubmit))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PrestigeSubmit), instance.GetType());
      }
      if (instance.forceSpecified)
      {
        int value = instance.force;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }
      if (instance.idSpecified)
      {
        int value = instance.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }
      if (instance.numSpecified)
      {
        int value = instance.num;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }
      // Stored unknown fields come after field 3, matching the order used by every other writer
      // here.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
  }
}
