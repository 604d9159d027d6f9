/*
 * Converts three protobuf message and enum types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader: an achievement record, a two-member battle enum, and
 * a command holding an id plus a repeated list of 64-bit integers. Each message Write emits only
 * the fields whose Specified flag is set, in ascending field order, and then copies any retained
 * unknown fields back out. Each message Read loops over field headers until the reader reports
 * none. It creates the target object on demand, registers it with NoteObject, and keeps
 * unrecognised fields as extension data. The enum pair maps members to wire integers 0 and 1 and
 * throws on any other value.
 */
using System;
using System.Collections.Generic;
#pragma warning disable 1591

namespace DorneLix {
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel {
        private static void Write(global::proto.AchieveInfo value, global::ProtoBuf.ProtoWriter writer) {
            // The exact-type check rejects derived instances, because this writer knows only the
            // fields declared on AchieveInfo itself.
            if ((object)((object)value).GetType() != (object)typeof(global::proto.AchieveInfo)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.AchieveInfo), ((object)value).GetType());
            }
            // Each header packs the field number and the wire type, so field 1 as a varint is the
            // byte (1<<3)|0 = 0x08. An id of 5 then adds 0x05, while an id of 300 adds the two
            // varint bytes 0xAC 0x02.
            if (value.idSpecified) {
                uint id = value.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
            }
            if (value.cntSpecified) {
                uint cnt = value.cnt;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(cnt, writer);
            }
            if (value.cnt_extSpecified) {
                uint cntExt = value.cnt_ext;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(cntExt, writer);
            }
            // The bytes are written length-prefixed under wire type String, giving header (4<<3)|2
            // = 0x12. Even when the Specified flag is set, a null array writes nothing.
            if (value.sub_award_flagsSpecified) {
                byte[] flags = value.sub_award_flags;
                if (flags == null) {
                } else {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteBytes(flags, writer);
                }
            }
            // Unknown fields captured by Read are written again here, after the known fields, so
            // data this model does not recognise survives a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
        }
        /// <summary>
        /// When value is null, Read builds a new instance; otherwise it merges the decoded fields
        /// into the given one. A field number that appears twice overwrites the scalar, so the last
        /// occurrence wins.
        /// </summary>
        private static global::proto.AchieveInfo Read(global::proto.AchieveInfo value, global::ProtoBuf.ProtoReader reader) {
            int field;
            // ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the
            // loop.
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        // The object is created only when the first field arrives. NoteObject
                        // registers it with the reader before any field is assigned.
                        if ((object)value == null) {
                            global::proto.AchieveInfo created = new global::proto.AchieveInfo();
                            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            value = created;
                        }
                        uint id = (uint)reader.ReadUInt32();
                        value.id = id;
                        value.idSpecified = true;
                        break;
                    }
                    case 2: {
                        if ((object)value == null) {
                            global::proto.AchieveInfo created = new global::proto.AchieveInfo();
                            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            value = created;
                        }
                        uint cnt = (uint)reader.ReadUInt32();
                        value.cnt = cnt;
                        value.cntSpecified = true;
                        break;
                    }
                    case 3: {
                        if ((object)value == null) {
                            global::proto.AchieveInfo created = new global::proto.AchieveInfo();
                            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            value = created;
                        }
                        uint cntExt = (uint)reader.ReadUInt32();
                        value.cnt_ext = cntExt;
                        value.cnt_extSpecified = true;
                        break;
                    }
                    case 4: {
                        if ((object)value == null) {
                            global::proto.AchieveInfo created = new global::proto.AchieveInfo();
                            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            value = created;
                        }
                        // The current array is passed in so the reader can extend it. A null
                        // result leaves the existing array untouched, but the Specified flag is
                        // still set.
                        byte[] flags = global::ProtoBuf.ProtoReader.AppendBytes(value.sub_award_flags, reader);
                        if (flags != null) {
                            value.sub_award_flags = flags;
                        }
                        value.sub_award_flagsSpecified = true;
                        break;
                    }
                    // For unrecognised field numbers, the raw field is stored on the object
                    // through IExtensible instead of being discarded.
                    default: {
                        if ((object)value == null) {
                            global::proto.AchieveInfo created = new global::proto.AchieveInfo();
                            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                    }
                }
            }
            // An empty message has no fields, so the loop body never runs. This fallback ensures
            // the caller still receives a registered default instance rather than null.
            if ((object)value == null) {
                global::proto.AchieveInfo created = new global::proto.AchieveInfo();
                global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            return value;
        }
        /// <summary>
        /// The field header is written before the value is checked. An unmapped enum value
        /// therefore throws only after field 1's header is already on the writer.
        /// </summary>
        private static void Write(global::proto.ActivityBattleType value, global::ProtoBuf.ProtoWriter writer) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value) {
                case global::proto.ActivityBattleType.NORMAL_BATTLE: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                }
                case global::proto.ActivityBattleType.DOUBLE_EXP: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                }
                // Any value outside the two declared members, for example a cast integer such as
                // 7, raises an enum exception rather than being written as a raw number.
                default: {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
            }
        }
        /// <summary>
        /// The incoming value parameter is not consulted. The result depends only on the integer
        /// read from the wire: 0 gives NORMAL_BATTLE, 1 gives DOUBLE_EXP, and any other number
        /// throws.
        /// </summary>
        private static global::proto.ActivityBattleType Read(global::proto.ActivityBattleType value, global::ProtoBuf.ProtoReader reader) {
            global::proto.ActivityBattleType result = default(global::proto.ActivityBattleType);
            int wireValue = reader.ReadInt32();
            switch (wireValue) {
                case 0: {
                    result = global::proto.ActivityBattleType.NORMAL_BATTLE;
                    break;
                }
                case 1: {
                    result = global::proto.ActivityBattleType.DOUBLE_EXP;
                    break;
                }
                default: {
                    reader.ThrowEnumException(typeof(global::proto.ActivityBattleType), wireValue);
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// As with AchieveInfo, subclasses are refused so that no derived-only state is silently
        /// dropped.
        /// </summary>
        private static void Write(global::proto.ActivityCommand value, global::ProtoBuf.ProtoWriter writer) {
            if ((object)((object)value).GetType() != (object)typeof(global::proto.ActivityCommand)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.ActivityCommand), ((object)value).GetType());
            }
            if (value.cmd_idSpecified) {
                int cmdId = value.cmd_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(cmdId, writer);
            }
            // Each list element is written as its own field-2 varint, in unpacked form. A list of
            // {3, 4} becomes 0x10 0x03 0x10 0x04, and a null or empty list writes no bytes.
            List<long> cmdParams = value.cmd_params;
            if (cmdParams == null) {
            } else {
                List<long> items = cmdParams;
                foreach (long item in items) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt64(item, writer);
                }
            }
            // Retained unknown fields are appended last, after the repeated parameters.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
        }
        /// <summary>
        /// Field 2 is decoded in both the unpacked and the packed encodings, so input from writers
        /// using either layout can be read.
        /// </summary>
        private static global::proto.ActivityCommand Read(global::proto.ActivityCommand value, global::ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if ((object)value == null) {
                            global::proto.ActivityCommand created = new global::proto.ActivityCommand();
                            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            value = created;
                        }
                        int cmdId = (int)reader.ReadInt32();
                        value.cmd_id = cmdId;
                        value.cmd_idSpecified = true;
                        break;
                    }
                    case 2: {
                        if ((object)value == null) {
                            global::proto.ActivityCommand created = new global::proto.ActivityCommand();
                            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            value = created;
                        }
                        List<long> cmdParams = value.cmd_params;
                        if (cmdParams == null) {
                            cmdParams = new List<long>();
                        }
                        // In the unpacked layout, the first element's header has already been
                        // consumed. TryReadFieldHeader then keeps pulling consecutive field-2
                        // entries, stopping at the first header with a different number without
                        // consuming it.
                        if (reader.WireType != global::ProtoBuf.WireType.String) {
                            int fieldNumber = reader.FieldNumber;
                            do {
                                cmdParams.Add(reader.ReadInt64());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        } else {
                            // In the packed layout, field 2 arrives as one length-delimited block,
                            // for example 0x12 0x02 0x03 0x04 for the values 3 and 4. StartSubItem
                            // bounds reading to that length, and HasSubValue stops at its end.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                                cmdParams.Add(reader.ReadInt64());
                            }
                            // EndSubItem must be paired with the token returned by StartSubItem,
                            // so that the reader's position and limits return to the enclosing
                            // message.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    }
                    default: {
                        if ((object)value == null) {
                            global::proto.ActivityCommand created = new global::proto.ActivityCommand();
                            global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                    }
                }
            }
            // If the input contained no fields, this fallback still returns a new, registered
            // ActivityCommand instead of null.
            if ((object)value == null) {
                global::proto.ActivityCommand created = new global::proto.ActivityCommand();
                global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            return value;
        }
    }
}
