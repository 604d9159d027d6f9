/*
 * Converts a group of protocol message types to and from the protobuf wire format, with a static
 * Write and Read overload per message type on the Serializer type model. Each Write first rejects
 * any runtime subtype. It then emits scalar fields only when their Specified flag is set, skips
 * null lists, byte arrays and sub-messages, and finishes by appending stored unknown fields. Each
 * Read loops over field headers until ReadFieldHeader returns zero, creates the message on the
 * first field if none was passed in, and dispatches on the field number. Unrecognised numbers go
 * to the message's extension data, so a later Write emits them again. The nested RedPacketInfo
 * value is handled by its own overloads, framed between StartSubItem and EndSubItem calls.
 */
namespace DorneLix {
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using ProtoBuf.Meta;
    public sealed partial class Serializer : TypeModel {
        /// <summary>
        /// Fills a PrestigeSubmit message from the reader: field 1 goes to force, 2 to id and 3 to
        /// num, all read as int32 varints, and each sets its Specified flag. If a field number
        /// repeats, the later value overwrites the earlier one. For example, headers 2, 1, 2
        /// carrying 5, 9, 7 leave id at 7, force at 9 and num unset. A non-null message passed in
        /// is filled in place and returned.
        /// </summary>
        private static proto.MSG_CS_PrestigeSubmit Read(proto.MSG_CS_PrestigeSubmit a, ProtoReader b) {
            int num;
            // ReadFieldHeader yields the next field number and returns zero at the end of the
            // current message or sub-item, which is the only way this loop ends.
            while ((num = b.ReadFieldHeader()) > 0) {
                int num2;
                // The empty branch means "not this field, try the next number"; a match handles
                // the field and jumps back to the loop head with continue, so a header is never
                // handled twice.
                if (num != 1) {
                } else {
                    // The instance is created only once a field actually arrives. NoteObject
                    // registers it with the reader before any field is stored, which reference
                    // tracking in the reader relies on.
                    if ((object)a == null) {
                        proto.MSG_CS_PrestigeSubmit tmp = new proto.MSG_CS_PrestigeSubmit();
                        ProtoReader.NoteObject(tmp, b);
                        a = tmp;
                    }
                    num2 = b.ReadInt32();
                    a.force = num2;
                    // Setting the flag is what makes Write emit this field again, even when the
                    // decoded value is 0 and equals the default.
                    a.forceSpecified = true;
                    continue;
                }
                if (num != 2) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_PrestigeSubmit tmp2 = new proto.MSG_CS_PrestigeSubmit();
                        ProtoReader.NoteObject(tmp2, b);
                        a = tmp2;
                    }
                    num2 = b.ReadInt32();
                    a.id = num2;
                    a.idSpecified = true;
                    continue;
                }
                if (num != 3) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_PrestigeSubmit tmp3 = new proto.MSG_CS_PrestigeSubmit();
                        ProtoReader.NoteObject(tmp3, b);
                        a = tmp3;
                    }
                    num2 = b.ReadInt32();
                    a.num = num2;
                    a.numSpecified = true;
                    continue;
                }
                // Any field number not handled above, such as 4, is passed to AppendExtensionData,
                // which keeps its raw bytes on the message. The message type must implement
                // IExtensible for this cast to succeed.
                if ((object)a == null) {
                    proto.MSG_CS_PrestigeSubmit tmp4 = new proto.MSG_CS_PrestigeSubmit();
                    ProtoReader.NoteObject(tmp4, b);
                    a = tmp4;
                }
                b.AppendExtensionData((IExtensible)a);
            }
            // Reached when the input held no fields at all. An empty instance is returned with
            // every Specified flag false, so callers never get null back from this overload.
            if ((object)a == null) {
                proto.MSG_CS_PrestigeSubmit tmp5 = new proto.MSG_CS_PrestigeSubmit();
                ProtoReader.NoteObject(tmp5, b);
                a = tmp5;
            }
            return a;
        }
        /// <summary>
        /// Writes a PropItemOper message. Field 1 is the operation type enum, fields 2, 4 and 5 are
        /// repeated lists, and field 3 is use_times. Lists are written unpacked, with one header
        /// per element, while the Read overload accepts both packed and unpacked lists.
        /// </summary>
        private static void Write(proto.MSG_CS_PropItemOper a, ProtoWriter b) {
            // The exact type must match. A subclass instance would carry members this writer does
            // not know, so ThrowUnexpectedSubtype raises instead of silently dropping them.
            if ((object)((object)a).GetType() != (object)typeof(proto.MSG_CS_PropItemOper)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PropItemOper), ((object)a).GetType());
            }
            proto.PropItemOperType num;
            if (a.typeSpecified) {
                proto.PropItemOperType type = a.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                num = type;
                // Only the enum values -1 through 4 are written. They are written as int32, so -1
                // takes the ten-byte sign-extended varint form that protobuf uses for negative
                // int32 values.
                switch ((int)num) {
                    case -1:
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        ProtoWriter.WriteInt32((int)num, b);
                        break;
                    // Any other enum value, for example 5 or -2, reaches ThrowEnumException, and
                    // the write stops with an exception.
                    default:
                        ProtoWriter.ThrowEnumException(b, num);
                        break;
                }
            }
            {
                // A null list writes nothing, and so does an empty one. Each element gets its own
                // field-2 header, so [7, 9] is written as header 2, 7, header 2, 9.
                List<uint> grid_ids = a.grid_ids;
                List<uint>.Enumerator enumerator;
                if (grid_ids == null) {
                } else {
                    enumerator = grid_ids.GetEnumerator();
                    try {
                        while (enumerator.MoveNext()) {
                            uint num2 = enumerator.Current;
                            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                            ProtoWriter.WriteUInt32(num2, b);
                        }
                    } finally {
                        // The finally block disposes the list enumerator even when a write inside
                        // the loop throws.
                        enumerator.Dispose();
                    }
                }
            }
            // use_times is written only when its flag is set, so an unset count is absent from the
            // output rather than sent as zero.
            if (a.use_timesSpecified) {
                uint use_times = a.use_times;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteUInt32(use_times, b);
            }
            {
                // grid_cnts follows the same unpacked pattern under field 4, and use_params
                // follows it under field 5 with signed int32 values.
                List<uint> grid_cnts = a.grid_cnts;
                List<uint>.Enumerator enumerator2;
                if (grid_cnts == null) {
                } else {
                    enumerator2 = grid_cnts.GetEnumerator();
                    try {
                        while (enumerator2.MoveNext()) {
                            uint num3 = enumerator2.Current;
                            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                            ProtoWriter.WriteUInt32(num3, b);
                        }
                    } finally {
                        enumerator2.Dispose();
                    }
                }
            }
            {
                List<int> use_params = a.use_params;
                List<int>.Enumerator enumerator3;
                if (use_params == null) {
                } else {
                    enumerator3 = use_params.GetEnumerator();
                    try {
                        while (enumerator3.MoveNext()) {
                            int num4 = enumerator3.Current;
                            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                            ProtoWriter.WriteInt32(num4, b);
                        }
                    } finally {
                        enumerator3.Dispose();
                    }
                }
            }
            // Unknown fields captured by the Read overload are written after all known fields, so
            // a message decoded and re-encoded keeps data this model does not recognise.
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
        /// <summary>
        /// Fills a PropItemOper message. The enum field is range-checked, and the three list fields
        /// accept both wire encodings for repeated scalars.
        /// </summary>
        private static proto.MSG_CS_PropItemOper Read(proto.MSG_CS_PropItemOper a, ProtoReader b) {
            // The enum local lives outside the loop and is overwritten on each field-1 occurrence
            // before it is stored.
            proto.PropItemOperType type = default(proto.PropItemOperType);
            int num;
            while ((num = b.ReadFieldHeader()) > 0) {
                int num2;
                if (num != 1) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_PropItemOper tmp = new proto.MSG_CS_PropItemOper();
                        ProtoReader.NoteObject(tmp, b);
                        a = tmp;
                    }
                    num2 = b.ReadInt32();
                    // Only -1 through 4 are accepted. A decoded 7 reaches ThrowEnumException, so
                    // the message never holds an undefined enum value read from the wire.
                    switch (num2) {
                        case -1:
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            type = (proto.PropItemOperType)num2;
                            break;
                        default:
                            b.ThrowEnumException(typeof(proto.PropItemOperType), num2);
                            break;
                    }
                    a.type = type;
                    a.typeSpecified = true;
                    continue;
                }
                if (num != 2) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_PropItemOper tmp3 = new proto.MSG_CS_PropItemOper();
                        ProtoReader.NoteObject(tmp3, b);
                        a = tmp3;
                    }
                    List<uint> grid_ids = a.grid_ids;
                    if (grid_ids == null) {
                        grid_ids = new List<uint>();
                    }
                    // A repeated scalar may arrive unpacked, with a varint wire type and one
                    // header per value, or packed, as one length-delimited block reported as
                    // WireType.String. In the unpacked case, the loop reads one value and then
                    // calls TryReadFieldHeader, which consumes the next header only if it has the
                    // same field number. Headers 2, 2, 3 therefore add two values here, and the
                    // outer loop then sees field 3.
                    if (b.WireType != WireType.String) {
                        num2 = b.FieldNumber;
                        do {
                            grid_ids.Add(b.ReadUInt32());
                        } while (b.TryReadFieldHeader(num2));
                    } else {
                        // In the packed case, StartSubItem confines the reader to the
                        // length-prefixed block, HasSubValue stays true while bytes remain in it,
                        // and EndSubItem restores the outer limit. The token pairs the start and
                        // end calls, so they must stay matched.
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b)) {
                            grid_ids.Add(b.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(token, b);
                    }
                    continue;
                }
                if (num != 3) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_PropItemOper tmp5 = new proto.MSG_CS_PropItemOper();
                        ProtoReader.NoteObject(tmp5, b);
                        a = tmp5;
                    }
                    // use_times is a plain uint32 varint. A repeated header overwrites it, and the
                    // last value wins.
                    uint num3 = b.ReadUInt32();
                    a.use_times = num3;
                    a.use_timesSpecified = true;
                    continue;
                }
                if (num != 4) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_PropItemOper tmp7 = new proto.MSG_CS_PropItemOper();
                        ProtoReader.NoteObject(tmp7, b);
                        a = tmp7;
                    }
                    List<uint> grid_cnts = a.grid_cnts;
                    if (grid_cnts == null) {
                        grid_cnts = new List<uint>();
                    }
                    // grid_cnts uses the same packed or unpacked decision as the grid_ids branch,
                    // keyed on the wire type of the header just read.
                    if (b.WireType != WireType.String) {
                        num2 = b.FieldNumber;
                        do {
                            grid_cnts.Add(b.ReadUInt32());
                        } while (b.TryReadFieldHeader(num2));
                    } else {
                        SubItemToken token2 = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b)) {
                            grid_cnts.Add(b.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(token2, b);
                    }
                    continue;
                }
                if (num != 5) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_PropItemOper tmp9 = new proto.MSG_CS_PropItemOper();
                        ProtoReader.NoteObject(tmp9, b);
                        a = tmp9;
                    }
                    List<int> use_params = a.use_params;
                    if (use_params == null) {
                        use_params = new List<int>();
                    }
                    // use_params holds signed values, so each element is read with ReadInt32 in
                    // both encodings, matching the WriteInt32 used on output.
                    if (b.WireType != WireType.String) {
                        num2 = b.FieldNumber;
                        do {
                            use_params.Add(b.ReadInt32());
                        } while (b.TryReadFieldHeader(num2));
                    } else {
                        SubItemToken token3 = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b)) {
                            use_params.Add(b.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token3, b);
                    }
                    continue;
                }
                if ((object)a == null) {
                    proto.MSG_CS_PropItemOper tmp11 = new proto.MSG_CS_PropItemOper();
                    ProtoReader.NoteObject(tmp11, b);
                    a = tmp11;
                }
                // An unrecognised field, such as 6, is kept as extension data rather than
                // rejected.
                b.AppendExtensionData((IExtensible)a);
            }
            // With no fields in the input, an empty PropItemOper is returned, with the type flag
            // and use_times flag both false.
            if ((object)a == null) {
                proto.MSG_CS_PropItemOper tmp13 = new proto.MSG_CS_PropItemOper();
                ProtoReader.NoteObject(tmp13, b);
                a = tmp13;
            }
            return a;
        }
        /// <summary>
        /// Writes a PropItemOperByID message with the same enum check as PropItemOper. Here field 2
        /// is ids and field 4 is use_params, and there is no grid count list, so the same values
        /// land on different field numbers than in PropItemOper.
        /// </summary>
        private static void Write(proto.MSG_CS_PropItemOperByID a, ProtoWriter b) {
            if ((object)((object)a).GetType() != (object)typeof(proto.MSG_CS_PropItemOperByID)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PropItemOperByID), ((object)a).GetType());
            }
            if (a.typeSpecified) {
                proto.PropItemOperType type = a.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                proto.PropItemOperType num = type;
                // The enum rules match PropItemOper: -1 through 4 are written as int32, and
                // anything else throws.
                switch ((int)num) {
                    case -1:
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        ProtoWriter.WriteInt32((int)num, b);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(b, num);
                        break;
                }
            }
            {
                // Each id is written as its own field-2 varint entry, so a null or empty list
                // contributes no bytes.
                List<uint> ids = a.ids;
                List<uint>.Enumerator enumerator;
                if (ids == null) {
                } else {
                    enumerator = ids.GetEnumerator();
                    try {
                        while (enumerator.MoveNext()) {
                            uint num2 = enumerator.Current;
                            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                            ProtoWriter.WriteUInt32(num2, b);
                        }
                    } finally {
                        enumerator.Dispose();
                    }
                }
            }
            if (a.use_timesSpecified) {
                uint use_times = a.use_times;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteUInt32(use_times, b);
            }
            {
                // use_params is written under field 4 in this message, unlike field 5 in
                // PropItemOper. The Read overload below uses the same numbering.
                List<int> use_params = a.use_params;
                List<int>.Enumerator enumerator2;
                if (use_params == null) {
                } else {
                    enumerator2 = use_params.GetEnumerator();
                    try {
                        while (enumerator2.MoveNext()) {
                            int num3 = enumerator2.Current;
                            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                            ProtoWriter.WriteInt32(num3, b);
                        }
                    } finally {
                        enumerator2.Dispose();
                    }
                }
            }
            // Extension data preserved from an earlier Read is emitted last.
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
        /// <summary>
        /// Fills a PropItemOperByID message. Fields 1 to 4 map to type, ids, use_times and
        /// use_params, and any other number becomes extension data.
        /// </summary>
        private static proto.MSG_CS_PropItemOperByID Read(proto.MSG_CS_PropItemOperByID a, ProtoReader b) {
            proto.PropItemOperType type = default(proto.PropItemOperType);
            int num;
            while ((num = b.ReadFieldHeader()) > 0) {
                int num2;
                if (num != 1) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_PropItemOperByID tmp = new proto.MSG_CS_PropItemOperByID();
                        ProtoReader.NoteObject(tmp, b);
                        a = tmp;
                    }
                    num2 = b.ReadInt32();
                    // Only -1 through 4 pass. Other values throw before the message is modified
                    // for this field.
                    switch (num2) {
                        case -1:
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            type = (proto.PropItemOperType)num2;
                            break;
                        default:
                            b.ThrowEnumException(typeof(proto.PropItemOperType), num2);
                            break;
                    }
                    a.type = type;
                    a.typeSpecified = true;
                    continue;
                }
                if (num != 2) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_PropItemOperByID tmp3 = new proto.MSG_CS_PropItemOperByID();
                        ProtoReader.NoteObject(tmp3, b);
                        a = tmp3;
                    }
                    List<uint> ids = a.ids;
                    if (ids == null) {
                        ids = new List<uint>();
                    }
                    // Same dual decoding as the lists above: unpacked runs are consumed through
                    // TryReadFieldHeader, and packed blocks through the StartSubItem, HasSubValue
                    // and EndSubItem sequence.
                    if (b.WireType != WireType.String) {
                        num2 = b.FieldNumber;
                        do {
                            ids.Add(b.ReadUInt32());
                        } while (b.TryReadFieldHeader(num2));
                    } else {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b)) {
                            ids.Add(b.ReadUInt32());
                        }
                        ProtoReader.EndSubItem(token, b);
                    }
                    continue;
                }
                if (num != 3) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_PropItemOperByID tmp5 = new proto.MSG_CS_PropItemOperByID();
                        ProtoReader.NoteObject(tmp5, b);
                        a = tmp5;
                    }
                    // Read as an unsigned 32-bit varint to match WriteUInt32 on the write side.
                    uint num3 = b.ReadUInt32();
                    a.use_times = num3;
                    a.use_timesSpecified = true;
                    continue;
                }
                if (num != 4) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_PropItemOperByID tmp7 = new proto.MSG_CS_PropItemOperByID();
                        ProtoReader.NoteObject(tmp7, b);
                        a = tmp7;
                    }
                    List<int> use_params = a.use_params;
                    if (use_params == null) {
                        use_params = new List<int>();
                    }
                    // use_params accepts either encoding and reads each element as int32.
                    if (b.WireType != WireType.String) {
                        num2 = b.FieldNumber;
                        do {
                            use_params.Add(b.ReadInt32());
                        } while (b.TryReadFieldHeader(num2));
                    } else {
                        SubItemToken token2 = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b)) {
                            use_params.Add(b.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token2, b);
                    }
                    continue;
                }
                if ((object)a == null) {
                    proto.MSG_CS_PropItemOperByID tmp9 = new proto.MSG_CS_PropItemOperByID();
                    ProtoReader.NoteObject(tmp9, b);
                    a = tmp9;
                }
                b.AppendExtensionData((IExtensible)a);
            }
            // An empty input still yields a fresh instance, so the result is never null.
            if ((object)a == null) {
                proto.MSG_CS_PropItemOperByID tmp11 = new proto.MSG_CS_PropItemOperByID();
                ProtoReader.NoteObject(tmp11, b);
                a = tmp11;
            }
            return a;
        }
        /// <summary>
        /// Writes a PublicY message holding a single byte array as a length-delimited field 1. The
        /// array is written only when the flag is set and the array is non-null, so a set flag with
        /// a null array produces no field.
        /// </summary>
        private static void Write(proto.MSG_CS_PublicY a, ProtoWriter b) {
            if ((object)((object)a).GetType() != (object)typeof(proto.MSG_CS_PublicY)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_PublicY), ((object)a).GetType());
            }
            if (a.public_ySpecified) {
                byte[] public_y = a.public_y;
                if (public_y == null) {
                } else {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    ProtoWriter.WriteBytes(public_y, b);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
        /// <summary>
        /// Fills a PublicY message. Field 1 is the byte array and every other field is kept as
        /// extension data.
        /// </summary>
        private static proto.MSG_CS_PublicY Read(proto.MSG_CS_PublicY a, ProtoReader b) {
            int num;
            while ((num = b.ReadFieldHeader()) > 0) {
                if (num != 1) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_PublicY tmp = new proto.MSG_CS_PublicY();
                        ProtoReader.NoteObject(tmp, b);
                        a = tmp;
                    }
                    // AppendBytes receives the array already on the message and returns the array
                    // to keep. The property is replaced only when the returned array is non-null,
                    // and the flag is set either way.
                    byte[] array = ProtoReader.AppendBytes(a.public_y, b);
                    if (array != null) {
                        a.public_y = array;
                    }
                    a.public_ySpecified = true;
                    continue;
                }
                if ((object)a == null) {
                    proto.MSG_CS_PublicY tmp3 = new proto.MSG_CS_PublicY();
                    ProtoReader.NoteObject(tmp3, b);
                    a = tmp3;
                }
                b.AppendExtensionData((IExtensible)a);
            }
            if ((object)a == null) {
                proto.MSG_CS_PublicY tmp5 = new proto.MSG_CS_PublicY();
                ProtoReader.NoteObject(tmp5, b);
                a = tmp5;
            }
            return a;
        }
        /// <summary>
        /// Writes a RankAwardList message, whose only known field is rank_id as an int32 varint
        /// under field 1, guarded by its flag.
        /// </summary>
        private static void Write(proto.MSG_CS_RankAwardList a, ProtoWriter b) {
            if ((object)((object)a).GetType() != (object)typeof(proto.MSG_CS_RankAwardList)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_RankAwardList), ((object)a).GetType());
            }
            if (a.rank_idSpecified) {
                int rank_id = a.rank_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(rank_id, b);
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
        /// <summary>
        /// Fills a RankAwardList message. Field 1 sets rank_id and its flag, and a repeated field 1
        /// leaves the last value.
        /// </summary>
        private static proto.MSG_CS_RankAwardList Read(proto.MSG_CS_RankAwardList a, ProtoReader b) {
            int num;
            while ((num = b.ReadFieldHeader()) > 0) {
                if (num != 1) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_RankAwardList tmp = new proto.MSG_CS_RankAwardList();
                        ProtoReader.NoteObject(tmp, b);
                        a = tmp;
                    }
                    // Read as int32, so a negative rank_id written in the ten-byte varint form
                    // decodes back to the same negative number.
                    int num2 = b.ReadInt32();
                    a.rank_id = num2;
                    a.rank_idSpecified = true;
                    continue;
                }
                if ((object)a == null) {
                    proto.MSG_CS_RankAwardList tmp3 = new proto.MSG_CS_RankAwardList();
                    ProtoReader.NoteObject(tmp3, b);
                    a = tmp3;
                }
                b.AppendExtensionData((IExtensible)a);
            }
            if ((object)a == null) {
                proto.MSG_CS_RankAwardList tmp5 = new proto.MSG_CS_RankAwardList();
                ProtoReader.NoteObject(tmp5, b);
                a = tmp5;
            }
            return a;
        }
        /// <summary>
        /// Writes a RankList message: rank_id under field 1 and a query type enum under field 2,
        /// each only when flagged.
        /// </summary>
        private static void Write(proto.MSG_CS_RankList a, ProtoWriter b) {
            if ((object)((object)a).GetType() != (object)typeof(proto.MSG_CS_RankList)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_RankList), ((object)a).GetType());
            }
            if (a.rank_idSpecified) {
                int rank_id = a.rank_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(rank_id, b);
            }
            if (a.query_typeSpecified) {
                proto.RankQueryType query_type = a.query_type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                proto.RankQueryType num = query_type;
                // This enum allows only 0 and 1. A value of 2 or higher, or a negative one, throws
                // through ThrowEnumException.
                switch ((int)num) {
                    case 0:
                    case 1:
                        ProtoWriter.WriteInt32((int)num, b);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(b, num);
                        break;
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
        /// <summary>
        /// Fills a RankList message. rank_id is read as int32, and query_type is range-checked to 0
        /// or 1 before being stored.
        /// </summary>
        private static proto.MSG_CS_RankList Read(proto.MSG_CS_RankList a, ProtoReader b) {
            proto.RankQueryType query_type = default(proto.RankQueryType);
            int num;
            while ((num = b.ReadFieldHeader()) > 0) {
                int num2;
                if (num != 1) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_RankList tmp = new proto.MSG_CS_RankList();
                        ProtoReader.NoteObject(tmp, b);
                        a = tmp;
                    }
                    num2 = b.ReadInt32();
                    a.rank_id = num2;
                    a.rank_idSpecified = true;
                    continue;
                }
                if (num != 2) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_RankList tmp3 = new proto.MSG_CS_RankList();
                        ProtoReader.NoteObject(tmp3, b);
                        a = tmp3;
                    }
                    num2 = b.ReadInt32();
                    // A decoded 2 is rejected with an exception, while 0 and 1 are cast to the
                    // enum and stored with the flag set.
                    switch (num2) {
                        case 0:
                        case 1:
                            query_type = (proto.RankQueryType)num2;
                            break;
                        default:
                            b.ThrowEnumException(typeof(proto.RankQueryType), num2);
                            break;
                    }
                    a.query_type = query_type;
                    a.query_typeSpecified = true;
                    continue;
                }
                if ((object)a == null) {
                    proto.MSG_CS_RankList tmp5 = new proto.MSG_CS_RankList();
                    ProtoReader.NoteObject(tmp5, b);
                    a = tmp5;
                }
                b.AppendExtensionData((IExtensible)a);
            }
            if ((object)a == null) {
                proto.MSG_CS_RankList tmp7 = new proto.MSG_CS_RankList();
                ProtoReader.NoteObject(tmp7, b);
                a = tmp7;
            }
            return a;
        }
        /// <summary>
        /// Writes a RankSynRankInfo message, whose only field is a repeated int32 list under field
        /// 1, written unpacked with one header per element.
        /// </summary>
        private static void Write(proto.MSG_CS_RankSynRankInfo a, ProtoWriter b) {
            if ((object)((object)a).GetType() != (object)typeof(proto.MSG_CS_RankSynRankInfo)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_RankSynRankInfo), ((object)a).GetType());
            }
            {
                List<int> rank_id_list = a.rank_id_list;
                List<int>.Enumerator enumerator;
                if (rank_id_list == null) {
                } else {
                    // For [3, 5], this writes header 1, 3, header 1, 5. A null list writes
                    // nothing, and the message then carries only extension data, if any.
                    enumerator = rank_id_list.GetEnumerator();
                    try {
                        while (enumerator.MoveNext()) {
                            int num = enumerator.Current;
                            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                            ProtoWriter.WriteInt32(num, b);
                        }
                    } finally {
                        enumerator.Dispose();
                    }
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
        /// <summary>
        /// Fills a RankSynRankInfo message. Field 1 is the repeated rank id list, and other numbers
        /// are kept as extension data.
        /// </summary>
        private static proto.MSG_CS_RankSynRankInfo Read(proto.MSG_CS_RankSynRankInfo a, ProtoReader b) {
            int num;
            while ((num = b.ReadFieldHeader()) > 0) {
                if (num != 1) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_RankSynRankInfo tmp = new proto.MSG_CS_RankSynRankInfo();
                        ProtoReader.NoteObject(tmp, b);
                        a = tmp;
                    }
                    List<int> rank_id_list = a.rank_id_list;
                    if (rank_id_list == null) {
                        rank_id_list = new List<int>();
                    }
                    // The wire type of the current header decides the decoding. A varint header
                    // starts an unpacked run of field-1 entries, and a length-delimited header
                    // means a packed block of int32 varints.
                    if (b.WireType != WireType.String) {
                        int num2 = b.FieldNumber;
                        do {
                            rank_id_list.Add(b.ReadInt32());
                        } while (b.TryReadFieldHeader(num2));
                    } else {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b)) {
                            rank_id_list.Add(b.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, b);
                    }
                    continue;
                }
                if ((object)a == null) {
                    proto.MSG_CS_RankSynRankInfo tmp3 = new proto.MSG_CS_RankSynRankInfo();
                    ProtoReader.NoteObject(tmp3, b);
                    a = tmp3;
                }
                b.AppendExtensionData((IExtensible)a);
            }
            if ((object)a == null) {
                proto.MSG_CS_RankSynRankInfo tmp5 = new proto.MSG_CS_RankSynRankInfo();
                ProtoReader.NoteObject(tmp5, b);
                a = tmp5;
            }
            return a;
        }
        /// <summary>
        /// Writes a RedPacketGet message: send_guid as a uint64 varint under field 1, and a nested
        /// RedPacketInfo under field 2 as a length-delimited sub-message. The nested value has no
        /// Specified flag, so its presence depends only on whether it is null.
        /// </summary>
        private static void Write(proto.MSG_CS_RedPacketGet a, ProtoWriter b) {
            if ((object)((object)a).GetType() != (object)typeof(proto.MSG_CS_RedPacketGet)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_RedPacketGet), ((object)a).GetType());
            }
            if (a.send_guidSpecified) {
                ulong send_guid = a.send_guid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteUInt64(send_guid, b);
            }
            {
                proto.RedPacketInfo red_packet = a.red_packet;
                if (red_packet == null) {
                } else {
                    // The header is written with WireType.String because the nested message is
                    // framed by a length prefix.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    // StartSubItem opens the length-prefixed frame, the RedPacketInfo Write
                    // overload fills its body, and EndSubItem closes the frame with the final
                    // length. The token ties the two calls together, so nothing else may be
                    // written between them except the nested body.
                    SubItemToken token = ProtoWriter.StartSubItem(red_packet, b);
                    Write(red_packet, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
        /// <summary>
        /// Fills a RedPacketGet message. Field 1 is send_guid and field 2 is the nested
        /// RedPacketInfo, and every other field goes to extension data.
        /// </summary>
        private static proto.MSG_CS_RedPacketGet Read(proto.MSG_CS_RedPacketGet a, ProtoReader b) {
            int num;
            while ((num = b.ReadFieldHeader()) > 0) {
                if (num != 1) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_RedPacketGet tmp = new proto.MSG_CS_RedPacketGet();
                        ProtoReader.NoteObject(tmp, b);
                        a = tmp;
                    }
                    // Read as an unsigned 64-bit varint, matching WriteUInt64, so values above the
                    // signed range keep their bits.
                    ulong num2 = b.ReadUInt64();
                    a.send_guid = num2;
                    a.send_guidSpecified = true;
                    continue;
                }
                if (num != 2) {
                } else {
                    if ((object)a == null) {
                        proto.MSG_CS_RedPacketGet tmp3 = new proto.MSG_CS_RedPacketGet();
                        ProtoReader.NoteObject(tmp3, b);
                        a = tmp3;
                    }
                    // The current nested value is passed to the RedPacketInfo Read overload, and
                    // the value it returns replaces the property only when it is non-null.
                    proto.RedPacketInfo red_packet = a.red_packet;
                    // StartSubItem limits reading to the nested message's length, so the inner
                    // Read's header loop stops at the end of field 2. EndSubItem then resumes the
                    // outer message.
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    proto.RedPacketInfo value = Read(red_packet, b);
                    ProtoReader.EndSubItem(token, b);
                    proto.RedPacketInfo red_packet2 = value;
                    if (red_packet2 != null) {
                        a.red_packet = red_packet2;
                    }
                    continue;
                }
                // Any field other than 1 or 2 is kept as extension data, for Write to append
                // later.
                if ((object)a == null) {
                    proto.MSG_CS_RedPacketGet tmp5 = new proto.MSG_CS_RedPacketGet();
                    ProtoReader.NoteObject(tmp5, b);
                    a = tmp5;
                }
                b.AppendExtensionData((IExtensible)a);
            }
            // An input with no fields yields a new RedPacketGet with no send_guid flag and a null
            // red_packet.
            if ((object)a == null) {
                proto.MSG_CS_RedPacketGet tmp7 = new proto.MSG_CS_RedPacketGet();
                ProtoReader.NoteObject(tmp7, b);
                a = tmp7;
            }
            return a;
        }
        /// <summary>
        /// Writes a RedPacketInfoQuery message with two optional uint64 varints, guid under field 1
        /// and send_guid under field 2, each guarded by its flag. Any stored unknown fields follow
        /// them.
        /// </summary>
        private static void Write(proto.MSG_CS_RedPacketInfoQuery a, ProtoWriter b) {
            if ((object)((object)a).GetType() != (object)typeof(proto.MSG_CS_RedPacketInfoQuery)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CS_RedPacketInfoQuery), ((object)a).GetType());
            }
            // guid is written only when flagged. A flagged zero is still emitted as header 1
            // followed by varint 0.
            if (a.guidSpecified) {
                ulong guid = a.guid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteUInt64(guid, b);
            }
            // send_guid uses field 2 here, unlike field 1 in RedPacketGet, so the two messages are
            // not interchangeable on the wire.
            if (a.send_guidSpecified) {
                ulong send_guid = a.send_guid;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteUInt64(send_guid, b);
            }
            // Fields captured as extension data on an earlier Read are written after the two known
            // fields.
            ProtoWriter.AppendExtensionData((IExtensible)a, b);
        }
    }
}
