/*
 * Serializes and deserializes seven table types in protocol buffer wire format for a protobuf-net
 * TypeModel, with one static Write and one static Read overload per type. Write emits each scalar
 * only when its Specified flag is set, writes every list element under its own field header, and
 * nests child messages as length-prefixed sub-items through the matching Write overload. Each
 * Write ends by re-emitting retained unknown fields. Read loops over field headers until the
 * stream or current sub-item ends, creates the target object lazily on the first field and
 * registers it with NoteObject. Unknown field numbers are stored as extension data, so a Read
 * followed by a Write carries them through, and the two struct types with no fields of their own
 * pass everything that way.
 */
namespace DorneLix
{
    using pb = global::ProtoBuf;
    using pbm = global::ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;
    using System.Reflection.Emit;
    using System.Runtime.CompilerServices;
    using System.Security;
    public sealed partial class TableSerializer0 : pb::Meta.TypeModel
    {
        /// <summary>
        /// Writes the fields of one record in ascending field-number order, 1 to 11, then its
        /// retained unknown fields. obj must not be null, since GetType is called on it first. No
        /// length prefix for the record itself is written here; a caller nesting it must supply
        /// one.
        /// </summary>
        private static void Write(global::table.KinglyOrderHerosRecord obj, pb::ProtoWriter dest)
        {
            // Rejects any subclass by comparing Type references directly. The field layout below
            // covers exactly this type, so a derived object with extra members would otherwise be
            // written as if it were the base type.
            if ((object)obj.GetType() != (object)typeof(global::table.KinglyOrderHerosRecord))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.KinglyOrderHerosRecord), obj.GetType());
            // The Specified flag alone decides whether a scalar goes out. A value of 0 with the
            // flag set is still written, and a nonzero value with the flag cleared is skipped.
            if (obj.record_keySpecified)
            {
                int val = obj.record_key;
                // A field header is the varint (field number << 3) | wire type; for field 1 with
                // Variant (0) that is the single byte 0x08.
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
                // WriteInt32 writes a varint: record_key = 150 becomes 0x96 0x01. Negative values
                // take ten bytes because they are sign-extended to 64 bits.
                pb::ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.idSpecified)
            {
                int val = obj.id;
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.hero_idSpecified)
            {
                int val = obj.hero_id;
                pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.need_item_cntSpecified)
            {
                int val = obj.need_item_cnt;
                // For need_item_cnt = 3 with the flag set, header and value come out as 0x20 0x03,
                // since 4 << 3 = 32.
                pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(val, dest);
            }
            // Repeated ints are written unpacked, with each element under its own field-5 header
            // (byte 0x28), so [2, 7] becomes 0x28 0x02 0x28 0x07. A null list and an empty list
            // both produce no bytes, so a reader cannot tell them apart.
            if (obj.max_refresh_cnt != null)
            {
                List<int> list = obj.max_refresh_cnt;
                global::System.Collections.Generic.List<int>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    int i = en.Current;
                    pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.Variant, dest);
                    pb::ProtoWriter.WriteInt32(i, dest);
                }
            }
            // String fields need both the flag and a non-null value. A flagged null string writes
            // nothing, while an empty string is written as a header plus a zero length.
            if (obj.begin_wordSpecified)
            {
                string val = obj.begin_word;
                if (val != null)
                {
                    // WireType.String means length-delimited: field 6 gives header byte 0x32 (6 <<
                    // 3 | 2), followed by the UTF-8 byte count and the bytes.
                    pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.String, dest);
                    pb::ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.right_wordSpecified)
            {
                string val = obj.right_word;
                if (val != null)
                {
                    pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.String, dest);
                    pb::ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.wrong_wordSpecified)
            {
                string val = obj.wrong_word;
                if (val != null)
                {
                    pb::ProtoWriter.WriteFieldHeader(8, pb::WireType.String, dest);
                    pb::ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.complete_wordSpecified)
            {
                string val = obj.complete_word;
                if (val != null)
                {
                    pb::ProtoWriter.WriteFieldHeader(9, pb::WireType.String, dest);
                    pb::ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.item_package_nameSpecified)
            {
                string val = obj.item_package_name;
                if (val != null)
                {
                    pb::ProtoWriter.WriteFieldHeader(10, pb::WireType.String, dest);
                    pb::ProtoWriter.WriteString(val, dest);
                }
            }
            // Each Item is a nested message under field 11, written as one length-delimited entry
            // per element in list order.
            if (obj.item != null)
            {
                List<global::table.KinglyOrderHerosStruct.Item> list = obj.item;
                global::System.Collections.Generic.List<global::table.KinglyOrderHerosStruct.Item>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::table.KinglyOrderHerosStruct.Item val = en.Current;
                    // The header byte for field 11 with a length-delimited wire type is 0x5A (11
                    // << 3 | 2).
                    pb::ProtoWriter.WriteFieldHeader(11, pb::WireType.String, dest);
                    // StartSubItem reserves the length prefix and EndSubItem fills it in once the
                    // body is known. The two calls must stay paired with the same token around the
                    // nested Write, or the prefix will not match the body.
                    pb::SubItemToken token = pb::ProtoWriter.StartSubItem(val, dest);
                    // Overload resolution picks the Item writer, which applies its own exact-type
                    // check. The element must therefore not be null, since that writer calls
                    // GetType on it.
                    Write(val, dest);
                    pb::ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Unknown fields go after every known field. Protobuf readers accept fields in any
            // order, so this placement does not disturb decoding.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Fills obj, or a new record when obj is null, from the current message until
        /// ReadFieldHeader reports the end. Fields may arrive in any order, and a scalar seen twice
        /// is overwritten, so the last value wins. The returned object is never null, even for an
        /// empty message.
        /// </summary>
        private static global::table.KinglyOrderHerosRecord Read(global::table.KinglyOrderHerosRecord obj, pb::ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item,
            // which ends the loop. Each case ends with continue to fetch the next header.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The object is created on the first field rather than up front, and
                            // NoteObject registers the new instance with the reader. The same
                            // block sits in every case because any field can arrive first.
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosRecord)(obj = new global::table.KinglyOrderHerosRecord()), source);
                            }
                            // ReadInt32 decodes the varint written by WriteInt32. The flag is set
                            // after the value, so a record that is read and written again emits
                            // this field again.
                            int val = source.ReadInt32();
                            obj.record_key = val;
                            obj.record_keySpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosRecord)(obj = new global::table.KinglyOrderHerosRecord()), source);
                            }
                            int val = source.ReadInt32();
                            obj.id = val;
                            obj.idSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosRecord)(obj = new global::table.KinglyOrderHerosRecord()), source);
                            }
                            int val = source.ReadInt32();
                            obj.hero_id = val;
                            obj.hero_idSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosRecord)(obj = new global::table.KinglyOrderHerosRecord()), source);
                            }
                            int val = source.ReadInt32();
                            obj.need_item_cnt = val;
                            obj.need_item_cntSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosRecord)(obj = new global::table.KinglyOrderHerosRecord()), source);
                            }
                            // Elements from this field are added to list, which starts from the
                            // existing max_refresh_cnt when there is one. Repeated occurrences of
                            // field 5 keep appending rather than replacing.
                            List<int> list = obj.max_refresh_cnt;
                            if (list == null)
                            {
                                list = new List<int>();
                            }
                            // Both encodings of a repeated int are accepted. A Variant header
                            // means unpacked elements, each with its own header; a
                            // length-delimited header (byte 0x2A for field 5) means a packed run
                            // of varints under one length.
                            if (source.WireType != pb::WireType.String)
                            {
                                // num holds the current field number, so TryReadFieldHeader
                                // consumes the next header only when it repeats field 5. Any other
                                // header is left for the outer ReadFieldHeader.
                                int num = source.FieldNumber;
                                do
                                {
                                    list.Add(source.ReadInt32());
                                } while (source.TryReadFieldHeader(num));
                            }
                            else
                            {
                                // In the packed form the sub-item bounds the run. For bytes 0x2A
                                // 0x02 0x02 0x07 the loop adds 2 and 7, then stops because no
                                // bytes remain in the two-byte body.
                                pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
                                while (pb::ProtoReader.HasSubValue(pb::WireType.Variant, source))
                                    list.Add(source.ReadInt32());
                                pb::ProtoReader.EndSubItem(token, source);
                            }
                            continue;
                        }
                    case 6:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosRecord)(obj = new global::table.KinglyOrderHerosRecord()), source);
                            }
                            // Decodes a length-delimited string. The null check keeps the current
                            // begin_word when ReadString yields null, but the flag is set either
                            // way.
                            string val = source.ReadString();
                            if (val != null)
                            {
                                obj.begin_word = val;
                            }
                            obj.begin_wordSpecified = true;
                            continue;
                        }
                    case 7:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosRecord)(obj = new global::table.KinglyOrderHerosRecord()), source);
                            }
                            string val = source.ReadString();
                            if (val != null)
                            {
                                obj.right_word = val;
                            }
                            obj.right_wordSpecified = true;
                            continue;
                        }
                    case 8:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosRecord)(obj = new global::table.KinglyOrderHerosRecord()), source);
                            }
                            string val = source.ReadString();
                            if (val != null)
                            {
                                obj.wrong_word = val;
                            }
                            obj.wrong_wordSpecified = true;
                            continue;
                        }
                    case 9:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosRecord)(obj = new global::table.KinglyOrderHerosRecord()), source);
                            }
                            string val = source.ReadString();
                            if (val != null)
                            {
                                obj.complete_word = val;
                            }
                            obj.complete_wordSpecified = true;
                            continue;
                        }
                    case 10:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosRecord)(obj = new global::table.KinglyOrderHerosRecord()), source);
                            }
                            string val = source.ReadString();
                            if (val != null)
                            {
                                obj.item_package_name = val;
                            }
                            obj.item_package_nameSpecified = true;
                            continue;
                        }
                    case 11:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosRecord)(obj = new global::table.KinglyOrderHerosRecord()), source);
                            }
                            // Each consecutive field-11 entry is read as its own nested message
                            // and added to list, which starts from the existing item list when
                            // there is one.
                            List<global::table.KinglyOrderHerosStruct.Item> list = obj.item;
                            if (list == null)
                            {
                                list = new List<global::table.KinglyOrderHerosStruct.Item>();
                            }
                            {
                                // Consecutive field-11 headers are drained in this inner loop. A
                                // different field number ends it and is handled by the outer
                                // switch on the next pass.
                                int num = source.FieldNumber;
                                do
                                {
                                    List<global::table.KinglyOrderHerosStruct.Item> r_6 = list;
                                    // StartSubItem reads the length prefix and limits the reader
                                    // to that many bytes, so the Item reader sees end of input at
                                    // the element boundary. EndSubItem restores the outer limit.
                                    pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
                                    // Passing null makes the Item reader build a fresh instance
                                    // per element, so no two list entries share an object. An
                                    // empty body still yields a default Item.
                                    global::table.KinglyOrderHerosStruct.Item val = Read((global::table.KinglyOrderHerosStruct.Item)null, source);
                                    pb::ProtoReader.EndSubItem(token, source);
                                    // The element is added only after EndSubItem returns, so a
                                    // failure inside the nested read throws before the partly read
                                    // Item reaches the list.
                                    r_6.Add(val);
                                } while (source.TryReadFieldHeader(num));
                            }
                            continue;
                        }
                    default:
                        // Field numbers outside 1 to 11 land here.
                        if (obj == null)
                        {
                            pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosRecord)(obj = new global::table.KinglyOrderHerosRecord()), source);
                        }
                        // The cast requires the record type to implement IExtensible.
                        // AppendExtensionData copies the raw field into the object's extension
                        // data, where Write can emit it again.
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        continue;
                }
            // An empty message never enters the switch, so this creates the default object, and
            // callers get a non-null result either way.
            if (obj == null)
            {
                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosRecord)(obj = new global::table.KinglyOrderHerosRecord()), source);
            }
            return obj;
        }

        /// <summary>
        /// KinglyOrderHerosStruct has no known fields, so its writer only checks the exact type and
        /// replays retained extension data.
        /// </summary>
        private static void Write(global::table.KinglyOrderHerosStruct obj, pb::ProtoWriter dest)
        {
            if ((object)obj.GetType() != (object)typeof(global::table.KinglyOrderHerosStruct))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.KinglyOrderHerosStruct), obj.GetType());
            // The output is only whatever unknown fields an earlier Read stored on this object, so
            // a freshly constructed one writes no bytes.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Every field of KinglyOrderHerosStruct goes to the default branch and is kept as
        /// extension data. The result is non-null even for an empty message.
        /// </summary>
        private static global::table.KinglyOrderHerosStruct Read(global::table.KinglyOrderHerosStruct obj, pb::ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    default:
                        if (obj == null)
                        {
                            pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosStruct)(obj = new global::table.KinglyOrderHerosStruct()), source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        continue;
                }
            // An empty message creates a default struct here.
            if (obj == null)
            {
                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosStruct)(obj = new global::table.KinglyOrderHerosStruct()), source);
            }
            return obj;
        }

        /// <summary>
        /// Writes an Item body: field 1 and field 2 as signed varints, each only when flagged, then
        /// unknown fields. The record writer calls this inside the sub-item it opened for each
        /// element.
        /// </summary>
        private static void Write(global::table.KinglyOrderHerosStruct.Item obj, pb::ProtoWriter dest)
        {
            if ((object)obj.GetType() != (object)typeof(global::table.KinglyOrderHerosStruct.Item))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.KinglyOrderHerosStruct.Item), obj.GetType());
            // Field 1 uses header byte 0x08 and field 2 uses 0x10. With id = 4 and type = 1 both
            // flagged, the Item body is 0x08 0x04 0x10 0x01.
            if (obj.idSpecified)
            {
                int val = obj.id;
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.typeSpecified)
            {
                int val = obj.type;
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads an Item inside the bounds set by the caller's StartSubItem, so the loop ends at
        /// the element's last byte rather than at the end of the stream.
        /// </summary>
        private static global::table.KinglyOrderHerosStruct.Item Read(global::table.KinglyOrderHerosStruct.Item obj, pb::ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosStruct.Item)(obj = new global::table.KinglyOrderHerosStruct.Item()), source);
                            }
                            // A repeated field-1 entry overwrites id, so the last one in the body
                            // wins.
                            int val = source.ReadInt32();
                            obj.id = val;
                            obj.idSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosStruct.Item)(obj = new global::table.KinglyOrderHerosStruct.Item()), source);
                            }
                            int val = source.ReadInt32();
                            obj.type = val;
                            obj.typeSpecified = true;
                            continue;
                        }
                    default:
                        if (obj == null)
                        {
                            pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosStruct.Item)(obj = new global::table.KinglyOrderHerosStruct.Item()), source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        continue;
                }
            if (obj == null)
            {
                pb::ProtoReader.NoteObject((object)(global::table.KinglyOrderHerosStruct.Item)(obj = new global::table.KinglyOrderHerosStruct.Item()), source);
            }
            return obj;
        }

        /// <summary>
        /// Writes a LineupAddition: an optional version string, two unsigned varints, then every
        /// record as a nested message under field 4.
        /// </summary>
        private static void Write(global::table.LineupAddition obj, pb::ProtoWriter dest)
        {
            if ((object)obj.GetType() != (object)typeof(global::table.LineupAddition))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.LineupAddition), obj.GetType());
            if (obj.versionSpecified)
            {
                string val = obj.version;
                if (val != null)
                {
                    pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.String, dest);
                    pb::ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.serialize_typeSpecified)
            {
                uint val = obj.serialize_type;
                // WriteUInt32 encodes without sign extension, so any uint fits in at most five
                // bytes. For max_index = 300 the output after header 0x18 is 0xAC 0x02.
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteUInt32(val, dest);
            }
            if (obj.max_indexSpecified)
            {
                uint val = obj.max_index;
                pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteUInt32(val, dest);
            }
            // Records are written one after another under field 4 (header byte 0x22). Each is
            // wrapped in its own length prefix by the StartSubItem and EndSubItem pair.
            if (obj.records != null)
            {
                List<global::table.LineupAdditionRecord> list = obj.records;
                global::System.Collections.Generic.List<global::table.LineupAdditionRecord>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::table.LineupAdditionRecord val = en.Current;
                    pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, dest);
                    pb::SubItemToken token = pb::ProtoWriter.StartSubItem(val, dest);
                    // Dispatches to the LineupAdditionRecord writer, which writes that record's
                    // known fields and its own unknown fields.
                    Write(val, dest);
                    pb::ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a LineupAddition. Duplicates of version, serialize_type and max_index overwrite
        /// earlier values, while records accumulate.
        /// </summary>
        private static global::table.LineupAddition Read(global::table.LineupAddition obj, pb::ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAddition)(obj = new global::table.LineupAddition()), source);
                            }
                            string val = source.ReadString();
                            if (val != null)
                            {
                                obj.version = val;
                            }
                            obj.versionSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAddition)(obj = new global::table.LineupAddition()), source);
                            }
                            // ReadUInt32 decodes the unsigned varint written by WriteUInt32. For
                            // bytes 0xAC 0x02 it yields 300 (0x2C + 2 × 128).
                            uint val = source.ReadUInt32();
                            obj.serialize_type = val;
                            obj.serialize_typeSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAddition)(obj = new global::table.LineupAddition()), source);
                            }
                            uint val = source.ReadUInt32();
                            obj.max_index = val;
                            obj.max_indexSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAddition)(obj = new global::table.LineupAddition()), source);
                            }
                            // Records from this field are added to list, which starts from the
                            // existing records list when there is one. Null is passed to the
                            // record reader, so each element is a fresh object.
                            List<global::table.LineupAdditionRecord> list = obj.records;
                            if (list == null)
                            {
                                list = new List<global::table.LineupAdditionRecord>();
                            }
                            {
                                int num = source.FieldNumber;
                                do
                                {
                                    List<global::table.LineupAdditionRecord> r_5 = list;
                                    // The sub-item bounds each record, so the nested Read stops at
                                    // the record's end. Without this pairing the record reader
                                    // would run on into the following fields of this message.
                                    pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
                                    global::table.LineupAdditionRecord val = Read((global::table.LineupAdditionRecord)null, source);
                                    pb::ProtoReader.EndSubItem(token, source);
                                    r_5.Add(val);
                                } while (source.TryReadFieldHeader(num));
                            }
                            continue;
                        }
                    default:
                        if (obj == null)
                        {
                            pb::ProtoReader.NoteObject((object)(global::table.LineupAddition)(obj = new global::table.LineupAddition()), source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        continue;
                }
            if (obj == null)
            {
                pb::ProtoReader.NoteObject((object)(global::table.LineupAddition)(obj = new global::table.LineupAddition()), source);
            }
            return obj;
        }

        /// <summary>
        /// Writes a LineupAdditionRecord's ten known fields in number order: three ints, two
        /// strings, a repeated int list, nested Props messages and three more ints, then unknown
        /// fields.
        /// </summary>
        private static void Write(global::table.LineupAdditionRecord obj, pb::ProtoWriter dest)
        {
            if ((object)obj.GetType() != (object)typeof(global::table.LineupAdditionRecord))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.LineupAdditionRecord), obj.GetType());
            if (obj.record_keySpecified)
            {
                int val = obj.record_key;
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.typeSpecified)
            {
                int val = obj.type;
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.idSpecified)
            {
                int val = obj.id;
                pb::ProtoWriter.WriteFieldHeader(3, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.descSpecified)
            {
                string val = obj.desc;
                if (val != null)
                {
                    pb::ProtoWriter.WriteFieldHeader(4, pb::WireType.String, dest);
                    pb::ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.prop_descSpecified)
            {
                string val = obj.prop_desc;
                if (val != null)
                {
                    pb::ProtoWriter.WriteFieldHeader(5, pb::WireType.String, dest);
                    pb::ProtoWriter.WriteString(val, dest);
                }
            }
            // params is written unpacked, with one field-6 header (byte 0x30) per element; the @
            // prefix only lets the keyword serve as a member name.
            if (obj.@params != null)
            {
                List<int> list = obj.@params;
                global::System.Collections.Generic.List<int>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    int i = en.Current;
                    pb::ProtoWriter.WriteFieldHeader(6, pb::WireType.Variant, dest);
                    pb::ProtoWriter.WriteInt32(i, dest);
                }
            }
            // Props entries go under field 7 (header 0x3A), each length-prefixed and written by
            // the Props writer.
            if (obj.props != null)
            {
                List<global::table.LineupAdditionStruct.Props> list = obj.props;
                global::System.Collections.Generic.List<global::table.LineupAdditionStruct.Props>.Enumerator en = list.GetEnumerator();
                while (en.MoveNext())
                {
                    global::table.LineupAdditionStruct.Props val = en.Current;
                    pb::ProtoWriter.WriteFieldHeader(7, pb::WireType.String, dest);
                    pb::SubItemToken token = pb::ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    pb::ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Scalar fields 8 to 10 follow the list fields, and their flags work as for fields 1
            // to 3.
            if (obj.energy_recoverSpecified)
            {
                int val = obj.energy_recover;
                pb::ProtoWriter.WriteFieldHeader(8, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.skill_typeSpecified)
            {
                int val = obj.skill_type;
                pb::ProtoWriter.WriteFieldHeader(9, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(val, dest);
            }
            if (obj.skill_idSpecified)
            {
                int val = obj.skill_id;
                pb::ProtoWriter.WriteFieldHeader(10, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a LineupAdditionRecord with lazy creation and a flag per scalar. Later values win
        /// for scalars, and the two list fields accumulate across repeated entries.
        /// </summary>
        private static global::table.LineupAdditionRecord Read(global::table.LineupAdditionRecord obj, pb::ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionRecord)(obj = new global::table.LineupAdditionRecord()), source);
                            }
                            int val = source.ReadInt32();
                            obj.record_key = val;
                            obj.record_keySpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionRecord)(obj = new global::table.LineupAdditionRecord()), source);
                            }
                            int val = source.ReadInt32();
                            obj.type = val;
                            obj.typeSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionRecord)(obj = new global::table.LineupAdditionRecord()), source);
                            }
                            int val = source.ReadInt32();
                            obj.id = val;
                            obj.idSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionRecord)(obj = new global::table.LineupAdditionRecord()), source);
                            }
                            string val = source.ReadString();
                            if (val != null)
                            {
                                obj.desc = val;
                            }
                            obj.descSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionRecord)(obj = new global::table.LineupAdditionRecord()), source);
                            }
                            string val = source.ReadString();
                            if (val != null)
                            {
                                obj.prop_desc = val;
                            }
                            obj.prop_descSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionRecord)(obj = new global::table.LineupAdditionRecord()), source);
                            }
                            // Handles params the same way as max_refresh_cnt: unpacked field-6
                            // values, or one packed block under header byte 0x32.
                            List<int> list = obj.@params;
                            if (list == null)
                            {
                                list = new List<int>();
                            }
                            if (source.WireType != pb::WireType.String)
                            {
                                int num = source.FieldNumber;
                                do
                                {
                                    list.Add(source.ReadInt32());
                                } while (source.TryReadFieldHeader(num));
                            }
                            else
                            {
                                pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
                                while (pb::ProtoReader.HasSubValue(pb::WireType.Variant, source))
                                    list.Add(source.ReadInt32());
                                pb::ProtoReader.EndSubItem(token, source);
                            }
                            continue;
                        }
                    case 7:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionRecord)(obj = new global::table.LineupAdditionRecord()), source);
                            }
                            // Props entries from consecutive field-7 headers are added to list,
                            // which starts from the existing props list when there is one.
                            List<global::table.LineupAdditionStruct.Props> list = obj.props;
                            if (list == null)
                            {
                                list = new List<global::table.LineupAdditionStruct.Props>();
                            }
                            {
                                int num = source.FieldNumber;
                                do
                                {
                                    List<global::table.LineupAdditionStruct.Props> r_7 = list;
                                    pb::SubItemToken token = pb::ProtoReader.StartSubItem(source);
                                    // Each Props is read into a fresh instance limited by the
                                    // sub-item length. A Props body with no fields still produces
                                    // a default Props, which is added to the list.
                                    global::table.LineupAdditionStruct.Props val = Read((global::table.LineupAdditionStruct.Props)null, source);
                                    pb::ProtoReader.EndSubItem(token, source);
                                    r_7.Add(val);
                                } while (source.TryReadFieldHeader(num));
                            }
                            continue;
                        }
                    case 8:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionRecord)(obj = new global::table.LineupAdditionRecord()), source);
                            }
                            int val = source.ReadInt32();
                            obj.energy_recover = val;
                            obj.energy_recoverSpecified = true;
                            continue;
                        }
                    case 9:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionRecord)(obj = new global::table.LineupAdditionRecord()), source);
                            }
                            int val = source.ReadInt32();
                            obj.skill_type = val;
                            obj.skill_typeSpecified = true;
                            continue;
                        }
                    case 10:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionRecord)(obj = new global::table.LineupAdditionRecord()), source);
                            }
                            int val = source.ReadInt32();
                            obj.skill_id = val;
                            obj.skill_idSpecified = true;
                            continue;
                        }
                    // Field numbers outside 1 to 10 are kept as extension data on the record.
                    default:
                        if (obj == null)
                        {
                            pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionRecord)(obj = new global::table.LineupAdditionRecord()), source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        continue;
                }
            // An empty record body produces a default LineupAdditionRecord here, so the caller's
            // list never receives null.
            if (obj == null)
            {
                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionRecord)(obj = new global::table.LineupAdditionRecord()), source);
            }
            return obj;
        }

        /// <summary>
        /// LineupAdditionStruct has no known fields, so like the other struct writer it only checks
        /// the type and replays extension data.
        /// </summary>
        private static void Write(global::table.LineupAdditionStruct obj, pb::ProtoWriter dest)
        {
            if ((object)obj.GetType() != (object)typeof(global::table.LineupAdditionStruct))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.LineupAdditionStruct), obj.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Every field read here is stored as extension data on a lazily created
        /// LineupAdditionStruct.
        /// </summary>
        private static global::table.LineupAdditionStruct Read(global::table.LineupAdditionStruct obj, pb::ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    default:
                        if (obj == null)
                        {
                            pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionStruct)(obj = new global::table.LineupAdditionStruct()), source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        continue;
                }
            if (obj == null)
            {
                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionStruct)(obj = new global::table.LineupAdditionStruct()), source);
            }
            return obj;
        }

        /// <summary>
        /// Writes a Props body: id under field 1 and value under field 2 as signed varints, each
        /// only when flagged. With id = 1 and value = 5 both flagged, the body is 0x08 0x01 0x10
        /// 0x05, which the record writer wraps with header 0x3A and length 4.
        /// </summary>
        private static void Write(global::table.LineupAdditionStruct.Props obj, pb::ProtoWriter dest)
        {
            if ((object)obj.GetType() != (object)typeof(global::table.LineupAdditionStruct.Props))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::table.LineupAdditionStruct.Props), obj.GetType());
            if (obj.idSpecified)
            {
                int val = obj.id;
                pb::ProtoWriter.WriteFieldHeader(1, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(val, dest);
            }
            // Header byte for field 2 as Variant is 0x10 (2 << 3).
            if (obj.valueSpecified)
            {
                int val = obj.value;
                pb::ProtoWriter.WriteFieldHeader(2, pb::WireType.Variant, dest);
                pb::ProtoWriter.WriteInt32(val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a Props from the bounded sub-item. For the body 0x08 0x01 0x10 0x05 it sets id to
        /// 1 and value to 5 and marks both flags.
        /// </summary>
        private static global::table.LineupAdditionStruct.Props Read(global::table.LineupAdditionStruct.Props obj, pb::ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionStruct.Props)(obj = new global::table.LineupAdditionStruct.Props()), source);
                            }
                            int val = source.ReadInt32();
                            obj.id = val;
                            obj.idSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionStruct.Props)(obj = new global::table.LineupAdditionStruct.Props()), source);
                            }
                            // A repeated field-2 entry overwrites value, so the last one in the
                            // body wins.
                            int val = source.ReadInt32();
                            obj.value = val;
                            obj.valueSpecified = true;
                            continue;
                        }
                    default:
                        if (obj == null)
                        {
                            pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionStruct.Props)(obj = new global::table.LineupAdditionStruct.Props()), source);
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        continue;
                }
            // An empty Props body still yields a default object here.
            if (obj == null)
            {
                pb::ProtoReader.NoteObject((object)(global::table.LineupAdditionStruct.Props)(obj = new global::table.LineupAdditionStruct.Props()), source);
            }
            return obj;
        }
    }
}
