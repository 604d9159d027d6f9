/*
 * Converts a group of request messages to and from the protobuf wire format through one static
 * Write and one static Read per message type, held in this part of a partial TypeModel. Each Write
 * rejects subclasses, emits only the fields whose Specified flag is set, with fixed field numbers
 * and varint encoding, and then appends any unknown-field data stored on the message. Each Read
 * walks field headers until the reader reports none left. It creates the message the first time
 * one is needed and registers it with the reader, assigns known fields and sets their Specified
 * flags, and stores unrecognised fields as extension data so a later Write can emit them again.
 * Where both directions of a type appear, they use the same field numbers and encodings, and an
 * empty input still yields a fresh, empty message.
 */
namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills the given message, or a new one when instance is null, from source: field 1 is a
        /// MissionType enum and field 2 an int id, both read as varints. The returned reference is
        /// not null, because the final block creates a message when no field arrived.
        /// </summary>
        private static proto.MSG_CS_MissionGiveUp Read(proto.MSG_CS_MissionGiveUp instance, global::ProtoBuf.ProtoReader source)
        {
            // Declared outside the loop and defaulted so the enum local is definitely assigned
            // before it is copied into the message, even on the error path of the range check.
            proto.MissionType xvalue = default;
            int field;
            // The loop ends when ReadFieldHeader returns zero or less, which marks the end of the
            // input or of the enclosing length-limited section; any positive number is a field to
            // handle or to keep as extension data.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                int intValue;
                if (field == 1)
                {
                    // The message is only created once a field header has been seen, so a
                    // caller-supplied instance is filled in place and never replaced; NoteObject
                    // registers the new object with the reader before any of its fields are read.
                    if (instance == null)
                    {
                        global::proto.MSG_CS_MissionGiveUp message = new global::proto.MSG_CS_MissionGiveUp();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    // The wire carries the enum as a plain varint, so its numeric value has to be
                    // checked before it is cast back to MissionType.
                    intValue = source.ReadInt32();
                    // Only 0 to 4 are accepted: a wire value of 3 is cast and stored, while 7 or
                    // -1 goes to ThrowEnumException instead of producing an undefined enum value.
                    if (intValue >= 0 && intValue <= 4)
                    {
                        xvalue = (global::proto.MissionType)intValue;
                    }
                    else
                    {
                        source.ThrowEnumException(typeof(global::proto.MissionType), intValue);
                    }
                    // If field 1 appears more than once, each occurrence overwrites the previous
                    // one, so the last value on the wire wins.
                    instance.type = xvalue;
                    // Setting the flag records that the field was present; Write uses the flag
                    // rather than the value to decide what to emit, so a received 0 is written
                    // back out and not dropped.
                    instance.typeSpecified = true;
                    continue;
                }
                if (field == 2)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_MissionGiveUp message = new global::proto.MSG_CS_MissionGiveUp();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    intValue = source.ReadInt32();
                    // The id is stored as read with no range check, so zero and negative values
                    // are accepted like any other int.
                    instance.id = intValue;
                    instance.idSpecified = true;
                    continue;
                }
                // Any field number other than 1 or 2 reaches this point, for example a field 5
                // sent by a newer schema; the message still has to exist before the data can be
                // attached to it.
                if (instance == null)
                {
                    global::proto.MSG_CS_MissionGiveUp message = new global::proto.MSG_CS_MissionGiveUp();
                    global::ProtoBuf.ProtoReader.NoteObject(message, source);
                    instance = message;
                }
                // Hands the current field to the reader to be kept on the message as extension
                // data, so unknown fields are preserved instead of being rejected, and Write can
                // send them on later.
                source.AppendExtensionData(instance);
            }

            // Reached with a null instance only when the input held no field headers at all, for
            // example an empty buffer; the caller then gets a new message with every Specified
            // flag false.
            if (instance == null)
            {
                global::proto.MSG_CS_MissionGiveUp message = new global::proto.MSG_CS_MissionGiveUp();
                global::ProtoBuf.ProtoReader.NoteObject(message, source);
                instance = message;
            }
            return instance;
        }

        /// <summary>
        /// Writes a MissionGoto: field 1 is the MissionType enum and field 2 the int id, each only
        /// when its Specified flag is set, followed by any stored extension data.
        /// </summary>
        private static void Write(proto.MSG_CS_MissionGoto instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact-type check rejects subclasses, because only this type's own fields would
            // be written and anything a subclass adds would be lost silently.
            if (!object.ReferenceEquals(instance.GetType(), typeof(global::proto.MSG_CS_MissionGoto)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_MissionGoto), instance.GetType());
            }
            // An unset field is omitted entirely, even when its value is non-zero, so the
            // Specified flag and not the value decides what the receiver sees.
            if (instance.typeSpecified)
            {
                global::proto.MissionType typeValue = instance.type;
                // The header combines field number and wire type; for field 1 with Variant it is
                // the single byte 8, that is (1 << 3) | 0, and it must come before the value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                int typeNumber = (int)typeValue;
                // Same 0 to 4 range as the Read methods, so a value cast from an unexpected
                // integer fails here before it is written instead of later on the receiving side.
                if (typeNumber >= 0 && typeNumber <= 4)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(typeNumber, dest);
                }
                else
                {
                    // The header has already been written at this point, so an out-of-range enum
                    // leaves dest holding a header with no value; callers should treat the output
                    // as unusable after this throws.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, typeValue);
                }
            }
            if (instance.idSpecified)
            {
                // Field 2 as a varint has the header byte 16; a positive id such as 300 then takes
                // two bytes, while a negative id is sign-extended and takes ten.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            // Extension data goes last, so unknown fields kept by a Read follow the known fields
            // in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Same layout and checks as the MissionGiveUp Read: field 1 is a MissionType limited to 0
        /// to 4, field 2 an int id, other fields are kept as extension data, and a new message is
        /// created only when needed.
        /// </summary>
        private static proto.MSG_CS_MissionGoto Read(proto.MSG_CS_MissionGoto instance, global::ProtoBuf.ProtoReader source)
        {
            proto.MissionType xvalue = default;
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                int intValue;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_MissionGoto message = new global::proto.MSG_CS_MissionGoto();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    intValue = source.ReadInt32();
                    // Values outside 0 to 4 are rejected here just as in Write, so an enum never
                    // reaches the message unless Write would also accept it.
                    if (intValue >= 0 && intValue <= 4)
                    {
                        xvalue = (global::proto.MissionType)intValue;
                    }
                    else
                    {
                        source.ThrowEnumException(typeof(global::proto.MissionType), intValue);
                    }
                    instance.type = xvalue;
                    instance.typeSpecified = true;
                    continue;
                }
                if (field == 2)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_MissionGoto message = new global::proto.MSG_CS_MissionGoto();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    intValue = source.ReadInt32();
                    instance.id = intValue;
                    instance.idSpecified = true;
                    continue;
                }
                // Fields other than 1 and 2 land here; creating the message first gives
                // AppendExtensionData an object to attach them to.
                if (instance == null)
                {
                    global::proto.MSG_CS_MissionGoto message = new global::proto.MSG_CS_MissionGoto();
                    global::ProtoBuf.ProtoReader.NoteObject(message, source);
                    instance = message;
                }
                source.AppendExtensionData(instance);
            }

            // With no field headers in source and no instance from the caller, an empty message is
            // returned instead of null.
            if (instance == null)
            {
                global::proto.MSG_CS_MissionGoto message = new global::proto.MSG_CS_MissionGoto();
                global::ProtoBuf.ProtoReader.NoteObject(message, source);
                instance = message;
            }
            return instance;
        }

        /// <summary>
        /// Writes a MissionSubmit with the same two-field layout as MissionGoto: the enum in field
        /// 1 and the id in field 2, each gated on its Specified flag.
        /// </summary>
        private static void Write(proto.MSG_CS_MissionSubmit instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(global::proto.MSG_CS_MissionSubmit)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_MissionSubmit), instance.GetType());
            }
            if (instance.typeSpecified)
            {
                global::proto.MissionType typeValue = instance.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                int typeNumber = (int)typeValue;
                // Checking the integer form keeps the encoder and the Read method below in
                // agreement: a type of 4 is written, 5 throws.
                if (typeNumber >= 0 && typeNumber <= 4)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(typeNumber, dest);
                }
                else
                {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, typeValue);
                }
            }
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // Written as a signed 32-bit varint, which matches the ReadInt32 used for field 2
                // in the Read below.
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MissionSubmit: the enum in field 1 is checked against 0 to 4, the id in field 2
        /// is taken as is, and every other field is stored as extension data.
        /// </summary>
        private static proto.MSG_CS_MissionSubmit Read(proto.MSG_CS_MissionSubmit instance, global::ProtoBuf.ProtoReader source)
        {
            proto.MissionType xvalue = default;
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                int intValue;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_MissionSubmit message = new global::proto.MSG_CS_MissionSubmit();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    intValue = source.ReadInt32();
                    // A stream carrying field 1 with value 2 stores that MissionType and sets
                    // typeSpecified; one carrying 9 raises the enum exception.
                    if (intValue >= 0 && intValue <= 4)
                    {
                        xvalue = (global::proto.MissionType)intValue;
                    }
                    else
                    {
                        source.ThrowEnumException(typeof(global::proto.MissionType), intValue);
                    }
                    instance.type = xvalue;
                    instance.typeSpecified = true;
                    continue;
                }
                if (field == 2)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_MissionSubmit message = new global::proto.MSG_CS_MissionSubmit();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    intValue = source.ReadInt32();
                    instance.id = intValue;
                    instance.idSpecified = true;
                    continue;
                }
                if (instance == null)
                {
                    global::proto.MSG_CS_MissionSubmit message = new global::proto.MSG_CS_MissionSubmit();
                    global::ProtoBuf.ProtoReader.NoteObject(message, source);
                    instance = message;
                }
                source.AppendExtensionData(instance);
            }

            // Covers the empty-input case, so the caller always receives a message it can inspect
            // through the Specified flags.
            if (instance == null)
            {
                global::proto.MSG_CS_MissionSubmit message = new global::proto.MSG_CS_MissionSubmit();
                global::ProtoBuf.ProtoReader.NoteObject(message, source);
                instance = message;
            }
            return instance;
        }

        /// <summary>
        /// Writes a MoneyStoreBuy, whose only known field is the multi_buy flag in field 1.
        /// </summary>
        private static void Write(proto.MSG_CS_MoneyStoreBuy instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(global::proto.MSG_CS_MoneyStoreBuy)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_MoneyStoreBuy), instance.GetType());
            }
            // Because presence is tracked separately, a multi_buy of false is still written when
            // multi_buySpecified is set, and skipped when it is not.
            if (instance.multi_buySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // A bool is a varint of 0 or 1, so with the header byte 8 a set field costs two
                // bytes.
                global::ProtoBuf.ProtoWriter.WriteBoolean(instance.multi_buy, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MoneyStoreBuy: field 1 becomes multi_buy with its Specified flag set, and any
        /// other field is kept as extension data.
        /// </summary>
        private static proto.MSG_CS_MoneyStoreBuy Read(proto.MSG_CS_MoneyStoreBuy instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                bool xvalue;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_MoneyStoreBuy message = new global::proto.MSG_CS_MoneyStoreBuy();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    // ReadBoolean turns the varint into a bool, so a received false still sets
                    // multi_buySpecified and is written back on a later Write.
                    xvalue = source.ReadBoolean();
                    instance.multi_buy = xvalue;
                    instance.multi_buySpecified = true;
                    continue;
                }

                if (instance == null)
                {
                    global::proto.MSG_CS_MoneyStoreBuy message = new global::proto.MSG_CS_MoneyStoreBuy();
                    global::ProtoBuf.ProtoReader.NoteObject(message, source);
                    instance = message;
                }
                // Unknown fields are still kept for a message with a single known field, so
                // nothing read is thrown away.
                source.AppendExtensionData(instance);
            }

            if (instance == null)
            {
                global::proto.MSG_CS_MoneyStoreBuy message = new global::proto.MSG_CS_MoneyStoreBuy();
                global::ProtoBuf.ProtoReader.NoteObject(message, source);
                instance = message;
            }
            return instance;
        }

        /// <summary>
        /// Writes a MonthCardBuyCheck, whose only known field is the int id in field 1.
        /// </summary>
        private static void Write(proto.MSG_CS_MonthCardBuyCheck instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(global::proto.MSG_CS_MonthCardBuyCheck)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_MonthCardBuyCheck), instance.GetType());
            }
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // The id is written only behind idSpecified, so a message that never had its id
                // set goes out as just its extension data, or as zero bytes if there is none.
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MonthCardBuyCheck: field 1 is the id, taken with no range check, and other
        /// fields go to extension data.
        /// </summary>
        private static proto.MSG_CS_MonthCardBuyCheck Read(proto.MSG_CS_MonthCardBuyCheck instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                int intValue;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_MonthCardBuyCheck message = new global::proto.MSG_CS_MonthCardBuyCheck();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    intValue = source.ReadInt32();
                    // A repeated field 1 overwrites the stored id, so the last occurrence in the
                    // stream is the one kept.
                    instance.id = intValue;
                    instance.idSpecified = true;
                    continue;
                }

                if (instance == null)
                {
                    global::proto.MSG_CS_MonthCardBuyCheck message = new global::proto.MSG_CS_MonthCardBuyCheck();
                    global::ProtoBuf.ProtoReader.NoteObject(message, source);
                    instance = message;
                }
                source.AppendExtensionData(instance);
            }

            // An empty payload gives back a new message whose idSpecified is false, so it can be
            // told apart from one that carried an id of 0.
            if (instance == null)
            {
                global::proto.MSG_CS_MonthCardBuyCheck message = new global::proto.MSG_CS_MonthCardBuyCheck();
                global::ProtoBuf.ProtoReader.NoteObject(message, source);
                instance = message;
            }
            return instance;
        }

        /// <summary>
        /// Writes a MonthCardGetAward with the same single int id in field 1 as MonthCardBuyCheck.
        /// </summary>
        private static void Write(proto.MSG_CS_MonthCardGetAward instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(global::proto.MSG_CS_MonthCardGetAward)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_MonthCardGetAward), instance.GetType());
            }
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MonthCardGetAward: field 1 sets the id and its flag, anything else is kept as
        /// extension data, and empty input yields a new message.
        /// </summary>
        private static proto.MSG_CS_MonthCardGetAward Read(proto.MSG_CS_MonthCardGetAward instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                int intValue;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_MonthCardGetAward message = new global::proto.MSG_CS_MonthCardGetAward();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    intValue = source.ReadInt32();
                    instance.id = intValue;
                    instance.idSpecified = true;
                    continue;
                }

                if (instance == null)
                {
                    global::proto.MSG_CS_MonthCardGetAward message = new global::proto.MSG_CS_MonthCardGetAward();
                    global::ProtoBuf.ProtoReader.NoteObject(message, source);
                    instance = message;
                }
                // Extension data collected here is emitted again by the matching Write, after the
                // id.
                source.AppendExtensionData(instance);
            }

            if (instance == null)
            {
                global::proto.MSG_CS_MonthCardGetAward message = new global::proto.MSG_CS_MonthCardGetAward();
                global::ProtoBuf.ProtoReader.NoteObject(message, source);
                instance = message;
            }
            return instance;
        }

        /// <summary>
        /// Writes a MyGuildInfo, which has no known fields; only the exact-type check and any
        /// stored extension data remain, so an empty message produces no bytes.
        /// </summary>
        private static void Write(proto.MSG_CS_MyGuildInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(global::proto.MSG_CS_MyGuildInfo)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_MyGuildInfo), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a MyGuildInfo: with no known fields, every header read goes to extension data, and
        /// the returned message is non-null even for empty input.
        /// </summary>
        private static proto.MSG_CS_MyGuildInfo Read(proto.MSG_CS_MyGuildInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                // The message is created on the first header of any number, because there is no
                // known-field branch that would create it first.
                if (instance == null)
                {
                    global::proto.MSG_CS_MyGuildInfo message = new global::proto.MSG_CS_MyGuildInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(message, source);
                    instance = message;
                }
                source.AppendExtensionData(instance);
            }

            if (instance == null)
            {
                global::proto.MSG_CS_MyGuildInfo message = new global::proto.MSG_CS_MyGuildInfo();
                global::ProtoBuf.ProtoReader.NoteObject(message, source);
                instance = message;
            }
            return instance;
        }

        /// <summary>
        /// Writes an OtherUserViewAchieveInfo, whose only known field is the unsigned 64-bit guid
        /// in field 1.
        /// </summary>
        private static void Write(proto.MSG_CS_OtherUserViewAchieveInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(global::proto.MSG_CS_OtherUserViewAchieveInfo)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_OtherUserViewAchieveInfo), instance.GetType());
            }
            if (instance.guidSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // An unsigned varint uses 7 bits per byte, so a guid of 100 takes one byte while
                // the largest 64-bit value takes ten.
                global::ProtoBuf.ProtoWriter.WriteUInt64(instance.guid, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads an OtherUserViewAchieveInfo: field 1 is read as an unsigned 64-bit guid and other
        /// fields are kept as extension data.
        /// </summary>
        private static proto.MSG_CS_OtherUserViewAchieveInfo Read(proto.MSG_CS_OtherUserViewAchieveInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                ulong xvalue;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_OtherUserViewAchieveInfo message = new global::proto.MSG_CS_OtherUserViewAchieveInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    // ReadUInt64 matches the WriteUInt64 used on the write side; reading field 1
                    // with a 32-bit reader would truncate guids above the 32-bit range.
                    xvalue = source.ReadUInt64();
                    instance.guid = xvalue;
                    instance.guidSpecified = true;
                    continue;
                }

                if (instance == null)
                {
                    global::proto.MSG_CS_OtherUserViewAchieveInfo message = new global::proto.MSG_CS_OtherUserViewAchieveInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(message, source);
                    instance = message;
                }
                source.AppendExtensionData(instance);
            }

            if (instance == null)
            {
                global::proto.MSG_CS_OtherUserViewAchieveInfo message = new global::proto.MSG_CS_OtherUserViewAchieveInfo();
                global::ProtoBuf.ProtoReader.NoteObject(message, source);
                instance = message;
            }
            return instance;
        }

        /// <summary>
        /// Writes an OtherUserViewEquipItemInfo: the guid as an unsigned varint in field 1, then
        /// equip_item_id and equip_item_index as int varints in fields 2 and 3, each only when its
        /// flag is set.
        /// </summary>
        private static void Write(proto.MSG_CS_OtherUserViewEquipItemInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(global::proto.MSG_CS_OtherUserViewEquipItemInfo)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_OtherUserViewEquipItemInfo), instance.GetType());
            }
            if (instance.guidSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(instance.guid, dest);
            }
            // The fields are independent, so any subset can be written; a message with only
            // equip_item_index set emits field 3 and nothing for fields 1 and 2.
            if (instance.equip_item_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.equip_item_id, dest);
            }
            if (instance.equip_item_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.equip_item_index, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads an OtherUserViewEquipItemInfo: field 1 is the unsigned guid, fields 2 and 3 are
        /// ints, each sets its own Specified flag, and unknown fields go to extension data.
        /// </summary>
        private static proto.MSG_CS_OtherUserViewEquipItemInfo Read(proto.MSG_CS_OtherUserViewEquipItemInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                ulong xvalue;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_OtherUserViewEquipItemInfo message = new global::proto.MSG_CS_OtherUserViewEquipItemInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    xvalue = source.ReadUInt64();
                    instance.guid = xvalue;
                    instance.guidSpecified = true;
                    continue;
                }
                // This local is shared by the field 2 and field 3 branches; each branch assigns it
                // immediately before using it.
                int intValue;
                if (field == 2)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_OtherUserViewEquipItemInfo message = new global::proto.MSG_CS_OtherUserViewEquipItemInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    intValue = source.ReadInt32();
                    instance.equip_item_id = intValue;
                    instance.equip_item_idSpecified = true;
                    continue;
                }
                // Fields are matched by number, not by position, so field 3 arriving before field
                // 1 is handled the same way.
                if (field == 3)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_OtherUserViewEquipItemInfo message = new global::proto.MSG_CS_OtherUserViewEquipItemInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    intValue = source.ReadInt32();
                    instance.equip_item_index = intValue;
                    instance.equip_item_indexSpecified = true;
                    continue;
                }

                if (instance == null)
                {
                    global::proto.MSG_CS_OtherUserViewEquipItemInfo message = new global::proto.MSG_CS_OtherUserViewEquipItemInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(message, source);
                    instance = message;
                }
                source.AppendExtensionData(instance);
            }

            // An empty payload yields a new message with all three Specified flags false.
            if (instance == null)
            {
                global::proto.MSG_CS_OtherUserViewEquipItemInfo message = new global::proto.MSG_CS_OtherUserViewEquipItemInfo();
                global::ProtoBuf.ProtoReader.NoteObject(message, source);
                instance = message;
            }
            return instance;
        }

        /// <summary>
        /// Writes an OtherUserViewHeroInfo: the guid in field 1, then hero_id, hero_index and
        /// hero_lineup_index as int varints in fields 2 to 4, each only when its flag is set.
        /// </summary>
        private static void Write(proto.MSG_CS_OtherUserViewHeroInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(global::proto.MSG_CS_OtherUserViewHeroInfo)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_OtherUserViewHeroInfo), instance.GetType());
            }
            if (instance.guidSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(instance.guid, dest);
            }
            if (instance.hero_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.hero_id, dest);
            }
            if (instance.hero_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.hero_index, dest);
            }
            // Field 4 with a Variant wire type has the header byte 32, that is (4 << 3) | 0; the
            // value follows as a signed 32-bit varint.
            if (instance.hero_lineup_indexSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.hero_lineup_index, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads an OtherUserViewHeroInfo: the unsigned guid from field 1 and the three ints from
        /// fields 2 to 4, each setting its own Specified flag, with every other field stored as
        /// extension data.
        /// </summary>
        private static proto.MSG_CS_OtherUserViewHeroInfo Read(proto.MSG_CS_OtherUserViewHeroInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                ulong xvalue;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_OtherUserViewHeroInfo message = new global::proto.MSG_CS_OtherUserViewHeroInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    xvalue = source.ReadUInt64();
                    instance.guid = xvalue;
                    instance.guidSpecified = true;
                    continue;
                }
                int intValue;
                if (field == 2)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_OtherUserViewHeroInfo message = new global::proto.MSG_CS_OtherUserViewHeroInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    intValue = source.ReadInt32();
                    instance.hero_id = intValue;
                    instance.hero_idSpecified = true;
                    continue;
                }
                if (field == 3)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_OtherUserViewHeroInfo message = new global::proto.MSG_CS_OtherUserViewHeroInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    intValue = source.ReadInt32();
                    instance.hero_index = intValue;
                    instance.hero_indexSpecified = true;
                    continue;
                }
                // hero_lineup_index is stored as read with no range check, like the other two int
                // fields.
                if (field == 4)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_OtherUserViewHeroInfo message = new global::proto.MSG_CS_OtherUserViewHeroInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    intValue = source.ReadInt32();
                    instance.hero_lineup_index = intValue;
                    instance.hero_lineup_indexSpecified = true;
                    continue;
                }

                if (instance == null)
                {
                    global::proto.MSG_CS_OtherUserViewHeroInfo message = new global::proto.MSG_CS_OtherUserViewHeroInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(message, source);
                    instance = message;
                }
                source.AppendExtensionData(instance);
            }

            // Empty input produces a new message in which all four fields are unset.
            if (instance == null)
            {
                global::proto.MSG_CS_OtherUserViewHeroInfo message = new global::proto.MSG_CS_OtherUserViewHeroInfo();
                global::ProtoBuf.ProtoReader.NoteObject(message, source);
                instance = message;
            }
            return instance;
        }

        /// <summary>
        /// Writes an OtherUserViewInfo, whose only known field is the unsigned 64-bit guid in field
        /// 1.
        /// </summary>
        private static void Write(proto.MSG_CS_OtherUserViewInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(global::proto.MSG_CS_OtherUserViewInfo)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_OtherUserViewInfo), instance.GetType());
            }
            if (instance.guidSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(instance.guid, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads an OtherUserViewInfo: the guid from field 1 as an unsigned 64-bit value,
        /// everything else into extension data, and a new message on empty input.
        /// </summary>
        private static proto.MSG_CS_OtherUserViewInfo Read(proto.MSG_CS_OtherUserViewInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                ulong xvalue;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_OtherUserViewInfo message = new global::proto.MSG_CS_OtherUserViewInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    xvalue = source.ReadUInt64();
                    instance.guid = xvalue;
                    instance.guidSpecified = true;
                    continue;
                }

                if (instance == null)
                {
                    global::proto.MSG_CS_OtherUserViewInfo message = new global::proto.MSG_CS_OtherUserViewInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(message, source);
                    instance = message;
                }
                source.AppendExtensionData(instance);
            }

            if (instance == null)
            {
                global::proto.MSG_CS_OtherUserViewInfo message = new global::proto.MSG_CS_OtherUserViewInfo();
                global::ProtoBuf.ProtoReader.NoteObject(message, source);
                instance = message;
            }
            return instance;
        }

        /// <summary>
        /// Writes a PitStoreBuy, whose only known field is the int id in field 1, gated on
        /// idSpecified.
        /// </summary>
        private static void Write(proto.MSG_CS_PitStoreBuy instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(global::proto.MSG_CS_PitStoreBuy)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_PitStoreBuy), instance.GetType());
            }
            if (instance.idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.id, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a PitStoreBuy: field 1 sets the id and its flag, and other fields are kept so the
        /// matching Write can pass them through.
        /// </summary>
        private static proto.MSG_CS_PitStoreBuy Read(proto.MSG_CS_PitStoreBuy instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                int intValue;
                if (field == 1)
                {
                    if (instance == null)
                    {
                        global::proto.MSG_CS_PitStoreBuy message = new global::proto.MSG_CS_PitStoreBuy();
                        global::ProtoBuf.ProtoReader.NoteObject(message, source);
                        instance = message;
                    }
                    intValue = source.ReadInt32();
                    instance.id = intValue;
                    instance.idSpecified = true;
                    continue;
                }

                if (instance == null)
                {
                    global::proto.MSG_CS_PitStoreBuy message = new global::proto.MSG_CS_PitStoreBuy();
                    global::ProtoBuf.ProtoReader.NoteObject(message, source);
                    instance = message;
                }
                source.AppendExtensionData(instance);
            }

            // The caller gets a message back even from an empty payload; whether an id arrived is
            // known only from idSpecified.
            if (instance == null)
            {
                global::proto.MSG_CS_PitStoreBuy message = new global::proto.MSG_CS_PitStoreBuy();
                global::ProtoBuf.ProtoReader.NoteObject(message, source);
                instance = message;
            }
            return instance;
        }

        /// <summary>
        /// Writes a PitStoreRefresh, which has no known fields: after the exact-type check only
        /// stored extension data is written, so a plain instance produces no bytes.
        /// </summary>
        private static void Write(proto.MSG_CS_PitStoreRefresh instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (!object.ReferenceEquals(instance.GetType(), typeof(global::proto.MSG_CS_PitStoreRefresh)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_PitStoreRefresh), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
