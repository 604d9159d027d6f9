/*
 * Converts seven server-to-client transport message types to and from the protobuf wire format,
 * using protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read overload per type.
 * Each Write emits only the scalars whose Specified flag is set and the lists that are non-null,
 * in ascending field-number order, and then re-emits any unknown fields kept on the message. Each
 * Read loops over field headers until the reader reports none left, creates the message on the
 * first field it sees, and merges each value into it. Nested messages are framed as
 * length-delimited sub-items, so the MSG_SC_TransportLog overloads call the LogInfo overloads, and
 * the carry and rob lists call the TransportCarryInfo and TransportRobInfo overloads.
 */
using System;
namespace DorneLix {
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes goods_id, random_award_id and ret as fields 1 to 3, all as varints. The message
        /// must be non-null, because GetType is called on it before any other step.
        /// </summary>
        private static void Write(proto.MSG_SC_TransportChangeGoods message, ProtoBuf.ProtoWriter writer) {
            // The type must match exactly: an instance of a derived class is rejected with an
            // exception rather than written with this layout.
            if (message.GetType() != typeof(proto.MSG_SC_TransportChangeGoods)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TransportChangeGoods), message.GetType());
            }
            // A field whose Specified flag is false is left out of the output entirely, even when
            // its value is non-zero, so a reader on the other side sees it as absent.
            if (message.goods_idSpecified) {
                int goods_id = message.goods_id;
                // The header packs the field number and wire type into one varint: (1 << 3) | 0
                // gives the byte 0x08, followed by the varint of goods_id.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(goods_id, writer);
            }
            if (message.random_award_idSpecified) {
                int random_award_id = message.random_award_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(random_award_id, writer);
            }
            if (message.retSpecified) {
                // The ErrorCode is written as an explicit wire number chosen by this chain, not as
                // the enum's underlying value. For example, ALREADY_IN_TRANSPORT_HANDS_UP becomes
                // the bytes 0x18 0x02, which are the field 3 varint tag followed by 2.
                proto.ErrorCode errorCode = message.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                if (errorCode == proto.ErrorCode.NOT_ENOUGH_TIME) {
                    // Under protobuf varint rules, a negative int32 is sign-extended to 64 bits,
                    // so -1 takes ten bytes on the wire, while the values 0 to 10 below take one
                    // byte each.
                    ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                } else if (errorCode == proto.ErrorCode.NONE) {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                } else if (errorCode == proto.ErrorCode.TRANSPORT_SINGLE_GOODS_ERROR) {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                } else if (errorCode == proto.ErrorCode.ALREADY_IN_TRANSPORT_HANDS_UP) {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                } else if (errorCode == proto.ErrorCode.OPPONENT_IN_TRANSPORT) {
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                } else if (errorCode == proto.ErrorCode.OPPONENT_INCOMPATIBLE_VER) {
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                } else if (errorCode == proto.ErrorCode.OPPONENT_IN_TRANSPORTING) {
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                } else if (errorCode == proto.ErrorCode.OPPONENT_IN_TRANSPORTING_INVITED) {
                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                } else if (errorCode == proto.ErrorCode.TRANSPORT_TIMES_NOT_ENOUGH) {
                    ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                } else if (errorCode == proto.ErrorCode.OPPONENT_ARRIVED) {
                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                } else if (errorCode == proto.ErrorCode.HIJACK_DEFENDER_NOT_ENOUGH_TIMES) {
                    ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                } else if (errorCode == proto.ErrorCode.OPPONENT_IN_TRANSPORTING_RETURN) {
                    ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                } else {
                    // Any ErrorCode not in this chain throws. By then the field 3 header has been
                    // written, so the output is left incomplete.
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, errorCode);
                }
            }
            // Unknown fields that were stored on the message when it was read are written back
            // here, after the known fields, so they survive a read and write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads fields into message, or into a new instance when message is null, and returns that
        /// object. Fields missing from the input keep whatever values an existing message already
        /// had.
        /// </summary>
        private static proto.MSG_SC_TransportChangeGoods Read(proto.MSG_SC_TransportChangeGoods message, ProtoBuf.ProtoReader reader) {
            int field;
            // ReadFieldHeader returns 0 at the end of the input or at the end of the enclosing
            // sub-item, which ends the loop. Field numbers can arrive in any order.
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                case 1: {
                    // The instance is created at the first field and handed to
                    // ProtoReader.NoteObject before any field is set on it. Every case repeats
                    // this check because any field can come first.
                    if (message == null) {
                        proto.MSG_SC_TransportChangeGoods created = new proto.MSG_SC_TransportChangeGoods();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int goods_id = reader.ReadInt32();
                    // If field 1 appears more than once, each occurrence overwrites the last, so
                    // the final value in the stream wins.
                    message.goods_id = goods_id;
                    message.goods_idSpecified = true;
                    break;
                }
                case 2: {
                    if (message == null) {
                        proto.MSG_SC_TransportChangeGoods created = new proto.MSG_SC_TransportChangeGoods();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int random_award_id = reader.ReadInt32();
                    message.random_award_id = random_award_id;
                    message.random_award_idSpecified = true;
                    break;
                }
                case 3: {
                    if (message == null) {
                        proto.MSG_SC_TransportChangeGoods created = new proto.MSG_SC_TransportChangeGoods();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The wire number is mapped back to ErrorCode by the reverse of the chain in
                    // Write. For example, 8 gives OPPONENT_ARRIVED and -1 gives NOT_ENOUGH_TIME.
                    int value = reader.ReadInt32();
                    proto.ErrorCode ret = default(proto.ErrorCode);
                    if (value == -1) {
                        ret = proto.ErrorCode.NOT_ENOUGH_TIME;
                    } else if (value == 0) {
                        ret = proto.ErrorCode.NONE;
                    } else if (value == 1) {
                        ret = proto.ErrorCode.TRANSPORT_SINGLE_GOODS_ERROR;
                    } else if (value == 2) {
                        ret = proto.ErrorCode.ALREADY_IN_TRANSPORT_HANDS_UP;
                    } else if (value == 3) {
                        ret = proto.ErrorCode.OPPONENT_IN_TRANSPORT;
                    } else if (value == 4) {
                        ret = proto.ErrorCode.OPPONENT_INCOMPATIBLE_VER;
                    } else if (value == 5) {
                        ret = proto.ErrorCode.OPPONENT_IN_TRANSPORTING;
                    } else if (value == 6) {
                        ret = proto.ErrorCode.OPPONENT_IN_TRANSPORTING_INVITED;
                    } else if (value == 7) {
                        ret = proto.ErrorCode.TRANSPORT_TIMES_NOT_ENOUGH;
                    } else if (value == 8) {
                        ret = proto.ErrorCode.OPPONENT_ARRIVED;
                    } else if (value == 9) {
                        ret = proto.ErrorCode.HIJACK_DEFENDER_NOT_ENOUGH_TIMES;
                    } else if (value == 10) {
                        ret = proto.ErrorCode.OPPONENT_IN_TRANSPORTING_RETURN;
                    } else {
                        // A number outside -1 to 10, such as 11, throws here, so ret and
                        // retSpecified are not set for that input.
                        reader.ThrowEnumException(typeof(proto.ErrorCode), value);
                    }
                    message.ret = ret;
                    message.retSpecified = true;
                    break;
                }
                // Any other field number is kept on the message as extension data, not dropped, so
                // Write can emit it again later.
                default: {
                    if (message == null) {
                        proto.MSG_SC_TransportChangeGoods created = new proto.MSG_SC_TransportChangeGoods();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
                }
            }
            // Input with no fields, such as an empty buffer, still yields a new, registered
            // instance with every Specified flag false, never null.
            if (message == null) {
                proto.MSG_SC_TransportChangeGoods created = new proto.MSG_SC_TransportChangeGoods();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes invitee_guid as field 1, an unsigned 64-bit varint, and hp_add as field 2, a
        /// signed 32-bit varint, each only when its flag is set.
        /// </summary>
        private static void Write(proto.MSG_SC_TransportInvite message, ProtoBuf.ProtoWriter writer) {
            if (message.GetType() != typeof(proto.MSG_SC_TransportInvite)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TransportInvite), message.GetType());
            }
            if (message.invitee_guidSpecified) {
                ulong invitee_guid = message.invitee_guid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // WriteUInt64 encodes the guid as an unsigned varint, so values at or above 2^63
                // stay positive and take up to ten bytes.
                ProtoBuf.ProtoWriter.WriteUInt64(invitee_guid, writer);
            }
            if (message.hp_addSpecified) {
                int hp_add = message.hp_add;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(hp_add, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads the same two fields back, following the same lazy creation and merging pattern as
        /// the other Read overloads, and keeps any other field number as extension data.
        /// </summary>
        private static proto.MSG_SC_TransportInvite Read(proto.MSG_SC_TransportInvite message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                case 1: {
                    if (message == null) {
                        proto.MSG_SC_TransportInvite created = new proto.MSG_SC_TransportInvite();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // ReadUInt64 is paired with the WriteUInt64 above, so the full unsigned range
                    // of the guid round-trips unchanged.
                    ulong invitee_guid = reader.ReadUInt64();
                    message.invitee_guid = invitee_guid;
                    message.invitee_guidSpecified = true;
                    break;
                }
                case 2: {
                    if (message == null) {
                        proto.MSG_SC_TransportInvite created = new proto.MSG_SC_TransportInvite();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int hp_add = reader.ReadInt32();
                    message.hp_add = hp_add;
                    message.hp_addSpecified = true;
                    break;
                }
                default: {
                    if (message == null) {
                        proto.MSG_SC_TransportInvite created = new proto.MSG_SC_TransportInvite();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
                }
            }
            if (message == null) {
                proto.MSG_SC_TransportInvite created = new proto.MSG_SC_TransportInvite();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// The message has a single repeated field, number 2. Each guid is written unpacked, with
        /// its own header, so three guids produce three tag and value pairs.
        /// </summary>
        private static void Write(proto.MSG_SC_TransportInviteList message, ProtoBuf.ProtoWriter writer) {
            if (message.GetType() != typeof(proto.MSG_SC_TransportInviteList)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TransportInviteList), message.GetType());
            }
            System.Collections.Generic.List<ulong> invitee_list = message.invitee_list;
            // A null list and an empty list both produce no field 2 bytes at all.
            if (invitee_list != null) {
                foreach (ulong current in invitee_list) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt64(current, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Collects field 2 values from the input into a list of guids, accepting both the packed
        /// and the unpacked encoding.
        /// </summary>
        private static proto.MSG_SC_TransportInviteList Read(proto.MSG_SC_TransportInviteList message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                case 2: {
                    if (message == null) {
                        proto.MSG_SC_TransportInviteList created = new proto.MSG_SC_TransportInviteList();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // When the message already has a list, new values are appended after the
                    // existing ones rather than replacing them.
                    System.Collections.Generic.List<ulong> list = message.invitee_list;
                    if (list == null) {
                        list = new System.Collections.Generic.List<ulong>();
                    }
                    // The packed form arrives as one length-delimited field, and HasSubValue keeps
                    // reading varints until its length is used up. For example, 0x12 0x02 0x05
                    // 0x07 adds 5 and then 7.
                    if (reader.WireType == ProtoBuf.WireType.String) {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            list.Add(reader.ReadUInt64());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    } else {
                        // The unpacked form reads one value and then keeps taking values while the
                        // next header repeats the same field number, so a run such as 0x10 0x05
                        // 0x10 0x07 is handled in one pass through this case.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            list.Add(reader.ReadUInt64());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                default: {
                    if (message == null) {
                        proto.MSG_SC_TransportInviteList created = new proto.MSG_SC_TransportInviteList();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
                }
            }
            if (message == null) {
                proto.MSG_SC_TransportInviteList created = new proto.MSG_SC_TransportInviteList();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes id as field 1 and each LogInfo entry as a separate field 2 sub-message. Entries
        /// are written in list order.
        /// </summary>
        private static void Write(proto.MSG_SC_TransportLog message, ProtoBuf.ProtoWriter writer) {
            if (message.GetType() != typeof(proto.MSG_SC_TransportLog)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TransportLog), message.GetType());
            }
            if (message.idSpecified) {
                int id = message.id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            }
            System.Collections.Generic.List<proto.MSG_SC_TransportLog.LogInfo> log_list = message.log_list;
            if (log_list != null) {
                foreach (proto.MSG_SC_TransportLog.LogInfo current in log_list) {
                    // Field 2 uses the length-delimited wire type, giving the tag byte (2 << 3) |
                    // 2 = 0x12 before each entry.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem must enclose exactly one nested Write, because
                    // the token returned here is what closes that entry's length-prefixed frame.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads id and the repeated LogInfo entries. Each entry is decoded by the LogInfo overload
        /// within its own sub-item bounds.
        /// </summary>
        private static proto.MSG_SC_TransportLog Read(proto.MSG_SC_TransportLog message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                case 1: {
                    if (message == null) {
                        proto.MSG_SC_TransportLog created = new proto.MSG_SC_TransportLog();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int id = reader.ReadInt32();
                    message.id = id;
                    message.idSpecified = true;
                    break;
                }
                case 2: {
                    if (message == null) {
                        proto.MSG_SC_TransportLog created = new proto.MSG_SC_TransportLog();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    System.Collections.Generic.List<proto.MSG_SC_TransportLog.LogInfo> list = message.log_list;
                    if (list == null) {
                        list = new System.Collections.Generic.List<proto.MSG_SC_TransportLog.LogInfo>();
                    }
                    // Consecutive field 2 entries are read in one loop. A later, non-adjacent
                    // field 2 enters this case again and continues appending to the same message
                    // list, if there is one.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<proto.MSG_SC_TransportLog.LogInfo> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the LogInfo Read create a fresh entry. It reads until
                        // ReadFieldHeader reports the end of this sub-item, not the end of the
                        // whole input.
                        proto.MSG_SC_TransportLog.LogInfo item = Read((proto.MSG_SC_TransportLog.LogInfo)null, reader);
                        // EndSubItem must run after the entry is read so that the reader returns
                        // to the parent's bounds before TryReadFieldHeader looks at the next
                        // header.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default: {
                    if (message == null) {
                        proto.MSG_SC_TransportLog created = new proto.MSG_SC_TransportLog();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
                }
            }
            if (message == null) {
                proto.MSG_SC_TransportLog created = new proto.MSG_SC_TransportLog();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes one log entry: five scalars as fields 1 to 5 and two repeated int lists as fields
        /// 6 and 7. Each list element is written unpacked with its own header.
        /// </summary>
        private static void Write(proto.MSG_SC_TransportLog.LogInfo message, ProtoBuf.ProtoWriter writer) {
            if (message.GetType() != typeof(proto.MSG_SC_TransportLog.LogInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TransportLog.LogInfo), message.GetType());
            }
            if (message.create_timeSpecified) {
                // create_time is written as an unsigned 32-bit varint, so its whole 0 to
                // 4294967295 range needs at most five bytes.
                uint create_time = message.create_time;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(create_time, writer);
            }
            if (message.resultSpecified) {
                int result = message.result;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(result, writer);
            }
            if (message.guidSpecified) {
                ulong guid = message.guid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(guid, writer);
            }
            if (message.nameSpecified) {
                string name = message.name;
                // A name that is flagged as specified but is null is skipped, so no field 4 header
                // is written for it.
                if (name != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(name, writer);
                }
            }
            if (message.money_robbed_numSpecified) {
                int money_robbed_num = message.money_robbed_num;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(money_robbed_num, writer);
            }
            // Each int gets its own field 6 header. A negative count would be sign-extended to ten
            // bytes, as with any int32 varint.
            System.Collections.Generic.List<int> goods_item_robbed_num = message.goods_item_robbed_num;
            if (goods_item_robbed_num != null) {
                foreach (int current in goods_item_robbed_num) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(current, writer);
                }
            }
            // Field 7 follows the same rules as field 6: a null or empty list writes nothing, and
            // otherwise each element is written in list order.
            System.Collections.Generic.List<int> random_item_robbed_num = message.random_item_robbed_num;
            if (random_item_robbed_num != null) {
                foreach (int current2 in random_item_robbed_num) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(current2, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads one log entry, either standalone or as a sub-item called from the
        /// MSG_SC_TransportLog Read. Scalars overwrite earlier values, and list fields append.
        /// </summary>
        private static proto.MSG_SC_TransportLog.LogInfo Read(proto.MSG_SC_TransportLog.LogInfo message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                case 1: {
                    if (message == null) {
                        proto.MSG_SC_TransportLog.LogInfo created = new proto.MSG_SC_TransportLog.LogInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    uint create_time = reader.ReadUInt32();
                    message.create_time = create_time;
                    message.create_timeSpecified = true;
                    break;
                }
                case 2: {
                    if (message == null) {
                        proto.MSG_SC_TransportLog.LogInfo created = new proto.MSG_SC_TransportLog.LogInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int result = reader.ReadInt32();
                    message.result = result;
                    message.resultSpecified = true;
                    break;
                }
                case 3: {
                    if (message == null) {
                        proto.MSG_SC_TransportLog.LogInfo created = new proto.MSG_SC_TransportLog.LogInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    ulong guid = reader.ReadUInt64();
                    message.guid = guid;
                    message.guidSpecified = true;
                    break;
                }
                case 4: {
                    if (message == null) {
                        proto.MSG_SC_TransportLog.LogInfo created = new proto.MSG_SC_TransportLog.LogInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Field 4 is read as a length-prefixed string. nameSpecified is set whenever
                    // field 4 is present.
                    string text = reader.ReadString();
                    if (text != null) {
                        message.name = text;
                    }
                    message.nameSpecified = true;
                    break;
                }
                case 5: {
                    if (message == null) {
                        proto.MSG_SC_TransportLog.LogInfo created = new proto.MSG_SC_TransportLog.LogInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int money_robbed_num = reader.ReadInt32();
                    message.money_robbed_num = money_robbed_num;
                    message.money_robbed_numSpecified = true;
                    break;
                }
                case 6: {
                    if (message == null) {
                        proto.MSG_SC_TransportLog.LogInfo created = new proto.MSG_SC_TransportLog.LogInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Items for field 6 are appended to the message's existing list when it has
                    // one, so reading into an already filled entry adds to its counts rather than
                    // replacing them.
                    System.Collections.Generic.List<int> list = message.goods_item_robbed_num;
                    if (list == null) {
                        list = new System.Collections.Generic.List<int>();
                    }
                    // Both encodings are accepted: 0x32 0x02 0x03 0x04 (packed) and 0x30 0x03 0x30
                    // 0x04 (unpacked) each add 3 and then 4.
                    if (reader.WireType == ProtoBuf.WireType.String) {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    } else {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                case 7: {
                    if (message == null) {
                        proto.MSG_SC_TransportLog.LogInfo created = new proto.MSG_SC_TransportLog.LogInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    System.Collections.Generic.List<int> list2 = message.random_item_robbed_num;
                    if (list2 == null) {
                        list2 = new System.Collections.Generic.List<int>();
                    }
                    // Field 7 is decoded exactly like field 6, using its own token and
                    // field-number locals, into the random_item_robbed_num list.
                    if (reader.WireType == ProtoBuf.WireType.String) {
                        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            list2.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                    } else {
                        int fieldNumber2 = reader.FieldNumber;
                        do {
                            list2.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber2));
                    }
                    break;
                }
                default: {
                    if (message == null) {
                        proto.MSG_SC_TransportLog.LogInfo created = new proto.MSG_SC_TransportLog.LogInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
                }
            }
            if (message == null) {
                proto.MSG_SC_TransportLog.LogInfo created = new proto.MSG_SC_TransportLog.LogInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes the carry list as repeated field 1 sub-messages, then goods_id as field 2 and
        /// random_award_id as field 3. The list is emitted first so that the output stays in
        /// field-number order.
        /// </summary>
        private static void Write(proto.MSG_SC_TransportOpen message, ProtoBuf.ProtoWriter writer) {
            if (message.GetType() != typeof(proto.MSG_SC_TransportOpen)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TransportOpen), message.GetType());
            }
            System.Collections.Generic.List<proto.TransportCarryInfo> carry_info_list = message.carry_info_list;
            if (carry_info_list != null) {
                // Each TransportCarryInfo is framed separately by its own StartSubItem and
                // EndSubItem pair and written by that type's Write overload.
                foreach (proto.TransportCarryInfo current in carry_info_list) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (message.goods_idSpecified) {
                int goods_id = message.goods_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(goods_id, writer);
            }
            if (message.random_award_idSpecified) {
                int random_award_id = message.random_award_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(random_award_id, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads the carry list and the two ids. A field can appear in any order, and carry entries
        /// split across several runs are all appended in the order they are met.
        /// </summary>
        private static proto.MSG_SC_TransportOpen Read(proto.MSG_SC_TransportOpen message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                case 1: {
                    if (message == null) {
                        proto.MSG_SC_TransportOpen created = new proto.MSG_SC_TransportOpen();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    System.Collections.Generic.List<proto.TransportCarryInfo> list = message.carry_info_list;
                    if (list == null) {
                        list = new System.Collections.Generic.List<proto.TransportCarryInfo>();
                    }
                    // The field number is captured so that TryReadFieldHeader keeps consuming only
                    // adjacent field 1 entries. For example, three carry entries in a row are read
                    // in one pass through this case.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<proto.TransportCarryInfo> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each carry entry starts from null so that it is built fresh, and it is
                        // read only up to the end of its own length prefix.
                        proto.TransportCarryInfo item = Read((proto.TransportCarryInfo)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2: {
                    if (message == null) {
                        proto.MSG_SC_TransportOpen created = new proto.MSG_SC_TransportOpen();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int goods_id = reader.ReadInt32();
                    message.goods_id = goods_id;
                    message.goods_idSpecified = true;
                    break;
                }
                case 3: {
                    if (message == null) {
                        proto.MSG_SC_TransportOpen created = new proto.MSG_SC_TransportOpen();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Like goods_id, random_award_id is a plain int32 varint, and a repeated field
                    // 3 overwrites the earlier value.
                    int random_award_id = reader.ReadInt32();
                    message.random_award_id = random_award_id;
                    message.random_award_idSpecified = true;
                    break;
                }
                default: {
                    if (message == null) {
                        proto.MSG_SC_TransportOpen created = new proto.MSG_SC_TransportOpen();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
                }
            }
            if (message == null) {
                proto.MSG_SC_TransportOpen created = new proto.MSG_SC_TransportOpen();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes goods_level as field 1 and each TransportRobInfo entry as a separate field 2
        /// sub-message, using the same framing as the log and carry lists.
        /// </summary>
        private static void Write(proto.MSG_SC_TransportOpenRob message, ProtoBuf.ProtoWriter writer) {
            if (message.GetType() != typeof(proto.MSG_SC_TransportOpenRob)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TransportOpenRob), message.GetType());
            }
            if (message.goods_levelSpecified) {
                int goods_level = message.goods_level;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(goods_level, writer);
            }
            // A null rob list writes nothing for field 2. Entries are written in list order, and
            // each goes through the TransportRobInfo Write overload.
            System.Collections.Generic.List<proto.TransportRobInfo> rob_info_list = message.rob_info_list;
            if (rob_info_list != null) {
                foreach (proto.TransportRobInfo current in rob_info_list) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads goods_level and the rob list, following the same lazy creation and extension data
        /// handling as the other Read overloads in this class.
        /// </summary>
        private static proto.MSG_SC_TransportOpenRob Read(proto.MSG_SC_TransportOpenRob message, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                case 1: {
                    if (message == null) {
                        proto.MSG_SC_TransportOpenRob created = new proto.MSG_SC_TransportOpenRob();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int goods_level = reader.ReadInt32();
                    message.goods_level = goods_level;
                    message.goods_levelSpecified = true;
                    break;
                }
                case 2: {
                    if (message == null) {
                        proto.MSG_SC_TransportOpenRob created = new proto.MSG_SC_TransportOpenRob();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    System.Collections.Generic.List<proto.TransportRobInfo> list = message.rob_info_list;
                    if (list == null) {
                        list = new System.Collections.Generic.List<proto.TransportRobInfo>();
                    }
                    // The sub-item frames are read in the same order they were written, with
                    // StartSubItem, then Read, then EndSubItem, and each decoded entry is added
                    // only after its frame is closed.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<proto.TransportRobInfo> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.TransportRobInfo item = Read((proto.TransportRobInfo)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default: {
                    if (message == null) {
                        proto.MSG_SC_TransportOpenRob created = new proto.MSG_SC_TransportOpenRob();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    break;
                }
                }
            }
            // With no fields in the input, a new MSG_SC_TransportOpenRob is still returned, with
            // goods_levelSpecified false and rob_info_list as the constructor left it.
            if (message == null) {
                proto.MSG_SC_TransportOpenRob created = new proto.MSG_SC_TransportOpenRob();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
    }
}
