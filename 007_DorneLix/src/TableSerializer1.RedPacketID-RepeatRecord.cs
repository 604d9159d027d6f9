/*
 * Encodes and decodes a set of table types in the protobuf wire format through static Write and
 * Read overloads on the partial serializer, chosen by the static type of the value passed. Writers
 * emit each optional scalar only when its matching Specified flag is set, and give each list
 * element its own copy of the field header. Nested messages are wrapped in StartSubItem/EndSubItem
 * pairs around a call to the writer overload for the nested type. Readers loop over field headers,
 * create their target on the first field if none was passed in, and set each value together with
 * its Specified flag. Unknown field numbers go into the object's extension data, which writers
 * replay last, so those fields survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix {
    public sealed partial class TableSerializer1 : TypeModel {
    #pragma warning disable 1591, 0612
        /// <summary>
        /// Encodes the enum as field 1 with a varint value, mapping each known member to a fixed
        /// wire number. For example, RED_PACKET_TYPE_SEND becomes the tag byte 0x08 ((1 &lt;&lt; 3)
        /// | 0) followed by 0x0B (11).
        /// </summary>
        private static void Write(table.RedPacketID obj, ProtoWriter dest) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            if(obj == table.RedPacketID.RED_PACKET_TYPE_NORMAL) {
                ProtoWriter.WriteInt32((Int32)10, dest);
            }
            else if(obj == table.RedPacketID.RED_PACKET_TYPE_SEND) {
                ProtoWriter.WriteInt32((Int32)11, dest);
            }
            else if(obj == table.RedPacketID.RED_PACKET_TYPE_RECV) {
                ProtoWriter.WriteInt32((Int32)12, dest);
            }
            else {
                // Any value outside the three listed members, such as an integer cast to the enum,
                // ends here with an exception instead of writing a number.
                ProtoWriter.ThrowEnumException(dest, obj);
            }
        }
        /// <summary>
        /// Decodes the varint written by the enum writer. On a match the incoming value is replaced
        /// and returned; any other wire number, such as 13 or 0, throws before the return is
        /// reached.
        /// </summary>
        private static table.RedPacketID Read(table.RedPacketID value, ProtoReader source) {
            int wireValue = source.ReadInt32();
            switch(wireValue) {
                case (Int32)10: value = table.RedPacketID.RED_PACKET_TYPE_NORMAL; break;
                case (Int32)11: value = table.RedPacketID.RED_PACKET_TYPE_SEND; break;
                case (Int32)12: value = table.RedPacketID.RED_PACKET_TYPE_RECV; break;
                default: source.ThrowEnumException(typeof(table.RedPacketID), wireValue); break;
            }
            return value;
        }

        /// <summary>
        /// Encodes a RedPackets message: optional scalars in field order 1 to 3, then every record
        /// as a length-delimited field-4 entry, then any preserved unknown fields.
        /// </summary>
        private static void Write(table.RedPackets obj, ProtoWriter dest) {
            // Only the exact type is accepted; an instance of a derived type throws rather than
            // being written with just the base fields.
            if((object)obj.GetType() != typeof(table.RedPackets)) ThrowUnexpectedSubtype(typeof(table.RedPackets), obj.GetType());
            // A string is written only when its Specified flag is set and the value is non-null,
            // so a flagged but null string produces no bytes at all.
            if(obj.versionSpecified) { string s = obj.version; if(s != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(s, dest);
            }}
            // Unsigned values use WriteUInt32, so a value such as 300 encodes as the two varint
            // bytes 0xAC 0x02 with no sign extension.
            if(obj.serialize_typeSpecified) {
                uint val = obj.serialize_type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
            if(obj.max_indexSpecified) {
                uint val = obj.max_index;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
            // A null or empty list writes nothing. Otherwise each element carries its own field-4
            // header, the tag byte 0x22 ((4 << 3) | 2), followed by its own length prefix.
            if(obj.records != null) { List<table.RedPacketsRecord> list = obj.records;
                foreach(table.RedPacketsRecord subItem in list) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested record so its length prefix
                    // matches the bytes produced by the nested Write. Each token is closed before
                    // the next element's header is written.
                    SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                    Write(subItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Re-emits fields that an earlier Read stored as extension data because their numbers
            // had no case, placing them after the known fields.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a RedPackets message into obj, or into a new instance when obj is null. When an
        /// existing instance is passed, fields present in the stream overwrite its scalar values
        /// and absent fields keep theirs.
        /// </summary>
        private static table.RedPackets Read(table.RedPackets obj, ProtoReader source) {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; each known case continues straight to the next header.
            while((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                case 1: {
                    // Creation is deferred to the first field so a caller-supplied instance is
                    // reused. NoteObject records the new instance with the reader as soon as it
                    // exists, before any field is assigned.
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPackets(), source);
                    string s0 = source.ReadString();
                    // A null read leaves the previous string in place, yet the Specified flag is
                    // still set, so the field counts as present for the next Write.
                    if(s0 != null) obj.version = s0;
                    obj.versionSpecified = true;
                    continue;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPackets(), source);
                    uint val = source.ReadUInt32();
                    obj.serialize_type = val;
                    obj.serialize_typeSpecified = true;
                    continue;
                }
                case 3: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPackets(), source);
                    uint val = source.ReadUInt32();
                    obj.max_index = val;
                    obj.max_indexSpecified = true;
                    continue;
                }
                // Reads field 4 as a run of nested records. Each item is decoded into a new
                // instance because null is passed to the nested Read, not an existing entry.
                case 4: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPackets(), source);
                    List<table.RedPacketsRecord> list = obj.records;
                    if(list == null) list = new List<table.RedPacketsRecord>();
                    // The field number is captured so the do-while below can keep consuming
                    // entries for as long as the next header repeats it.
                    int field = source.FieldNumber;
                    // StartSubItem reads the length prefix and limits the reader to that record,
                    // so the nested Read sees a 0 header at the record's end; EndSubItem then
                    // returns the reader to the outer message.
                    do { SubItemToken token = ProtoReader.StartSubItem(source);
                        table.RedPacketsRecord item = Read((table.RedPacketsRecord)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item); }
                    while(source.TryReadFieldHeader(field));
                    continue;
                }
                }
                // Reached only for field numbers without a case, because every case ends in
                // continue. The object still has to exist before extension data can be attached to
                // it.
                if(obj == null) ProtoReader.NoteObject(obj = new table.RedPackets(), source);
                // Stores the unknown field in the object's extension data so the matching Write
                // can emit it again.
                source.AppendExtensionData(obj);
            }
            // A message with no fields at all still yields a new instance rather than null.
            if(obj == null) ProtoReader.NoteObject(obj = new table.RedPackets(), source);
            return obj;
        }
        /// <summary>
        /// Encodes one RedPacketsRecord: eleven optional scalars and strings in fields 1 to 11,
        /// each gated by its Specified flag, then the award list as repeated nested messages in
        /// field 12.
        /// </summary>
        private static void Write(table.RedPacketsRecord obj, ProtoWriter dest) {
            if((object)obj.GetType() != typeof(table.RedPacketsRecord)) ThrowUnexpectedSubtype(typeof(table.RedPacketsRecord), obj.GetType());
            // Signed ints go through WriteInt32. A negative value such as -1 is sign-extended and
            // takes ten varint bytes, while 0 takes one.
            if(obj.record_keySpecified) {
                int val = obj.record_key;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            if(obj.idSpecified) {
                int val = obj.id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            if(obj.source_sendSpecified) { string s = obj.source_send; if(s != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(s, dest);
            }}
            if(obj.source_recvSpecified) { string s = obj.source_recv; if(s != null) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(s, dest);
            }}
            if(obj.nameSpecified) { string s = obj.name; if(s != null) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(s, dest);
            }}
            if(obj.send_typeSpecified) {
                int val = obj.send_type;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            if(obj.randomSpecified) {
                int val = obj.random;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            if(obj.max_randomSpecified) {
                int val = obj.max_random;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            if(obj.timesSpecified) {
                int val = obj.times;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            if(obj.level_requireSpecified) {
                int val = obj.level_require;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            if(obj.timeoutSpecified) {
                int val = obj.timeout;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // Each award is a separate field-12 entry with its own length prefix, written by the
            // Award overload below.
            if(obj.award != null) { List<table.RedPacketsStruct.Award> list = obj.award;
                foreach(table.RedPacketsStruct.Award subItem in list) {
                    ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                    Write(subItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Appended after field 12, so in this writer the preserved unknown fields follow every
            // known field, whatever their numbers.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a RedPacketsRecord with the same lazy creation and Specified-flag handling as
        /// the RedPackets reader, with one case for each field from 1 to 12.
        /// </summary>
        private static table.RedPacketsRecord Read(table.RedPacketsRecord obj, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                case 1: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsRecord(), source);
                    int val = source.ReadInt32();
                    obj.record_key = val;
                    obj.record_keySpecified = true;
                    continue;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsRecord(), source);
                    int val = source.ReadInt32();
                    obj.id = val;
                    obj.idSpecified = true;
                    continue;
                }
                case 3: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsRecord(), source);
                    string s0 = source.ReadString();
                    // As in every string case here, a null read keeps the old value but still
                    // marks the field as specified.
                    if(s0 != null) obj.source_send = s0;
                    obj.source_sendSpecified = true;
                    continue;
                }
                case 4: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsRecord(), source);
                    string s1 = source.ReadString();
                    if(s1 != null) obj.source_recv = s1;
                    obj.source_recvSpecified = true;
                    continue;
                }
                case 5: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsRecord(), source);
                    string s2 = source.ReadString();
                    if(s2 != null) obj.name = s2;
                    obj.nameSpecified = true;
                    continue;
                }
                case 6: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsRecord(), source);
                    int val = source.ReadInt32();
                    obj.send_type = val;
                    obj.send_typeSpecified = true;
                    continue;
                }
                case 7: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsRecord(), source);
                    int val = source.ReadInt32();
                    obj.random = val;
                    obj.randomSpecified = true;
                    continue;
                }
                case 8: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsRecord(), source);
                    int val = source.ReadInt32();
                    obj.max_random = val;
                    obj.max_randomSpecified = true;
                    continue;
                }
                case 9: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsRecord(), source);
                    int val = source.ReadInt32();
                    obj.times = val;
                    obj.timesSpecified = true;
                    continue;
                }
                case 10: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsRecord(), source);
                    int val = source.ReadInt32();
                    obj.level_require = val;
                    obj.level_requireSpecified = true;
                    continue;
                }
                case 11: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsRecord(), source);
                    int val = source.ReadInt32();
                    obj.timeout = val;
                    obj.timeoutSpecified = true;
                    continue;
                }
                // Field 12 is read as a run of Award sub-items, each decoded into a fresh Award
                // because null is passed.
                case 12: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsRecord(), source);
                    List<table.RedPacketsStruct.Award> list = obj.award;
                    if(list == null) list = new List<table.RedPacketsStruct.Award>();
                    int field = source.FieldNumber;
                    do { SubItemToken token = ProtoReader.StartSubItem(source);
                        table.RedPacketsStruct.Award item = Read((table.RedPacketsStruct.Award)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item); }
                    while(source.TryReadFieldHeader(field));
                    continue;
                }
                }
                // Unknown numbers, for example a field 13, land here and are kept as extension
                // data rather than skipped.
                if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsRecord(), source);
                source.AppendExtensionData(obj);
            }
            if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsRecord(), source);
            return obj;
        }
        /// <summary>
        /// RedPacketsStruct carries no known fields, so writing it only checks the exact type and
        /// replays whatever extension data a previous Read stored.
        /// </summary>
        private static void Write(table.RedPacketsStruct obj, ProtoWriter dest) {
            if((object)obj.GetType() != typeof(table.RedPacketsStruct)) ThrowUnexpectedSubtype(typeof(table.RedPacketsStruct), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Every field of a RedPacketsStruct message is unknown to this reader, so each one goes
        /// into extension data; an empty message still returns a new instance.
        /// </summary>
        private static table.RedPacketsStruct Read(table.RedPacketsStruct obj, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) {
                if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsStruct(), source);
                source.AppendExtensionData(obj);
            }
            if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsStruct(), source);
            return obj;
        }
        /// <summary>
        /// Encodes one award as up to three varint fields, type, id and cnt, each present only when
        /// its Specified flag is set. With all three flags clear, only extension data, if any, is
        /// written.
        /// </summary>
        private static void Write(table.RedPacketsStruct.Award obj, ProtoWriter dest) {
            if((object)obj.GetType() != typeof(table.RedPacketsStruct.Award)) ThrowUnexpectedSubtype(typeof(table.RedPacketsStruct.Award), obj.GetType());
            if(obj.typeSpecified) {
                int val = obj.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            if(obj.idSpecified) {
                int val = obj.id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            if(obj.cntSpecified) {
                int val = obj.cnt;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes an award. Passing null, as the RedPacketsRecord reader does, yields a new Award
        /// even when the sub-item has no fields.
        /// </summary>
        private static table.RedPacketsStruct.Award Read(table.RedPacketsStruct.Award obj, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                case 1: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsStruct.Award(), source);
                    int val = source.ReadInt32();
                    obj.type = val;
                    obj.typeSpecified = true;
                    continue;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsStruct.Award(), source);
                    int val = source.ReadInt32();
                    obj.id = val;
                    obj.idSpecified = true;
                    continue;
                }
                case 3: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsStruct.Award(), source);
                    int val = source.ReadInt32();
                    obj.cnt = val;
                    obj.cntSpecified = true;
                    continue;
                }
                }
                if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsStruct.Award(), source);
                source.AppendExtensionData(obj);
            }
            if(obj == null) ProtoReader.NoteObject(obj = new table.RedPacketsStruct.Award(), source);
            return obj;
        }
        /// <summary>
        /// Encodes a Repeat message with the same field layout as RedPackets: fields 1 to 3 as
        /// optional scalars and field 4 as repeated nested RepeatRecord entries.
        /// </summary>
        private static void Write(table.Repeat obj, ProtoWriter dest) {
            if((object)obj.GetType() != typeof(table.Repeat)) ThrowUnexpectedSubtype(typeof(table.Repeat), obj.GetType());
            if(obj.versionSpecified) { string s = obj.version; if(s != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(s, dest);
            }}
            if(obj.serialize_typeSpecified) {
                uint val = obj.serialize_type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
            if(obj.max_indexSpecified) {
                uint val = obj.max_index;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(val, dest);
            }
            if(obj.records != null) { List<table.RepeatRecord> list = obj.records;
                foreach(table.RepeatRecord subItem in list) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                    Write(subItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Follows the RedPackets reader for the Repeat type: lazy creation on the first field, a
        /// Specified flag set per field, runs of field-4 records read in one case, and unknown
        /// fields kept as extension data.
        /// </summary>
        private static table.Repeat Read(table.Repeat obj, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) {
                switch(num) {
                case 1: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.Repeat(), source);
                    string s0 = source.ReadString();
                    if(s0 != null) obj.version = s0;
                    obj.versionSpecified = true;
                    continue;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.Repeat(), source);
                    uint val = source.ReadUInt32();
                    obj.serialize_type = val;
                    obj.serialize_typeSpecified = true;
                    continue;
                }
                case 3: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.Repeat(), source);
                    uint val = source.ReadUInt32();
                    obj.max_index = val;
                    obj.max_indexSpecified = true;
                    continue;
                }
                case 4: {
                    if(obj == null) ProtoReader.NoteObject(obj = new table.Repeat(), source);
                    List<table.RepeatRecord> list = obj.records;
                    if(list == null) list = new List<table.RepeatRecord>();
                    int field = source.FieldNumber;
                    do { SubItemToken token = ProtoReader.StartSubItem(source);
                        table.RepeatRecord item = Read((table.RepeatRecord)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item); }
                    while(source.TryReadFieldHeader(field));
                    continue;
                }
                }
                if(obj == null) ProtoReader.NoteObject(obj = new table.Repeat(), source);
                source.AppendExtensionData(obj);
            }
            if(obj == null) ProtoReader.NoteObject(obj = new table.Repeat(), source);
            return obj;
        }
        /// <summary>
        /// Encodes a RepeatRecord, mixing optional scalars, repeated scalars and nested messages in
        /// field order 1 to 16. Each nested write calls the overload for that element's declared
        /// type.
        /// </summary>
        private static void Write(table.RepeatRecord obj, ProtoWriter dest) {
            if((object)obj.GetType() != typeof(table.RepeatRecord)) ThrowUnexpectedSubtype(typeof(table.RepeatRecord), obj.GetType());
            if(obj.record_keySpecified) {
                int val = obj.record_key;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            if(obj.test_intSpecified) {
                int val = obj.test_int;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // Repeated ints are written unpacked: every element gets its own field-3 header. A
            // list of 5 and 6 becomes 0x18 0x05 0x18 0x06 rather than one length-prefixed block.
            if(obj.repeat_ints != null) { List<int> list = obj.repeat_ints;
                foreach(int item in list) {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }
            // Floats use the Fixed32 wire type, four bytes per value. Field 4 starts with the tag
            // byte 0x25 ((4 << 3) | 5), so each float costs five bytes with its header.
            if(obj.test_floatSpecified) {
                float val = obj.test_float;
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(val, dest);
            }
            // Each float in the list is written as its own Fixed32 field-5 entry, so a list of n
            // floats takes 5 * n bytes.
            if(obj.repeat_floats != null) { List<float> list = obj.repeat_floats;
                foreach(float item in list) {
                    ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(item, dest);
                }
            }
            if(obj.test_stringSpecified) { string s = obj.test_string; if(s != null) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(s, dest);
            }}
            // Each string element gets its own field-7 header and length prefix; an empty list
            // emits nothing.
            if(obj.repeat_strings != null) { List<string> list = obj.repeat_strings;
                foreach(string item in list) {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    ProtoWriter.WriteString(item, dest);
                }
            }
            // As with field 6, both the Specified flag and a non-null value are needed before
            // field 8 writes anything.
            if(obj.test_dstringSpecified) { string s = obj.test_dstring; if(s != null) {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(s, dest);
            }}
            // Single nested messages have no Specified flag; presence depends on the reference
            // alone. If the nested writer adds no bytes, a non-null struct still produces the tag
            // 0x4A ((9 << 3) | 2) and a zero length.
            if(obj.test_struct != null) { table.RepeatStruct.Test_struct subItem = obj.test_struct;
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                Write(subItem, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Field 10 is handled the same way, with the tag byte 0x52 ((10 << 3) | 2).
            if(obj.type_struct != null) { table.RepeatStruct.Type_struct subItem = obj.type_struct;
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                Write(subItem, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Fields 11 and 12 are lists of nested messages. Each element is a separate
            // length-delimited entry, so the order of elements in the list is their order on the
            // wire.
            if(obj.repeat_structs != null) { List<table.RepeatStruct.Repeat_structs> list = obj.repeat_structs;
                foreach(table.RepeatStruct.Repeat_structs subItem in list) {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                    Write(subItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if(obj.type_repeat_structs != null) { List<table.RepeatStruct.Type_repeat_structs> list = obj.type_repeat_structs;
                foreach(table.RepeatStruct.Type_repeat_structs subItem in list) {
                    ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                    Write(subItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Fields 13 and 14 repeat the unpacked scalar pattern used for fields 3 and 7, with
            // one header per element.
            if(obj.column_int_repeat != null) { List<int> list = obj.column_int_repeat;
                foreach(int item in list) {
                    ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }
            if(obj.column_string_repeat != null) { List<string> list = obj.column_string_repeat;
                foreach(string item in list) {
                    ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
                    ProtoWriter.WriteString(item, dest);
                }
            }
            // Field 15 is another list of nested messages, each element bracketed by its own
            // sub-item token.
            if(obj.stage != null) { List<table.RepeatStruct.Stage> list = obj.stage;
                foreach(table.RepeatStruct.Stage subItem in list) {
                    ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                    Write(subItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Field 16 needs a two-byte tag, 0x82 0x01, because (16 << 3) | 2 = 130 does not fit
            // in one varint byte.
            if(obj.pos != null) { List<table.RepeatStruct.Pos> list = obj.pos;
                foreach(table.RepeatStruct.Pos subItem in list) {
                    ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                    Write(subItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Preserved unknown fields are appended after field 16, the last known field.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
