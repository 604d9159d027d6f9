/*
 * Converts several server-to-client equipment reply messages to and from the protobuf wire format
 * by calling protobuf-net's ProtoWriter and ProtoReader directly. Every Write rejects subclasses
 * and emits a field only when its Specified flag is set or its list is non-null. Enum values pass
 * through explicit switches that throw on anything unlisted, and the extension data kept on the
 * object is written last. Every Read loops over field headers until the reader reports the end,
 * creates the target lazily when the caller passes null, and stores unrecognised fields as
 * extension data so a later Write can emit them again. EquipCastInfo entries are written and read
 * through that type's own Write and Read overloads, each inside a length-prefixed sub-item.
 */
namespace DorneLix
{
    using proto;
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using ProtoBuf.Meta;

    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a MSG_SC_EquipAttach into writer as at most one known field, number 1 holding ret
        /// as a varint, followed by any extension fields stored on obj. When retSpecified is clear
        /// the message contributes only its extension data, so a fresh instance writes no bytes of
        /// its own.
        /// </summary>
        private static void Write(MSG_SC_EquipAttach obj, ProtoWriter writer)
        {
            // The check compares exact runtime types. A subclass instance therefore goes to
            // ThrowUnexpectedSubtype instead of being written with only the base fields. obj is
            // dereferenced here, so the caller must pass a non-null instance.
            if (obj.GetType() != typeof (MSG_SC_EquipAttach))
                TypeModel.ThrowUnexpectedSubtype(typeof (MSG_SC_EquipAttach), obj.GetType());
            // Presence depends on the flag, not on the value. A ret equal to its default is still
            // written when retSpecified is true, and a non-default ret is left out when the flag
            // is false.
            if (obj.retSpecified)
            {
                ErrorCode ret = obj.ret;
                // Field number 1 with the varint wire type. The header is written first and the
                // integer value follows from the switch below.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // Only the values -1 through 10 are accepted, and each case writes the same
                // integer as the enum value: ret cast from 3 writes 3. Under standard protobuf
                // int32 encoding, the -1 case comes out as a ten-byte varint, while 0 through 10
                // each take one byte.
                switch (ret)
                {
                        case (ErrorCode)(-1):
                            ProtoWriter.WriteInt32(-1, writer);
                            break;
                        case (ErrorCode)0:
                            ProtoWriter.WriteInt32(0, writer);
                            break;
                        case (ErrorCode)1:
                            ProtoWriter.WriteInt32(1, writer);
                            break;
                        case (ErrorCode)2:
                            ProtoWriter.WriteInt32(2, writer);
                            break;
                        case (ErrorCode)3:
                            ProtoWriter.WriteInt32(3, writer);
                            break;
                        case (ErrorCode)4:
                            ProtoWriter.WriteInt32(4, writer);
                            break;
                        case (ErrorCode)5:
                            ProtoWriter.WriteInt32(5, writer);
                            break;
                        case (ErrorCode)6:
                            ProtoWriter.WriteInt32(6, writer);
                            break;
                        case (ErrorCode)7:
                            ProtoWriter.WriteInt32(7, writer);
                            break;
                        case (ErrorCode)8:
                            ProtoWriter.WriteInt32(8, writer);
                            break;
                        case (ErrorCode)9:
                            ProtoWriter.WriteInt32(9, writer);
                            break;
                        case (ErrorCode)10:
                            ProtoWriter.WriteInt32(10, writer);
                            break;
                        // Any other numeric value, for example (ErrorCode)11, ends here. Adding a
                        // member to ErrorCode therefore needs a matching case in this switch and
                        // in the Read switches of this file; otherwise the value throws instead of
                        // being written.
                        default:
                            ProtoWriter.ThrowEnumException(writer, ret);
                            break;
                }
            }
            // Writes out the unknown fields that Read stored on obj, so a message can pass through
            // read and write without losing them. It runs after the known fields, so those fields
            // come last in the output.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_EquipAttach from the current message or sub-item. obj may be null, or an
        /// existing instance whose fields are overwritten as they arrive. The loop runs until
        /// ReadFieldHeader returns 0, which protobuf-net uses to signal the end of the current
        /// message or sub-item.
        /// </summary>
        private static MSG_SC_EquipAttach Read(MSG_SC_EquipAttach obj, ProtoReader reader)
        {
            int field;
            // The local starts at the default value, and the field 1 case overwrites it each time
            // it runs. If field 1 appears more than once, the last occurrence is the one left in
            // obj.ret.
            ErrorCode ret = default (ErrorCode);
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                        case 1:
                            // The instance is created only when the first field arrives, which
                            // lets a caller-supplied obj be filled in place. NoteObject registers
                            // the new instance with the reader before any of its fields are
                            // assigned.
                            if (obj == null)
                            {
                                MSG_SC_EquipAttach newFromCallback = new MSG_SC_EquipAttach();
                                ProtoReader.NoteObject(newFromCallback, reader);
                                obj = newFromCallback;
                            }
                            // The varint is read as a signed 32-bit value and then accepted only
                            // if a case below lists it. A raw value of 2 becomes (ErrorCode)2,
                            // while 11 or -2 reaches the default branch.
                            int rawRet = (int)reader.ReadInt32();
                            switch (rawRet)
                            {
                                    case (-1):
                                        ret = (ErrorCode)(-1);
                                        break;
                                    case 0:
                                        ret = (ErrorCode)0;
                                        break;
                                    case 1:
                                        ret = (ErrorCode)1;
                                        break;
                                    case 2:
                                        ret = (ErrorCode)2;
                                        break;
                                    case 3:
                                        ret = (ErrorCode)3;
                                        break;
                                    case 4:
                                        ret = (ErrorCode)4;
                                        break;
                                    case 5:
                                        ret = (ErrorCode)5;
                                        break;
                                    case 6:
                                        ret = (ErrorCode)6;
                                        break;
                                    case 7:
                                        ret = (ErrorCode)7;
                                        break;
                                    case 8:
                                        ret = (ErrorCode)8;
                                        break;
                                    case 9:
                                        ret = (ErrorCode)9;
                                        break;
                                    case 10:
                                        ret = (ErrorCode)10;
                                        break;
                                    default:
                                        // Throws for an unmapped value. Because the throw happens
                                        // before the assignment below, obj.ret and retSpecified
                                        // keep whatever they held before this field.
                                        reader.ThrowEnumException(typeof (ErrorCode), rawRet);
                                        break;
                            }
                            // Converting through int and back leaves the value unchanged. Setting
                            // retSpecified alongside it marks even a decoded 0 as present, so a
                            // later Write emits field 1 again.
                            int retValue = (int)ret;
                            obj.ret = (ErrorCode)retValue;
                            obj.retSpecified = true;
                            continue;
                    // Field numbers other than 1 are kept rather than skipped. AppendExtensionData
                    // stores the raw field on obj, which is what the AppendExtensionData call in
                    // Write later emits.
                    default:
                        if (obj == null)
                        {
                            MSG_SC_EquipAttach newFromCallback = new MSG_SC_EquipAttach();
                            ProtoReader.NoteObject(newFromCallback, reader);
                            obj = newFromCallback;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            // When the payload has no fields at all, for example a zero-length sub-item, the
            // method still returns a new registered instance with retSpecified false rather than
            // null.
            if (obj == null)
            {
                MSG_SC_EquipAttach newFromCallback = new MSG_SC_EquipAttach();
                ProtoReader.NoteObject(newFromCallback, reader);
                obj = newFromCallback;
            }
            return obj;
        }

        /// <summary>
        /// Has the same layout as the MSG_SC_EquipAttach writer: an optional ret as field 1 with
        /// the same accepted range of -1 to 10, then extension data. Only the type used in the
        /// exact-type check differs.
        /// </summary>
        private static void Write(MSG_SC_EquipCast obj, ProtoWriter writer)
        {
            // A subclass of MSG_SC_EquipCast is rejected here rather than written with only the
            // base fields.
            if (obj.GetType() != typeof (MSG_SC_EquipCast))
                TypeModel.ThrowUnexpectedSubtype(typeof (MSG_SC_EquipCast), obj.GetType());
            if (obj.retSpecified)
            {
                ErrorCode ret = obj.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                switch (ret)
                {
                        case (ErrorCode)(-1):
                            ProtoWriter.WriteInt32(-1, writer);
                            break;
                        case (ErrorCode)0:
                            ProtoWriter.WriteInt32(0, writer);
                            break;
                        case (ErrorCode)1:
                            ProtoWriter.WriteInt32(1, writer);
                            break;
                        case (ErrorCode)2:
                            ProtoWriter.WriteInt32(2, writer);
                            break;
                        case (ErrorCode)3:
                            ProtoWriter.WriteInt32(3, writer);
                            break;
                        case (ErrorCode)4:
                            ProtoWriter.WriteInt32(4, writer);
                            break;
                        case (ErrorCode)5:
                            ProtoWriter.WriteInt32(5, writer);
                            break;
                        case (ErrorCode)6:
                            ProtoWriter.WriteInt32(6, writer);
                            break;
                        case (ErrorCode)7:
                            ProtoWriter.WriteInt32(7, writer);
                            break;
                        case (ErrorCode)8:
                            ProtoWriter.WriteInt32(8, writer);
                            break;
                        case (ErrorCode)9:
                            ProtoWriter.WriteInt32(9, writer);
                            break;
                        case (ErrorCode)10:
                            ProtoWriter.WriteInt32(10, writer);
                            break;
                        default:
                            // Values outside -1 to 10 throw after the field 1 header has already
                            // gone to the writer.
                            ProtoWriter.ThrowEnumException(writer, ret);
                            break;
                }
            }
            // Unknown fields captured during Read are emitted after ret.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_EquipCast. It follows the same loop as the MSG_SC_EquipAttach reader:
        /// field 1 is decoded into ret and flagged as present, and every other field number is
        /// stored as extension data.
        /// </summary>
        private static MSG_SC_EquipCast Read(MSG_SC_EquipCast obj, ProtoReader reader)
        {
            int field;
            ErrorCode ret = default (ErrorCode);
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                        case 1:
                            // Lazy creation lets the caller pass an existing instance to fill. A
                            // new one is registered with the reader before its fields are set.
                            if (obj == null)
                            {
                                MSG_SC_EquipCast newFromCallback = new MSG_SC_EquipCast();
                                ProtoReader.NoteObject(newFromCallback, reader);
                                obj = newFromCallback;
                            }
                            int rawRet = (int)reader.ReadInt32();
                            switch (rawRet)
                            {
                                    case (-1):
                                        ret = (ErrorCode)(-1);
                                        break;
                                    case 0:
                                        ret = (ErrorCode)0;
                                        break;
                                    case 1:
                                        ret = (ErrorCode)1;
                                        break;
                                    case 2:
                                        ret = (ErrorCode)2;
                                        break;
                                    case 3:
                                        ret = (ErrorCode)3;
                                        break;
                                    case 4:
                                        ret = (ErrorCode)4;
                                        break;
                                    case 5:
                                        ret = (ErrorCode)5;
                                        break;
                                    case 6:
                                        ret = (ErrorCode)6;
                                        break;
                                    case 7:
                                        ret = (ErrorCode)7;
                                        break;
                                    case 8:
                                        ret = (ErrorCode)8;
                                        break;
                                    case 9:
                                        ret = (ErrorCode)9;
                                        break;
                                    case 10:
                                        ret = (ErrorCode)10;
                                        break;
                                    default:
                                        // An unlisted raw value throws here, leaving the target's
                                        // ret and retSpecified as they were.
                                        reader.ThrowEnumException(typeof (ErrorCode), rawRet);
                                        break;
                            }
                            int retValue = (int)ret;
                            obj.ret = (ErrorCode)retValue;
                            // Marks the field as present, so a decoded value of 0 is still emitted
                            // by Write.
                            obj.retSpecified = true;
                            continue;
                    default:
                        if (obj == null)
                        {
                            MSG_SC_EquipCast newFromCallback = new MSG_SC_EquipCast();
                            ProtoReader.NoteObject(newFromCallback, reader);
                            obj = newFromCallback;
                        }
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            // An empty message still yields a registered instance instead of null.
            if (obj == null)
            {
                MSG_SC_EquipCast newFromCallback = new MSG_SC_EquipCast();
                ProtoReader.NoteObject(newFromCallback, reader);
                obj = newFromCallback;
            }
            return obj;
        }

        /// <summary>
        /// Writes cast_infos as repeated field 1, with each element as a separate embedded message.
        /// A null list and an empty list both write no field 1 entries, so a reader cannot tell the
        /// two apart.
        /// </summary>
        private static void Write(MSG_SC_EquipCastInfo obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof (MSG_SC_EquipCastInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof (MSG_SC_EquipCastInfo), obj.GetType());
            System.Collections.Generic.List<EquipCastInfo> castInfos = obj.cast_infos;
            if (castInfos != null)
                foreach (EquipCastInfo item in castInfos)
                {
                    // WireType.String is protobuf's length-delimited wire type. Here it carries an
                    // embedded message rather than text.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested write so that the element's
                    // byte length can be placed in front of its content. Each token must go back
                    // to EndSubItem in the same nesting order.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    // The argument's static type picks the EquipCastInfo overload of Write, which
                    // writes that element's own fields inside the sub-item.
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_EquipCastInfo, in which field 1 repeats once per element and each
        /// occurrence is a length-prefixed EquipCastInfo. Other field numbers are stored as
        /// extension data.
        /// </summary>
        private static MSG_SC_EquipCastInfo Read(MSG_SC_EquipCastInfo obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                        case 1:
                            if (obj == null)
                            {
                                MSG_SC_EquipCastInfo newFromCallback = new MSG_SC_EquipCastInfo();
                                ProtoReader.NoteObject(newFromCallback, reader);
                                obj = newFromCallback;
                            }
                            System.Collections.Generic.List<EquipCastInfo> castInfos = obj.cast_infos;
                            if (castInfos == null)
                                castInfos = new System.Collections.Generic.List<EquipCastInfo>();
                            // The field number is saved so that the do-while below can keep taking
                            // adjacent field-1 entries without going back through the outer
                            // switch. For example, three consecutive elements are read in one
                            // pass, while an element that follows some other field enters case 1
                            // again later.
                            int fieldNumber = reader.FieldNumber;
                            // After each element, TryReadFieldHeader consumes the next header only
                            // if it carries the same field number; any other header is left for
                            // the outer while loop.
                            do
                            {
                                // StartSubItem limits the reader to this element's length prefix.
                                // The nested Read therefore sees its end as ReadFieldHeader
                                // returning 0 and stops there.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // The cast selects the EquipCastInfo overload of Read. Passing
                                // null means each element is read into its own instance instead of
                                // being merged into an earlier one.
                                EquipCastInfo item = Read((EquipCastInfo)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                castInfos.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            continue;
                    default:
                        if (obj == null)
                        {
                            MSG_SC_EquipCastInfo newFromCallback = new MSG_SC_EquipCastInfo();
                            ProtoReader.NoteObject(newFromCallback, reader);
                            obj = newFromCallback;
                        }
                        // Unknown field numbers at this level are stored on the message, not on
                        // any element.
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            // Without any fields the method still returns a new registered instance.
            if (obj == null)
            {
                MSG_SC_EquipCastInfo newFromCallback = new MSG_SC_EquipCastInfo();
                ProtoReader.NoteObject(newFromCallback, reader);
                obj = newFromCallback;
            }
            return obj;
        }

        /// <summary>
        /// Writes up to three known fields in a fixed order: ret as field 1, type as field 2 and
        /// success_item_indexs as field 3, followed by extension data.
        /// </summary>
        private static void Write(MSG_SC_EquipItemOper obj, ProtoWriter writer)
        {
            // Rejects subclasses exactly as the other writers in this file do.
            if (obj.GetType() != typeof (MSG_SC_EquipItemOper))
                TypeModel.ThrowUnexpectedSubtype(typeof (MSG_SC_EquipItemOper), obj.GetType());
            // Field 1 is written only when retSpecified is set, whatever ret holds.
            if (obj.retSpecified)
            {
                ErrorCode ret = obj.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                switch (ret)
                {
                        case (ErrorCode)(-1):
                            ProtoWriter.WriteInt32(-1, writer);
                            break;
                        case (ErrorCode)0:
                            ProtoWriter.WriteInt32(0, writer);
                            break;
                        case (ErrorCode)1:
                            ProtoWriter.WriteInt32(1, writer);
                            break;
                        case (ErrorCode)2:
                            ProtoWriter.WriteInt32(2, writer);
                            break;
                        case (ErrorCode)3:
                            ProtoWriter.WriteInt32(3, writer);
                            break;
                        case (ErrorCode)4:
                            ProtoWriter.WriteInt32(4, writer);
                            break;
                        case (ErrorCode)5:
                            ProtoWriter.WriteInt32(5, writer);
                            break;
                        case (ErrorCode)6:
                            ProtoWriter.WriteInt32(6, writer);
                            break;
                        case (ErrorCode)7:
                            ProtoWriter.WriteInt32(7, writer);
                            break;
                        case (ErrorCode)8:
                            ProtoWriter.WriteInt32(8, writer);
                            break;
                        case (ErrorCode)9:
                            ProtoWriter.WriteInt32(9, writer);
                            break;
                        case (ErrorCode)10:
                            ProtoWriter.WriteInt32(10, writer);
                            break;
                        default:
                            ProtoWriter.ThrowEnumException(writer, ret);
                            break;
                }
            }
            // typeSpecified controls field 2 the same way retSpecified controls field 1. The two
            // flags are independent, so either field can be present without the other.
            if (obj.typeSpecified)
            {
                EquipItemOperType operType = obj.type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // EquipItemOperType accepts only -1 through 6, a narrower range than ErrorCode. A
                // value such as (EquipItemOperType)7 reaches ThrowEnumException, and a new enum
                // member needs a case here and in Read.
                switch (operType)
                {
                        case (EquipItemOperType)(-1):
                            ProtoWriter.WriteInt32(-1, writer);
                            break;
                        case (EquipItemOperType)0:
                            ProtoWriter.WriteInt32(0, writer);
                            break;
                        case (EquipItemOperType)1:
                            ProtoWriter.WriteInt32(1, writer);
                            break;
                        case (EquipItemOperType)2:
                            ProtoWriter.WriteInt32(2, writer);
                            break;
                        case (EquipItemOperType)3:
                            ProtoWriter.WriteInt32(3, writer);
                            break;
                        case (EquipItemOperType)4:
                            ProtoWriter.WriteInt32(4, writer);
                            break;
                        case (EquipItemOperType)5:
                            ProtoWriter.WriteInt32(5, writer);
                            break;
                        case (EquipItemOperType)6:
                            ProtoWriter.WriteInt32(6, writer);
                            break;
                        default:
                            ProtoWriter.ThrowEnumException(writer, operType);
                            break;
                }
            }
            // The indexes are written unpacked, with a separate field-3 header in front of every
            // value. For example, [4, 9] writes header, 4, header, 9. A null or empty list writes
            // nothing for field 3.
            System.Collections.Generic.List<uint> indexes = obj.success_item_indexs;
            if (indexes != null)
                foreach (uint index in indexes)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    // WriteUInt32 writes an unsigned varint. Values up to 127 take one byte and
                    // uint.MaxValue takes five.
                    ProtoWriter.WriteUInt32(index, writer);
                }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_EquipItemOper. Fields 1 and 2 are enums decoded through their switches,
        /// and field 3 is a repeated uint that may arrive packed or unpacked. Fields may appear in
        /// any order, and anything else is stored as extension data.
        /// </summary>
        private static MSG_SC_EquipItemOper Read(MSG_SC_EquipItemOper obj, ProtoReader reader)
        {
            int field;
            ErrorCode ret = default (ErrorCode);
            // Holds the last decoded field-2 value. Like ret, it starts at the default value.
            EquipItemOperType operType = default (EquipItemOperType);
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                        case 1:
                            if (obj == null)
                            {
                                MSG_SC_EquipItemOper newFromCallback = new MSG_SC_EquipItemOper();
                                ProtoReader.NoteObject(newFromCallback, reader);
                                obj = newFromCallback;
                            }
                            int rawRet = (int)reader.ReadInt32();
                            switch (rawRet)
                            {
                                    case (-1):
                                        ret = (ErrorCode)(-1);
                                        break;
                                    case 0:
                                        ret = (ErrorCode)0;
                                        break;
                                    case 1:
                                        ret = (ErrorCode)1;
                                        break;
                                    case 2:
                                        ret = (ErrorCode)2;
                                        break;
                                    case 3:
                                        ret = (ErrorCode)3;
                                        break;
                                    case 4:
                                        ret = (ErrorCode)4;
                                        break;
                                    case 5:
                                        ret = (ErrorCode)5;
                                        break;
                                    case 6:
                                        ret = (ErrorCode)6;
                                        break;
                                    case 7:
                                        ret = (ErrorCode)7;
                                        break;
                                    case 8:
                                        ret = (ErrorCode)8;
                                        break;
                                    case 9:
                                        ret = (ErrorCode)9;
                                        break;
                                    case 10:
                                        ret = (ErrorCode)10;
                                        break;
                                    default:
                                        reader.ThrowEnumException(typeof (ErrorCode), rawRet);
                                        break;
                            }
                            int retValue = (int)ret;
                            obj.ret = (ErrorCode)retValue;
                            obj.retSpecified = true;
                            continue;
                    case 2:
                            if (obj == null)
                            {
                                MSG_SC_EquipItemOper newFromCallback = new MSG_SC_EquipItemOper();
                                ProtoReader.NoteObject(newFromCallback, reader);
                                obj = newFromCallback;
                            }
                            // Read as a signed 32-bit varint and accepted only within -1 to 6.
                            // Other values throw at the default branch below, before obj.type is
                            // touched.
                            int rawType = (int)reader.ReadInt32();
                            switch (rawType)
                            {
                                    case (-1):
                                        operType = (EquipItemOperType)(-1);
                                        break;
                                    case 0:
                                        operType = (EquipItemOperType)0;
                                        break;
                                    case 1:
                                        operType = (EquipItemOperType)1;
                                        break;
                                    case 2:
                                        operType = (EquipItemOperType)2;
                                        break;
                                    case 3:
                                        operType = (EquipItemOperType)3;
                                        break;
                                    case 4:
                                        operType = (EquipItemOperType)4;
                                        break;
                                    case 5:
                                        operType = (EquipItemOperType)5;
                                        break;
                                    case 6:
                                        operType = (EquipItemOperType)6;
                                        break;
                                    default:
                                        reader.ThrowEnumException(typeof (EquipItemOperType), rawType);
                                        break;
                            }
                            // The cast is to the same type and leaves the value unchanged. Setting
                            // typeSpecified afterwards makes a decoded 0 count as present.
                            EquipItemOperType typeValue = (EquipItemOperType)operType;
                            obj.type = (EquipItemOperType)typeValue;
                            obj.typeSpecified = true;
                            continue;
                    case 3:
                            if (obj == null)
                            {
                                MSG_SC_EquipItemOper newFromCallback = new MSG_SC_EquipItemOper();
                                ProtoReader.NoteObject(newFromCallback, reader);
                                obj = newFromCallback;
                            }
                            // Values read from field 3 below are added to this list.
                            System.Collections.Generic.List<uint> indexes = obj.success_item_indexs;
                            if (indexes == null)
                                indexes = new System.Collections.Generic.List<uint>();
                            // The wire type shows how field 3 was encoded. Length-delimited
                            // (String) means packed: one header, a byte length and then a run of
                            // varints. Variant means one value per header. Handling both lets
                            // input from either kind of encoder be read, although Write here
                            // produces only the unpacked form.
                            if (reader.WireType == WireType.String)
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // HasSubValue stays true while packed bytes remain inside the
                                // sub-item. A packed [4, 9] runs the loop twice and then reaches
                                // EndSubItem.
                                while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                    indexes.Add((uint)reader.ReadUInt32());
                                ProtoReader.EndSubItem(token, reader);
                            }
                            else
                            {
                                // In the unpacked form, adjacent field-3 entries are read in one
                                // pass using the same TryReadFieldHeader pattern as the cast_infos
                                // reader.
                                int fieldNumber = reader.FieldNumber;
                                do
                                    indexes.Add((uint)reader.ReadUInt32());
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            continue;
                    default:
                        if (obj == null)
                        {
                            MSG_SC_EquipItemOper newFromCallback = new MSG_SC_EquipItemOper();
                            ProtoReader.NoteObject(newFromCallback, reader);
                            obj = newFromCallback;
                        }
                        // Fields other than 1, 2 and 3 are stored on obj so that Write can emit
                        // them again.
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            // Returns a new registered instance when the payload was empty.
            if (obj == null)
            {
                MSG_SC_EquipItemOper newFromCallback = new MSG_SC_EquipItemOper();
                ProtoReader.NoteObject(newFromCallback, reader);
                obj = newFromCallback;
            }
            return obj;
        }

        /// <summary>
        /// Writes a MSG_SC_EquipMelt: optional ret as field 1, restricted to -1 through 10, then
        /// extension data.
        /// </summary>
        private static void Write(MSG_SC_EquipMelt obj, ProtoWriter writer)
        {
            // A subclass instance throws here instead of being written with only the base fields.
            if (obj.GetType() != typeof (MSG_SC_EquipMelt))
                TypeModel.ThrowUnexpectedSubtype(typeof (MSG_SC_EquipMelt), obj.GetType());
            if (obj.retSpecified)
            {
                ErrorCode ret = obj.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                switch (ret)
                {
                        case (ErrorCode)(-1):
                            ProtoWriter.WriteInt32(-1, writer);
                            break;
                        case (ErrorCode)0:
                            ProtoWriter.WriteInt32(0, writer);
                            break;
                        case (ErrorCode)1:
                            ProtoWriter.WriteInt32(1, writer);
                            break;
                        case (ErrorCode)2:
                            ProtoWriter.WriteInt32(2, writer);
                            break;
                        case (ErrorCode)3:
                            ProtoWriter.WriteInt32(3, writer);
                            break;
                        case (ErrorCode)4:
                            ProtoWriter.WriteInt32(4, writer);
                            break;
                        case (ErrorCode)5:
                            ProtoWriter.WriteInt32(5, writer);
                            break;
                        case (ErrorCode)6:
                            ProtoWriter.WriteInt32(6, writer);
                            break;
                        case (ErrorCode)7:
                            ProtoWriter.WriteInt32(7, writer);
                            break;
                        case (ErrorCode)8:
                            ProtoWriter.WriteInt32(8, writer);
                            break;
                        case (ErrorCode)9:
                            ProtoWriter.WriteInt32(9, writer);
                            break;
                        case (ErrorCode)10:
                            ProtoWriter.WriteInt32(10, writer);
                            break;
                        default:
                            // An unlisted ErrorCode value throws after the field header has been
                            // written.
                            ProtoWriter.ThrowEnumException(writer, ret);
                            break;
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a MSG_SC_EquipMelt with the same field handling as the other ret-only readers in
        /// this file: field 1 is decoded into ret and marked present, and every other field is kept
        /// as extension data.
        /// </summary>
        private static MSG_SC_EquipMelt Read(MSG_SC_EquipMelt obj, ProtoReader reader)
        {
            int field;
            ErrorCode ret = default (ErrorCode);
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                        case 1:
                            // Creates and registers the instance only when a caller passed null.
                            if (obj == null)
                            {
                                MSG_SC_EquipMelt newFromCallback = new MSG_SC_EquipMelt();
                                ProtoReader.NoteObject(newFromCallback, reader);
                                obj = newFromCallback;
                            }
                            int rawRet = (int)reader.ReadInt32();
                            switch (rawRet)
                            {
                                    case (-1):
                                        ret = (ErrorCode)(-1);
                                        break;
                                    case 0:
                                        ret = (ErrorCode)0;
                                        break;
                                    case 1:
                                        ret = (ErrorCode)1;
                                        break;
                                    case 2:
                                        ret = (ErrorCode)2;
                                        break;
                                    case 3:
                                        ret = (ErrorCode)3;
                                        break;
                                    case 4:
                                        ret = (ErrorCode)4;
                                        break;
                                    case 5:
                                        ret = (ErrorCode)5;
                                        break;
                                    case 6:
                                        ret = (ErrorCode)6;
                                        break;
                                    case 7:
                                        ret = (ErrorCode)7;
                                        break;
                                    case 8:
                                        ret = (ErrorCode)8;
                                        break;
                                    case 9:
                                        ret = (ErrorCode)9;
                                        break;
                                    case 10:
                                        ret = (ErrorCode)10;
                                        break;
                                    default:
                                        // An unmapped raw value throws before obj.ret or
                                        // retSpecified change.
                                        reader.ThrowEnumException(typeof (ErrorCode), rawRet);
                                        break;
                            }
                            int retValue = (int)ret;
                            obj.ret = (ErrorCode)retValue;
                            obj.retSpecified = true;
                            continue;
                    default:
                        if (obj == null)
                        {
                            MSG_SC_EquipMelt newFromCallback = new MSG_SC_EquipMelt();
                            ProtoReader.NoteObject(newFromCallback, reader);
                            obj = newFromCallback;
                        }
                        // Stores the unknown field so that Write can emit it again later.
                        reader.AppendExtensionData(obj);
                        continue;
                }
            }
            // An empty payload still produces an instance with retSpecified false.
            if (obj == null)
            {
                MSG_SC_EquipMelt newFromCallback = new MSG_SC_EquipMelt();
                ProtoReader.NoteObject(newFromCallback, reader);
                obj = newFromCallback;
            }
            return obj;
        }

        /// <summary>
        /// Writes a MSG_SC_EquipMeltRefresh as an optional ret in field 1 followed by extension
        /// data, using the same accepted range and subclass check as the other ret-only writers.
        /// </summary>
        private static void Write(MSG_SC_EquipMeltRefresh obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof (MSG_SC_EquipMeltRefresh))
                TypeModel.ThrowUnexpectedSubtype(typeof (MSG_SC_EquipMeltRefresh), obj.GetType());
            // Field 1 is omitted when retSpecified is false, even if ret holds a non-default
            // value.
            if (obj.retSpecified)
            {
                ErrorCode ret = obj.ret;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                switch (ret)
                {
                        case (ErrorCode)(-1):
                            ProtoWriter.WriteInt32(-1, writer);
                            break;
                        case (ErrorCode)0:
                            ProtoWriter.WriteInt32(0, writer);
                            break;
                        case (ErrorCode)1:
                            ProtoWriter.WriteInt32(1, writer);
                            break;
                        case (ErrorCode)2:
                            ProtoWriter.WriteInt32(2, writer);
                            break;
                        case (ErrorCode)3:
                            ProtoWriter.WriteInt32(3, writer);
                            break;
                        case (ErrorCode)4:
                            ProtoWriter.WriteInt32(4, writer);
                            break;
                        case (ErrorCode)5:
                            ProtoWriter.WriteInt32(5, writer);
                            break;
                        case (ErrorCode)6:
                            ProtoWriter.WriteInt32(6, writer);
                            break;
                        case (ErrorCode)7:
                            ProtoWriter.WriteInt32(7, writer);
                            break;
                        case (ErrorCode)8:
                            ProtoWriter.WriteInt32(8, writer);
                            break;
                        case (ErrorCode)9:
                            ProtoWriter.WriteInt32(9, writer);
                            break;
                        case (ErrorCode)10:
                            ProtoWriter.WriteInt32(10, writer);
                            break;
                        default:
                            ProtoWriter.ThrowEnumException(writer, ret);
                            break;
                }
            }
            // Extension fields stored on obj come after ret in the output.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
