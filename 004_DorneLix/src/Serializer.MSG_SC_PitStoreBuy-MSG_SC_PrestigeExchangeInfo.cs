/*
 * Converts a group of server-to-client message objects to and from the protobuf wire format, with
 * one static Read or Write method per message type, all in the same partial TypeModel class. Each
 * Write first rejects subclasses. It then emits only the fields whose Specified flag is set, in
 * ascending field-number order, and finally appends any unknown fields kept from an earlier read.
 * Each Read loops over field headers until the reader reports no more. It creates the target
 * object on the first field it meets, maps wire numbers back to enum members, and stores
 * unrecognised fields as extension data. Because of this, unknown fields survive a read followed
 * by a write, and an empty message still comes back as an object rather than null.
 */
namespace DorneLix { 
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Fills a MSG_SC_PitStoreBuy from the reader, or creates one when obj is null. Only field
        /// 1 (ret) is understood; every other field number is kept as extension data on the object.
        /// </summary>
        private static global::proto.MSG_SC_PitStoreBuy Read(global::proto.MSG_SC_PitStoreBuy obj, global::ProtoBuf.ProtoReader reader){
            // Holds the last decoded ErrorCode between loop passes; obj.ret receives it only after
            // the switch has mapped the wire number.
            global::proto.ErrorCode val = default(global::proto.ErrorCode);
            int fieldNumber;
            // ReadFieldHeader yields the next field number, or 0 or less when the message ends,
            // which stops the loop. If field 1 appears more than once, the later value overwrites
            // the earlier one.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if (fieldNumber != 1) {
                    // The object is created only when a field is actually seen, and NoteObject
                    // records the new instance with the reader. The same guard is repeated in
                    // every branch because any field may arrive first.
                    if(obj == null) {
                        obj = new global::proto.MSG_SC_PitStoreBuy();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Unknown fields are copied into the object's extension store instead of being
                    // dropped, so a later Write can emit them again.
                    reader.AppendExtensionData(obj);
                    continue;
                }
                if(obj == null) {
                    obj = new global::proto.MSG_SC_PitStoreBuy();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // The enum travels as a plain int32 varint. For example, the two bytes 0x08 0x08
                // are field 1 with value 8, which the switch below turns into ERROR_CODE_SOLD_OUT.
                int num2 = reader.ReadInt32();
                switch (num2) {
                    // -1 has no named member in this switch, so it is produced by an unchecked
                    // cast; it is accepted as a legal value next to the named codes 0 through 10.
                    case -1:
                        val = unchecked((global::proto.ErrorCode)(-1));
                        break;
                    case 0:
                        val = global::proto.ErrorCode.ERROR_CODE_SUCCESS;
                        break;
                    case 1:
                        val = global::proto.ErrorCode.ERROR_CODE_CONNECT_KICK_OUT;
                        break;
                    case 2:
                        val = global::proto.ErrorCode.ERROR_CODE_SDKSERVER_CONNECT_FAIL;
                        break;
                    case 3:
                        val = global::proto.ErrorCode.ERROR_CODE_GETURL_FAIL;
                        break;
                    case 4:
                        val = global::proto.ErrorCode.ERROR_CODE_VERIFY_ACCOUNT_FAIL;
                        break;
                    case 5:
                        val = global::proto.ErrorCode.ERROR_CODE_CLIENT_RES_OUTOFDATE;
                        break;
                    case 6:
                        val = global::proto.ErrorCode.ERROR_CODE_VERSION_ERROR;
                        break;
                    case 7:
                        val = global::proto.ErrorCode.ERROR_CODE_PIT_STORE_EXPIRED;
                        break;
                    case 8:
                        val = global::proto.ErrorCode.ERROR_CODE_SOLD_OUT;
                        break;
                    case 9:
                        val = global::proto.ErrorCode.ERROR_CODE_NEED_DIAMOND;
                        break;
                    case 10:
                        val = global::proto.ErrorCode.ERROR_CODE_WEAPON_NOT_EXIST;
                        break;
                    // Any number outside -1 to 10 is passed to ThrowEnumException together with
                    // the enum type and the raw number. A code added to the enum but not to this
                    // switch therefore makes the read fail.
                    default:
                        reader.ThrowEnumException(typeof(global::proto.ErrorCode), num2);
                        break;
                }
                // The flag is set together with the value because the writers look only at the
                // flag. Without it, a decoded 0 (ERROR_CODE_SUCCESS) would never be written back.
                obj.ret = val;
                obj.retSpecified = true;
            }
            // Covers input with no fields at all: the caller still receives an object rather than
            // null, but ret has not been set by this read.
            if(obj == null) {
                obj = new global::proto.MSG_SC_PitStoreBuy();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes a MSG_SC_PitStoreRefresh: the single optional ret field as field 1, then any
        /// extension data kept from an earlier read.
        /// </summary>
        private static void Write(global::proto.MSG_SC_PitStoreRefresh obj, global::ProtoBuf.ProtoWriter writer) {
            // Only the exact type is accepted. An instance of a derived class is refused through
            // ThrowUnexpectedSubtype before any bytes are written, because this method knows only
            // this type's fields.
            if(obj.GetType() != typeof(global::proto.MSG_SC_PitStoreRefresh)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_PitStoreRefresh), obj.GetType());
            }
            // ret is left out entirely whenever retSpecified is false, whatever value ret holds.
            if (obj.retSpecified) {
                global::proto.ErrorCode val = obj.ret;
                // The header for field number 1 with the varint wire type is the single byte (1 <<
                // 3) | 0 = 0x08.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::proto.ErrorCode num = val;
                // -1 is written as a signed int32. Under protobuf varint rules a negative int32 is
                // sign-extended to 64 bits, so this value takes ten bytes on the wire: nine 0xFF
                // bytes and then 0x01.
                if (num == unchecked((global::proto.ErrorCode)(-1))) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(-1), writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_SUCCESS) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_CONNECT_KICK_OUT) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_SDKSERVER_CONNECT_FAIL) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_GETURL_FAIL) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_VERIFY_ACCOUNT_FAIL) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_CLIENT_RES_OUTOFDATE) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_VERSION_ERROR) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_PIT_STORE_EXPIRED) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_SOLD_OUT) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)8, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_NEED_DIAMOND) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_WEAPON_NOT_EXIST) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
                }
                else {
                    // A value that matches none of the listed members, such as an arbitrary
                    // integer cast to ErrorCode, is refused through ThrowEnumException instead of
                    // being written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                }
            }
            // Unknown fields captured by Read are written after the known ones, so reading and
            // rewriting a message keeps them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirrors the PitStoreBuy reader for MSG_SC_PitStoreRefresh. Field 1 is decoded into ret
        /// with the same -1 to 10 mapping, and all other fields go to extension data.
        /// </summary>
        private static global::proto.MSG_SC_PitStoreRefresh Read(global::proto.MSG_SC_PitStoreRefresh obj, global::ProtoBuf.ProtoReader reader){
            global::proto.ErrorCode val = default(global::proto.ErrorCode);
            int fieldNumber;
            // Ends when the header reads as 0 or less; a repeated field 1 leaves only its last
            // value in ret.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if (fieldNumber != 1) {
                    if(obj == null) {
                        obj = new global::proto.MSG_SC_PitStoreRefresh();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Keeps the unrecognised field so that the Write for this type can append it
                    // again.
                    reader.AppendExtensionData(obj);
                    continue;
                }
                if(obj == null) {
                    obj = new global::proto.MSG_SC_PitStoreRefresh();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Uses the same number-to-member table as the writer above, so a value written as
                // 7 reads back as ERROR_CODE_PIT_STORE_EXPIRED.
                int num2 = reader.ReadInt32();
                switch (num2) {
                    case -1:
                        val = unchecked((global::proto.ErrorCode)(-1));
                        break;
                    case 0:
                        val = global::proto.ErrorCode.ERROR_CODE_SUCCESS;
                        break;
                    case 1:
                        val = global::proto.ErrorCode.ERROR_CODE_CONNECT_KICK_OUT;
                        break;
                    case 2:
                        val = global::proto.ErrorCode.ERROR_CODE_SDKSERVER_CONNECT_FAIL;
                        break;
                    case 3:
                        val = global::proto.ErrorCode.ERROR_CODE_GETURL_FAIL;
                        break;
                    case 4:
                        val = global::proto.ErrorCode.ERROR_CODE_VERIFY_ACCOUNT_FAIL;
                        break;
                    case 5:
                        val = global::proto.ErrorCode.ERROR_CODE_CLIENT_RES_OUTOFDATE;
                        break;
                    case 6:
                        val = global::proto.ErrorCode.ERROR_CODE_VERSION_ERROR;
                        break;
                    case 7:
                        val = global::proto.ErrorCode.ERROR_CODE_PIT_STORE_EXPIRED;
                        break;
                    case 8:
                        val = global::proto.ErrorCode.ERROR_CODE_SOLD_OUT;
                        break;
                    case 9:
                        val = global::proto.ErrorCode.ERROR_CODE_NEED_DIAMOND;
                        break;
                    case 10:
                        val = global::proto.ErrorCode.ERROR_CODE_WEAPON_NOT_EXIST;
                        break;
                    // Numbers outside -1 to 10 are refused here, and ret and its flag are not
                    // assigned for them.
                    default:
                        reader.ThrowEnumException(typeof(global::proto.ErrorCode), num2);
                        break;
                }
                // The value and its Specified flag are set together, so the writer will emit this
                // field again.
                obj.ret = val;
                obj.retSpecified = true;
            }
            // Returns a new object even when the stream contained no fields.
            if(obj == null) {
                obj = new global::proto.MSG_SC_PitStoreRefresh();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes a MSG_SC_Praise with up to five optional fields in ascending order: ret (1), type
        /// (2), id (3), praise_target_guid (4) and guild_guid (5). Each field is controlled by its
        /// own Specified flag, so any mix of them may be present.
        /// </summary>
        private static void Write(global::proto.MSG_SC_Praise obj, global::ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(global::proto.MSG_SC_Praise)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_Praise), obj.GetType());
            }
            // ret uses the same ErrorCode table as the other writers: -1, then the named codes 0
            // through 10.
            if (obj.retSpecified) {
                global::proto.ErrorCode val = obj.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::proto.ErrorCode num = val;
                if (num == unchecked((global::proto.ErrorCode)(-1))) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(-1), writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_SUCCESS) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_CONNECT_KICK_OUT) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_SDKSERVER_CONNECT_FAIL) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_GETURL_FAIL) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_VERIFY_ACCOUNT_FAIL) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_CLIENT_RES_OUTOFDATE) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_VERSION_ERROR) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_PIT_STORE_EXPIRED) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_SOLD_OUT) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)8, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_NEED_DIAMOND) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_WEAPON_NOT_EXIST) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
                }
                else {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                }
            }
            // type follows the same scheme for PraiseType: -1 by unchecked cast, then SKILL 0,
            // EQUIP 1, FASHION 2 and RACE 3. Anything else is refused.
            if (obj.typeSpecified) {
                global::proto.PraiseType val2 = obj.type;
                // The header for field 2 with the varint wire type is (2 << 3) | 0 = 0x10.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::proto.PraiseType num2 = val2;
                if (num2 == unchecked((global::proto.PraiseType)(-1))) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(-1), writer);
                }
                else if (num2 == global::proto.PraiseType.SKILL) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                }
                else if (num2 == global::proto.PraiseType.EQUIP) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                }
                else if (num2 == global::proto.PraiseType.FASHION) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                }
                else if (num2 == global::proto.PraiseType.RACE) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                }
                else {
                    // Refuses a PraiseType value that has no listed number instead of writing it.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val2);
                }
            }
            // id is an unsigned 32-bit varint, so it never needs sign extension. For example, 300
            // encodes as the two bytes 0xAC 0x02 after the header 0x18.
            if (obj.idSpecified) {
                uint val3 = obj.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val3, writer);
            }
            // Both guid fields are unsigned 64-bit varints with headers 0x20 (field 4) and 0x28
            // (field 5). A value of 2^63 or more uses the full ten bytes.
            if (obj.praise_target_guidSpecified) {
                ulong val4 = obj.praise_target_guid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(val4, writer);
            }
            if (obj.guild_guidSpecified) {
                ulong val5 = obj.guild_guid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(val5, writer);
            }
            // Extension data comes last, after all five known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a MSG_SC_Praise. The nested field-number tests act as a dispatch: 1 is ret, 2 is
        /// type, 3 to 5 are the integer fields, and any other number becomes extension data.
        /// </summary>
        private static global::proto.MSG_SC_Praise Read(global::proto.MSG_SC_Praise obj, global::ProtoBuf.ProtoReader reader){
            // val and val2 keep the last decoded ErrorCode and PraiseType across loop passes, in
            // the same way as the single-field readers.
            global::proto.ErrorCode val = default(global::proto.ErrorCode);
            global::proto.PraiseType val2 = default(global::proto.PraiseType);
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if (fieldNumber != 1) {
                    if (fieldNumber != 2) {
                        if (fieldNumber != 3) {
                            if (fieldNumber != 4) {
                                // Reached for field numbers other than 1 to 5, which are kept as
                                // extension data.
                                if (fieldNumber != 5) {
                                    if(obj == null) {
                                        obj = new global::proto.MSG_SC_Praise();
                                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                    }
                                    reader.AppendExtensionData(obj);
                                }
                                else {
                                    if(obj == null) {
                                        obj = new global::proto.MSG_SC_Praise();
                                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                    }
                                    // Field 5 is read as an unsigned 64-bit varint to match
                                    // WriteUInt64 in the writer above.
                                    ulong val3 = reader.ReadUInt64();
                                    obj.guild_guid = val3;
                                    obj.guild_guidSpecified = true;
                                }
                            }
                            else {
                                if(obj == null) {
                                    obj = new global::proto.MSG_SC_Praise();
                                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                }
                                // Field 4 is read with the same unsigned 64-bit decoding as field
                                // 5.
                                ulong val4 = reader.ReadUInt64();
                                obj.praise_target_guid = val4;
                                obj.praise_target_guidSpecified = true;
                            }
                        }
                        else {
                            if(obj == null) {
                                obj = new global::proto.MSG_SC_Praise();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Field 3 is read as an unsigned 32-bit varint, matching WriteUInt32
                            // in the writer.
                            uint val5 = reader.ReadUInt32();
                            obj.id = val5;
                            obj.idSpecified = true;
                        }
                        // Fields 3, 4 and 5 and unknown fields all reach this continue, which
                        // skips the type and ret decoding below.
                        continue;
                    }
                    if(obj == null) {
                        obj = new global::proto.MSG_SC_Praise();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Decodes field 2. For example, a wire value of 3 becomes PraiseType.RACE, and
                    // -1 is accepted through an unchecked cast.
                    int num3 = reader.ReadInt32();
                    switch (num3) {
                        case -1:
                            val2 = unchecked((global::proto.PraiseType)(-1));
                            break;
                        case 0:
                            val2 = global::proto.PraiseType.SKILL;
                            break;
                        case 1:
                            val2 = global::proto.PraiseType.EQUIP;
                            break;
                        case 2:
                            val2 = global::proto.PraiseType.FASHION;
                            break;
                        case 3:
                            val2 = global::proto.PraiseType.RACE;
                            break;
                        // Numbers outside -1 to 3 are refused with the PraiseType enum and the raw
                        // number.
                        default:
                            reader.ThrowEnumException(typeof(global::proto.PraiseType), num3);
                            break;
                    }
                    obj.type = val2;
                    obj.typeSpecified = true;
                    // Without this continue, a field-2 value would go on to be decoded again as
                    // ret.
                    continue;
                }
                // Only field 1 reaches this point, because every other number was dispatched
                // above.
                if(obj == null) {
                    obj = new global::proto.MSG_SC_Praise();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Field 1 uses the same ErrorCode table as the other readers in this class.
                int num5 = reader.ReadInt32();
                switch (num5) {
                    case -1:
                        val = unchecked((global::proto.ErrorCode)(-1));
                        break;
                    case 0:
                        val = global::proto.ErrorCode.ERROR_CODE_SUCCESS;
                        break;
                    case 1:
                        val = global::proto.ErrorCode.ERROR_CODE_CONNECT_KICK_OUT;
                        break;
                    case 2:
                        val = global::proto.ErrorCode.ERROR_CODE_SDKSERVER_CONNECT_FAIL;
                        break;
                    case 3:
                        val = global::proto.ErrorCode.ERROR_CODE_GETURL_FAIL;
                        break;
                    case 4:
                        val = global::proto.ErrorCode.ERROR_CODE_VERIFY_ACCOUNT_FAIL;
                        break;
                    case 5:
                        val = global::proto.ErrorCode.ERROR_CODE_CLIENT_RES_OUTOFDATE;
                        break;
                    case 6:
                        val = global::proto.ErrorCode.ERROR_CODE_VERSION_ERROR;
                        break;
                    case 7:
                        val = global::proto.ErrorCode.ERROR_CODE_PIT_STORE_EXPIRED;
                        break;
                    case 8:
                        val = global::proto.ErrorCode.ERROR_CODE_SOLD_OUT;
                        break;
                    case 9:
                        val = global::proto.ErrorCode.ERROR_CODE_NEED_DIAMOND;
                        break;
                    case 10:
                        val = global::proto.ErrorCode.ERROR_CODE_WEAPON_NOT_EXIST;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(global::proto.ErrorCode), num5);
                        break;
                }
                // Sets ret and its flag, so a read followed by a write re-emits field 1.
                obj.ret = val;
                obj.retSpecified = true;
            }
            // A message with none of the five fields still returns a new MSG_SC_Praise.
            if(obj == null) {
                obj = new global::proto.MSG_SC_Praise();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes a MSG_SC_PraiseOnekey. It has only ret (field 1) and type (field 2), with the
        /// same enum-to-number tables as MSG_SC_Praise, and each is written only when its flag is
        /// set.
        /// </summary>
        private static void Write(global::proto.MSG_SC_PraiseOnekey obj, global::ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(global::proto.MSG_SC_PraiseOnekey)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_PraiseOnekey), obj.GetType());
            }
            if (obj.retSpecified) {
                global::proto.ErrorCode val = obj.ret;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::proto.ErrorCode num = val;
                if (num == unchecked((global::proto.ErrorCode)(-1))) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(-1), writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_SUCCESS) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_CONNECT_KICK_OUT) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_SDKSERVER_CONNECT_FAIL) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_GETURL_FAIL) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_VERIFY_ACCOUNT_FAIL) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_CLIENT_RES_OUTOFDATE) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_VERSION_ERROR) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_PIT_STORE_EXPIRED) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_SOLD_OUT) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)8, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_NEED_DIAMOND) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
                }
                else if (num == global::proto.ErrorCode.ERROR_CODE_WEAPON_NOT_EXIST) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
                }
                else {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                }
            }
            // type is encoded exactly as in MSG_SC_Praise: -1 and then 0 to 3 for SKILL, EQUIP,
            // FASHION and RACE.
            if (obj.typeSpecified) {
                global::proto.PraiseType val2 = obj.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::proto.PraiseType num2 = val2;
                if (num2 == unchecked((global::proto.PraiseType)(-1))) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)(-1), writer);
                }
                else if (num2 == global::proto.PraiseType.SKILL) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer);
                }
                else if (num2 == global::proto.PraiseType.EQUIP) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                }
                else if (num2 == global::proto.PraiseType.FASHION) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                }
                else if (num2 == global::proto.PraiseType.RACE) {
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                }
                else {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val2);
                }
            }
            // Unknown fields from an earlier read follow the two known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a MSG_SC_PraiseOnekey. Field 2 goes through the PraiseType switch and field 1
        /// through the ErrorCode switch. The shared continue after the field-2 branch keeps field 2
        /// and unknown fields away from the ret decoding.
        /// </summary>
        private static global::proto.MSG_SC_PraiseOnekey Read(global::proto.MSG_SC_PraiseOnekey obj, global::ProtoBuf.ProtoReader reader){
            global::proto.ErrorCode val = default(global::proto.ErrorCode);
            global::proto.PraiseType val2 = default(global::proto.PraiseType);
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if (fieldNumber != 1) {
                    if (fieldNumber != 2) {
                        if(obj == null) {
                            obj = new global::proto.MSG_SC_PraiseOnekey();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Any field number other than 1 or 2 is kept as extension data.
                        reader.AppendExtensionData(obj);
                    }
                    else {
                        if(obj == null) {
                            obj = new global::proto.MSG_SC_PraiseOnekey();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // A wire value of 0 here becomes PraiseType.SKILL; numbers outside -1 to 3
                        // are refused.
                        int num3 = reader.ReadInt32();
                        switch (num3) {
                            case -1:
                                val2 = unchecked((global::proto.PraiseType)(-1));
                                break;
                            case 0:
                                val2 = global::proto.PraiseType.SKILL;
                                break;
                            case 1:
                                val2 = global::proto.PraiseType.EQUIP;
                                break;
                            case 2:
                                val2 = global::proto.PraiseType.FASHION;
                                break;
                            case 3:
                                val2 = global::proto.PraiseType.RACE;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::proto.PraiseType), num3);
                                break;
                        }
                        obj.type = val2;
                        obj.typeSpecified = true;
                    }
                    // Sends both the field-2 branch and the unknown-field branch back to the loop
                    // head.
                    continue;
                }
                if(obj == null) {
                    obj = new global::proto.MSG_SC_PraiseOnekey();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Only field 1 reaches here and is mapped through the -1 to 10 ErrorCode table.
                int num5 = reader.ReadInt32();
                switch (num5) {
                    case -1:
                        val = unchecked((global::proto.ErrorCode)(-1));
                        break;
                    case 0:
                        val = global::proto.ErrorCode.ERROR_CODE_SUCCESS;
                        break;
                    case 1:
                        val = global::proto.ErrorCode.ERROR_CODE_CONNECT_KICK_OUT;
                        break;
                    case 2:
                        val = global::proto.ErrorCode.ERROR_CODE_SDKSERVER_CONNECT_FAIL;
                        break;
                    case 3:
                        val = global::proto.ErrorCode.ERROR_CODE_GETURL_FAIL;
                        break;
                    case 4:
                        val = global::proto.ErrorCode.ERROR_CODE_VERIFY_ACCOUNT_FAIL;
                        break;
                    case 5:
                        val = global::proto.ErrorCode.ERROR_CODE_CLIENT_RES_OUTOFDATE;
                        break;
                    case 6:
                        val = global::proto.ErrorCode.ERROR_CODE_VERSION_ERROR;
                        break;
                    case 7:
                        val = global::proto.ErrorCode.ERROR_CODE_PIT_STORE_EXPIRED;
                        break;
                    case 8:
                        val = global::proto.ErrorCode.ERROR_CODE_SOLD_OUT;
                        break;
                    case 9:
                        val = global::proto.ErrorCode.ERROR_CODE_NEED_DIAMOND;
                        break;
                    case 10:
                        val = global::proto.ErrorCode.ERROR_CODE_WEAPON_NOT_EXIST;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(global::proto.ErrorCode), num5);
                        break;
                }
                obj.ret = val;
                obj.retSpecified = true;
            }
            // Returns a new object for empty input, as the other readers do.
            if(obj == null) {
                obj = new global::proto.MSG_SC_PraiseOnekey();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes a MSG_SC_PrestigeClearMissionRefreshTime: is_query as a boolean varint in field 1
        /// and mission_refresh_cooldown as a signed int32 in field 2, each only when its Specified
        /// flag is set.
        /// </summary>
        private static void Write(global::proto.MSG_SC_PrestigeClearMissionRefreshTime obj, global::ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(global::proto.MSG_SC_PrestigeClearMissionRefreshTime)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_PrestigeClearMissionRefreshTime), obj.GetType());
            }
            if (obj.is_querySpecified) {
                bool val = obj.is_query;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // A bool is a one-byte varint, 0 or 1. For example, is_query set to true with its
                // header gives the bytes 0x08 0x01.
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            if (obj.mission_refresh_cooldownSpecified) {
                int val2 = obj.mission_refresh_cooldown;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // Follows int32 varint rules: a cooldown of 60 is the single byte 0x3C after the
                // header 0x10, while any negative cooldown takes ten sign-extended bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            }
            // Extension data is written after both known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a MSG_SC_PrestigeClearMissionRefreshTime. Field 1 becomes is_query, field 2
        /// becomes mission_refresh_cooldown, and any other number goes to extension data.
        /// </summary>
        private static global::proto.MSG_SC_PrestigeClearMissionRefreshTime Read(global::proto.MSG_SC_PrestigeClearMissionRefreshTime obj, global::ProtoBuf.ProtoReader reader){
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if (fieldNumber != 1) {
                    if (fieldNumber != 2) {
                        if(obj == null) {
                            obj = new global::proto.MSG_SC_PrestigeClearMissionRefreshTime();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else {
                        if(obj == null) {
                            obj = new global::proto.MSG_SC_PrestigeClearMissionRefreshTime();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Read as a signed int32 to match WriteInt32 in the writer, so negative
                        // values come back unchanged.
                        int val = reader.ReadInt32();
                        obj.mission_refresh_cooldown = val;
                        obj.mission_refresh_cooldownSpecified = true;
                    }
                    // Sends field 2 and unknown fields back to the loop head, keeping them away
                    // from the boolean read below.
                    continue;
                }
                if(obj == null) {
                    obj = new global::proto.MSG_SC_PrestigeClearMissionRefreshTime();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Only field 1 reaches this boolean read.
                bool val2 = reader.ReadBoolean();
                obj.is_query = val2;
                obj.is_querySpecified = true;
            }
            if(obj == null) {
                obj = new global::proto.MSG_SC_PrestigeClearMissionRefreshTime();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes a MSG_SC_PrestigeExchangeGet, whose only known field is the optional int32
        /// grid_index in field 1.
        /// </summary>
        private static void Write(global::proto.MSG_SC_PrestigeExchangeGet obj, global::ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(global::proto.MSG_SC_PrestigeExchangeGet)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_PrestigeExchangeGet), obj.GetType());
            }
            if (obj.grid_indexSpecified) {
                int val = obj.grid_index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // For example, grid_index 5 gives the bytes 0x08 0x05. A negative index would take
                // ten bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads field 1 into grid_index and sets its flag. Every other field number becomes
        /// extension data, and empty input yields a new object.
        /// </summary>
        private static global::proto.MSG_SC_PrestigeExchangeGet Read(global::proto.MSG_SC_PrestigeExchangeGet obj, global::ProtoBuf.ProtoReader reader){
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if (fieldNumber != 1) {
                    if(obj == null) {
                        obj = new global::proto.MSG_SC_PrestigeExchangeGet();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                }
                else {
                    if(obj == null) {
                        obj = new global::proto.MSG_SC_PrestigeExchangeGet();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    int val = reader.ReadInt32();
                    obj.grid_index = val;
                    obj.grid_indexSpecified = true;
                }
                continue;
            }
            if(obj == null) {
                obj = new global::proto.MSG_SC_PrestigeExchangeGet();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Writes a MSG_SC_PrestigeExchangeInfo: a repeated nested message list in field 1, an
        /// optional byte array in field 2, and then extension data.
        /// </summary>
        private static void Write(global::proto.MSG_SC_PrestigeExchangeInfo obj, global::ProtoBuf.ProtoWriter writer) {
            if(obj.GetType() != typeof(global::proto.MSG_SC_PrestigeExchangeInfo)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_SC_PrestigeExchangeInfo), obj.GetType());
            }
            // A null list and an empty list both produce no field-1 bytes, so a reader cannot tell
            // the two cases apart.
            System.Collections.Generic.List<global::proto.PrestigeExchangeGrid> list = obj.exchange_grid_list;
            if (list != null) {
                System.Collections.Generic.List<global::proto.PrestigeExchangeGrid> val = list;
                // Each element gets its own field-1 header in list order; nested messages are
                // written one after another rather than packed together.
                for (int i = 0; i < val.Count; i++) {
                    global::proto.PrestigeExchangeGrid prestigeExchangeGrid = val[i];
                    // The length-delimited header for field 1 is (1 << 3) | 2 = 0x0A.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket each element so the writer can place the
                    // element's byte length before its contents. Each token must be handed back to
                    // EndSubItem for the same element.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(prestigeExchangeGrid, writer);
                    // Overload resolution picks this class's Write for PrestigeExchangeGrid, which
                    // writes the element's own fields inside the bracket.
                    Write(prestigeExchangeGrid, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // The array is written only when the flag is set and the reference is non-null; a
            // flagged null array produces no bytes.
            if (obj.exchange_get_flagSpecified) {
                byte[] val2 = obj.exchange_get_flag;
                if (val2 != null) {
                    // The length-delimited header for field 2 is 0x12, and WriteBytes then writes
                    // the length followed by the raw bytes. For example, a three-byte array
                    // appears as 0x12 0x03 and then its three bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteBytes(val2, writer);
                }
            }
            // Unknown fields captured by a read are appended after both known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
