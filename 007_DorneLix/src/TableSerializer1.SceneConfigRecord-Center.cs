/*
 * Converts scene and selector table records to and from protobuf wire format, with one static
 * Write and one static Read overload per type inside this TypeModel partial. Write methods check
 * that the instance is exactly the declared type. They emit each scalar field only when its
 * Specified flag is set, nest child messages between StartSubItem and EndSubItem, and append
 * unknown fields last. Read methods loop over field headers until the reader returns 0, create the
 * instance lazily, set the matching Specified flag, and keep unrecognised fields as extension
 * data. SceneMaps and Selector recurse into their record overloads for repeated field 4, and enums
 * are mapped explicitly to wire numbers, throwing on anything else.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class TableSerializer1 : TypeModel
    {
        /// <summary>
        /// Fills a SceneConfigRecord from the current message or sub-item. When the caller passes
        /// an existing instance, only the fields that appear are overwritten, and fields that are
        /// absent keep their values. Field numbers 1 to 10 are fixed here: 5 and 6 are floats, 3 is
        /// a string, and the rest are signed ints.
        /// </summary>
        private static global::table.SceneConfigRecord Read(global::table.SceneConfigRecord instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message or of
            // the sub-item the caller opened, which ends the loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Every case repeats this lazy creation, so a null instance is only
                        // replaced once a field actually arrives. NoteObject registers the new
                        // object with the reader before any field is assigned.
                        if (instance == null) { instance = new global::table.SceneConfigRecord(); ProtoReader.NoteObject(instance, source); }
                        instance.record_key = source.ReadInt32();
                        // The Specified flag records presence separately from the value, so a
                        // record_key of 0 read from the wire still counts as set and a
                        // Specified-checking writer would emit it again.
                        instance.record_keySpecified = true;
                        break;
                    case 2:
                        if (instance == null) { instance = new global::table.SceneConfigRecord(); ProtoReader.NoteObject(instance, source); }
                        instance.id = source.ReadInt32();
                        instance.idSpecified = true;
                        break;
                    case 3:
                    {
                        if (instance == null) { instance = new global::table.SceneConfigRecord(); ProtoReader.NoteObject(instance, source); }
                        string name = source.ReadString();
                        // The null guard leaves any name already on the instance unchanged if the
                        // reader yields null, while nameSpecified is still set to true.
                        if (name != null) instance.name = name;
                        instance.nameSpecified = true;
                        break;
                    }
                    case 4:
                        if (instance == null) { instance = new global::table.SceneConfigRecord(); ProtoReader.NoteObject(instance, source); }
                        instance.type = source.ReadInt32();
                        instance.typeSpecified = true;
                        break;
                    case 5:
                        if (instance == null) { instance = new global::table.SceneConfigRecord(); ProtoReader.NoteObject(instance, source); }
                        // Fields 5 and 6 are read as single-precision floats rather than varints,
                        // so the writer must encode them as floating-point values for the bytes to
                        // line up.
                        instance.init_point_x = source.ReadSingle();
                        instance.init_point_xSpecified = true;
                        break;
                    case 6:
                        if (instance == null) { instance = new global::table.SceneConfigRecord(); ProtoReader.NoteObject(instance, source); }
                        instance.init_point_z = source.ReadSingle();
                        instance.init_point_zSpecified = true;
                        break;
                    case 7:
                        if (instance == null) { instance = new global::table.SceneConfigRecord(); ProtoReader.NoteObject(instance, source); }
                        instance.level_limit = source.ReadInt32();
                        instance.level_limitSpecified = true;
                        break;
                    case 8:
                        if (instance == null) { instance = new global::table.SceneConfigRecord(); ProtoReader.NoteObject(instance, source); }
                        instance.explore_limit = source.ReadInt32();
                        instance.explore_limitSpecified = true;
                        break;
                    case 9:
                        if (instance == null) { instance = new global::table.SceneConfigRecord(); ProtoReader.NoteObject(instance, source); }
                        instance.max_watch_count = source.ReadInt32();
                        instance.max_watch_countSpecified = true;
                        break;
                    case 10:
                        if (instance == null) { instance = new global::table.SceneConfigRecord(); ProtoReader.NoteObject(instance, source); }
                        instance.min_player_count = source.ReadInt32();
                        instance.min_player_countSpecified = true;
                        break;
                    default:
                        // Unrecognised field numbers, for example an 11 added to the schema later,
                        // are stored on the instance as extension data so they can be written back
                        // unchanged. The instance is created first because that data attaches to
                        // the object.
                        if (instance == null) { instance = new global::table.SceneConfigRecord(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // A message with no fields, such as a zero-length sub-item, still yields a fresh
            // instance, so this method never returns null.
            if (instance == null) { instance = new global::table.SceneConfigRecord(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }


        /// <summary>
        /// SceneConfigStruct has no declared fields here, so only its extension data is written.
        /// The exact-type check throws for a derived class instead of silently writing it as the
        /// base type and losing the subclass members.
        /// </summary>
        private static void Write(global::table.SceneConfigStruct instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::table.SceneConfigStruct)) TypeModel.ThrowUnexpectedSubtype(typeof(global::table.SceneConfigStruct), instance.GetType());
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads every field of a SceneConfigStruct into extension data, which matches the Write
        /// overload above, where extension data is the only content.
        /// </summary>
        private static global::table.SceneConfigStruct Read(global::table.SceneConfigStruct instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null) { instance = new global::table.SceneConfigStruct(); ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new global::table.SceneConfigStruct(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes the enum as field 1, varint, using an explicit table: Test_map_101 becomes 0,
        /// City_map001 becomes 10 and Country_map001 becomes 11. For example, City_map001 produces
        /// the tag byte 0x08, that is (1 &lt;&lt; 3) | 0, followed by 0x0A.
        /// </summary>
        private static void Write(global::table.SceneIDDefine value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (value)
            {
                case global::table.SceneIDDefine.Test_map_101:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::table.SceneIDDefine.City_map001:
                    ProtoWriter.WriteInt32(10, dest);
                    break;
                case global::table.SceneIDDefine.Country_map001:
                    ProtoWriter.WriteInt32(11, dest);
                    break;
                default:
                    // A value outside the three named members, such as one cast from an arbitrary
                    // int, throws instead of writing a number the reader would reject.
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }

        /// <summary>
        /// Reads a bare varint with no field header and maps 0, 10 and 11 back to the members. Any
        /// other number, for example 5, is passed to ThrowEnumException.
        /// </summary>
        private static global::table.SceneIDDefine Read(global::table.SceneIDDefine value, global::ProtoBuf.ProtoReader source)
        {
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                    return global::table.SceneIDDefine.Test_map_101;
                case 10:
                    return global::table.SceneIDDefine.City_map001;
                case 11:
                    return global::table.SceneIDDefine.Country_map001;
            }
            source.ThrowEnumException(typeof(global::table.SceneIDDefine), num);
            return default(global::table.SceneIDDefine);
        }

        /// <summary>
        /// Writes the SceneMaps header fields 1 to 3, then each record as its own occurrence of
        /// field 4, and finally the extension data.
        /// </summary>
        private static void Write(global::table.SceneMaps instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::table.SceneMaps)) TypeModel.ThrowUnexpectedSubtype(typeof(global::table.SceneMaps), instance.GetType());
            // A string field needs both its Specified flag and a non-null value. A Specified but
            // null version emits nothing, so it reads back as not specified.
            if (instance.versionSpecified)
            {
                string version = instance.version;
                if (version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(version, dest);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                // serialize_type is an unsigned varint. A value of 300 is written as tag 0x10,
                // which is (2 << 3) | 0, followed by the bytes 0xAC 0x02.
                uint serializeType = instance.serialize_type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(serializeType, dest);
            }
            if (instance.max_indexSpecified)
            {
                uint maxIndex = instance.max_index;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(maxIndex, dest);
            }
            List<global::table.SceneMapsRecord> records = instance.records;
            // A null list and an empty list both write no field 4 at all, so a reader cannot tell
            // them apart.
            if (records != null)
            {
                foreach (global::table.SceneMapsRecord record in records)
                {
                    // Each record gets its own field 4 header with the length-delimited wire type,
                    // tag byte 0x22, which is (4 << 3) | 2. StartSubItem and EndSubItem wrap the
                    // nested Write so the record's byte length is written ahead of its content.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(record, dest);
                    Write(record, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Unknown fields kept from an earlier Read are written after all known fields, so a
            // read-then-write round trip keeps them.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a SceneMaps message. The version, serialize_type and max_index cases follow the
        /// same pattern as the record readers, and field 4 collects nested SceneMapsRecord
        /// sub-messages.
        /// </summary>
        private static global::table.SceneMaps Read(global::table.SceneMaps instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null) { instance = new global::table.SceneMaps(); ProtoReader.NoteObject(instance, source); }
                        string version = source.ReadString();
                        // As with the other strings, a null result from ReadString leaves the
                        // current version unchanged while the flag is still set.
                        if (version != null) instance.version = version;
                        instance.versionSpecified = true;
                        break;
                    }
                    case 2:
                        if (instance == null) { instance = new global::table.SceneMaps(); ProtoReader.NoteObject(instance, source); }
                        instance.serialize_type = source.ReadUInt32();
                        instance.serialize_typeSpecified = true;
                        break;
                    case 3:
                        if (instance == null) { instance = new global::table.SceneMaps(); ProtoReader.NoteObject(instance, source); }
                        instance.max_index = source.ReadUInt32();
                        instance.max_indexSpecified = true;
                        break;
                    case 4:
                    {
                        if (instance == null) { instance = new global::table.SceneMaps(); ProtoReader.NoteObject(instance, source); }
                        List<global::table.SceneMapsRecord> records = instance.records;
                        if (records == null) records = new List<global::table.SceneMapsRecord>();
                        // FieldNumber is the field whose header the outer loop has just consumed,
                        // which is 4 here. It is kept so the loop below matches only further
                        // occurrences of that same field.
                        int field = source.FieldNumber;
                        // The header of the first element is already consumed, so a do-while reads
                        // that element unconditionally. TryReadFieldHeader then consumes the next
                        // header only if it is also field 4, which lets a run of consecutive
                        // records be read without going back to the switch. A different header is
                        // left for the outer loop.
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The null argument selects the SceneMapsRecord overload by type and
                            // makes it create a fresh record for each element rather than merging
                            // into a shared one.
                            global::table.SceneMapsRecord record = Read((global::table.SceneMapsRecord)null, source);
                            // EndSubItem closes the length-delimited element. It must pair with
                            // the StartSubItem above before the next header is tried.
                            ProtoReader.EndSubItem(token, source);
                            records.Add(record);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                    default:
                        if (instance == null) { instance = new global::table.SceneMaps(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { instance = new global::table.SceneMaps(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes a SceneMapsRecord with record_key and id as signed varints in fields 1 and 2 and
        /// dir and prefix as strings in fields 3 and 4. Each field is gated by its Specified flag.
        /// </summary>
        private static void Write(global::table.SceneMapsRecord instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::table.SceneMapsRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(global::table.SceneMapsRecord), instance.GetType());
            if (instance.record_keySpecified)
            {
                int recordKey = instance.record_key;
                // WriteInt32 uses the plain varint form, so a negative value takes the full ten
                // bytes. For example, a record_key of -1 becomes tag 0x08 followed by ten bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(recordKey, dest);
            }
            if (instance.idSpecified)
            {
                int id = instance.id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(id, dest);
            }
            // dir follows the same rule as the other strings: it is written only when it is
            // specified and non-null.
            if (instance.dirSpecified)
            {
                string dir = instance.dir;
                if (dir != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(dir, dest);
                }
            }
            if (instance.prefixSpecified)
            {
                string prefix = instance.prefix;
                if (prefix != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(prefix, dest);
                }
            }
            // Extension data always goes last, after prefix, mirroring the order used by the other
            // Write overloads.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a SceneMapsRecord field by field. It is called once per element by the SceneMaps
        /// reader, with a null instance each time.
        /// </summary>
        private static global::table.SceneMapsRecord Read(global::table.SceneMapsRecord instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) { instance = new global::table.SceneMapsRecord(); ProtoReader.NoteObject(instance, source); }
                        instance.record_key = source.ReadInt32();
                        instance.record_keySpecified = true;
                        break;
                    case 2:
                        if (instance == null) { instance = new global::table.SceneMapsRecord(); ProtoReader.NoteObject(instance, source); }
                        instance.id = source.ReadInt32();
                        instance.idSpecified = true;
                        break;
                    case 3:
                    {
                        if (instance == null) { instance = new global::table.SceneMapsRecord(); ProtoReader.NoteObject(instance, source); }
                        string dir = source.ReadString();
                        if (dir != null) instance.dir = dir;
                        instance.dirSpecified = true;
                        break;
                    }
                    case 4:
                    {
                        if (instance == null) { instance = new global::table.SceneMapsRecord(); ProtoReader.NoteObject(instance, source); }
                        string prefix = source.ReadString();
                        // A null prefix from the reader keeps the prior value, but prefixSpecified
                        // still becomes true. If that prior value is null, a later Write emits
                        // nothing for field 4.
                        if (prefix != null) instance.prefix = prefix;
                        instance.prefixSpecified = true;
                        break;
                    }
                    default:
                        // Fields beyond 4 are kept as extension data on this record rather than
                        // discarded.
                        if (instance == null) { instance = new global::table.SceneMapsRecord(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // A zero-length record sub-item still produces a record, so the element appended by
            // the caller's loop is never null.
            if (instance == null) { instance = new global::table.SceneMapsRecord(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Like SceneConfigStruct, SceneMapsStruct is written only as its extension data, after the
        /// same exact-type check.
        /// </summary>
        private static void Write(global::table.SceneMapsStruct instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::table.SceneMapsStruct)) TypeModel.ThrowUnexpectedSubtype(typeof(global::table.SceneMapsStruct), instance.GetType());
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Every field of a SceneMapsStruct goes to extension data, and an empty message still
        /// returns a new instance.
        /// </summary>
        private static global::table.SceneMapsStruct Read(global::table.SceneMapsStruct instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null) { instance = new global::table.SceneMapsStruct(); ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new global::table.SceneMapsStruct(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Maps SceneType members to consecutive wire numbers 0 to 3 in declaration order and
        /// writes them as field 1, varint. For example, Save_gougzi_yuzhai_map is written as tag
        /// 0x08 followed by 0x03.
        /// </summary>
        private static void Write(global::table.SceneType value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (value)
            {
                case global::table.SceneType.Test_map:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::table.SceneType.City_map:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::table.SceneType.Shishuangji_yuzhai_map:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::table.SceneType.Save_gougzi_yuzhai_map:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    // Any value other than the four named members throws, so an int cast to
                    // SceneType cannot reach the stream.
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }

        /// <summary>
        /// Reads a bare varint and maps 0 to 3 back to the members. A 4 or a negative number goes
        /// to ThrowEnumException.
        /// </summary>
        private static global::table.SceneType Read(global::table.SceneType value, global::ProtoBuf.ProtoReader source)
        {
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                    return global::table.SceneType.Test_map;
                case 1:
                    return global::table.SceneType.City_map;
                case 2:
                    return global::table.SceneType.Shishuangji_yuzhai_map;
                case 3:
                    return global::table.SceneType.Save_gougzi_yuzhai_map;
            }
            source.ThrowEnumException(typeof(global::table.SceneType), num);
            return default(global::table.SceneType);
        }

        /// <summary>
        /// Writes a Selector with the same layout as SceneMaps: version, serialize_type and
        /// max_index in fields 1 to 3, then one length-delimited field 4 per SelectorRecord.
        /// </summary>
        private static void Write(global::table.Selector instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::table.Selector)) TypeModel.ThrowUnexpectedSubtype(typeof(global::table.Selector), instance.GetType());
            if (instance.versionSpecified)
            {
                string version = instance.version;
                if (version != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(version, dest);
                }
            }
            if (instance.serialize_typeSpecified)
            {
                uint serializeType = instance.serialize_type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(serializeType, dest);
            }
            if (instance.max_indexSpecified)
            {
                uint maxIndex = instance.max_index;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(maxIndex, dest);
            }
            List<global::table.SelectorRecord> records = instance.records;
            // A null records list is skipped entirely, and so is an empty one, because its loop
            // body never runs.
            if (records != null)
            {
                foreach (global::table.SelectorRecord record in records)
                {
                    // Each element repeats the 0x22 tag and is length-prefixed through the
                    // sub-item token around the SelectorRecord Write.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(record, dest);
                    Write(record, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a Selector. Field 4 collects nested SelectorRecord sub-messages, and any other
        /// field number becomes extension data.
        /// </summary>
        private static global::table.Selector Read(global::table.Selector instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null) { instance = new global::table.Selector(); ProtoReader.NoteObject(instance, source); }
                        string version = source.ReadString();
                        if (version != null) instance.version = version;
                        instance.versionSpecified = true;
                        break;
                    }
                    case 2:
                        if (instance == null) { instance = new global::table.Selector(); ProtoReader.NoteObject(instance, source); }
                        instance.serialize_type = source.ReadUInt32();
                        instance.serialize_typeSpecified = true;
                        break;
                    case 3:
                        if (instance == null) { instance = new global::table.Selector(); ProtoReader.NoteObject(instance, source); }
                        instance.max_index = source.ReadUInt32();
                        instance.max_indexSpecified = true;
                        break;
                    case 4:
                    {
                        if (instance == null) { instance = new global::table.Selector(); ProtoReader.NoteObject(instance, source); }
                        List<global::table.SelectorRecord> records = instance.records;
                        if (records == null) records = new List<global::table.SelectorRecord>();
                        int field = source.FieldNumber;
                        // The first field-4 element is read unconditionally because its header is
                        // already consumed. Later ones are read only while TryReadFieldHeader
                        // finds another field 4 immediately after.
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The null argument picks the SelectorRecord overload and gives each
                            // element its own new instance.
                            global::table.SelectorRecord record = Read((global::table.SelectorRecord)null, source);
                            ProtoReader.EndSubItem(token, source);
                            records.Add(record);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                    default:
                        if (instance == null) { instance = new global::table.Selector(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) { instance = new global::table.Selector(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes a SelectorRecord: ints in fields 1 and 2, the shape string in 3, floats in 4 and
        /// 7, the nested center and center_velocity messages in 5 and 6, and repeated float_param
        /// messages in 8.
        /// </summary>
        private static void Write(global::table.SelectorRecord instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::table.SelectorRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(global::table.SelectorRecord), instance.GetType());
            if (instance.record_keySpecified)
            {
                int recordKey = instance.record_key;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(recordKey, dest);
            }
            if (instance.idSpecified)
            {
                int id = instance.id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(id, dest);
            }
            if (instance.shapeSpecified)
            {
                string shape = instance.shape;
                if (shape != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(shape, dest);
                }
            }
            if (instance.detect_relaxSpecified)
            {
                float detectRelax = instance.detect_relax;
                // Floats use the Fixed32 wire type, so each takes exactly 4 bytes. detect_relax is
                // written as tag 0x25, which is (4 << 3) | 5, followed by its 4 bytes.
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(detectRelax, dest);
            }
            // One token variable is reused for center, center_velocity and every float_param. Each
            // use is closed by EndSubItem before the next StartSubItem, so the reuse is
            // sequential.
            SubItemToken token;
            global::table.SelectorStruct.Center center = instance.center;
            // The nested messages have no Specified flag, so presence is decided by null alone. A
            // non-null center with no fields set still writes a field 5 with length zero.
            if (center != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                token = ProtoWriter.StartSubItem(center, dest);
                Write(center, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            global::table.SelectorStruct.Center_velocity centerVelocity = instance.center_velocity;
            if (centerVelocity != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                token = ProtoWriter.StartSubItem(centerVelocity, dest);
                Write(centerVelocity, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            if (instance.center_durationSpecified)
            {
                float centerDuration = instance.center_duration;
                // center_duration uses field 7 with Fixed32, tag byte 0x3D, which is (7 << 3) | 5.
                ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(centerDuration, dest);
            }
            List<global::table.SelectorStruct.Float_param> floatParams = instance.float_param;
            if (floatParams != null)
            {
                foreach (global::table.SelectorStruct.Float_param floatParam in floatParams)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(floatParam, dest);
                    Write(floatParam, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a SelectorRecord, dispatching nested messages for fields 5, 6 and 8 to their own
        /// Read overloads inside a sub-item.
        /// </summary>
        private static global::table.SelectorRecord Read(global::table.SelectorRecord instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null) { instance = new global::table.SelectorRecord(); ProtoReader.NoteObject(instance, source); }
                        instance.record_key = source.ReadInt32();
                        instance.record_keySpecified = true;
                        break;
                    case 2:
                        if (instance == null) { instance = new global::table.SelectorRecord(); ProtoReader.NoteObject(instance, source); }
                        instance.id = source.ReadInt32();
                        instance.idSpecified = true;
                        break;
                    case 3:
                    {
                        if (instance == null) { instance = new global::table.SelectorRecord(); ProtoReader.NoteObject(instance, source); }
                        string shape = source.ReadString();
                        if (shape != null) instance.shape = shape;
                        instance.shapeSpecified = true;
                        break;
                    }
                    case 4:
                        if (instance == null) { instance = new global::table.SelectorRecord(); ProtoReader.NoteObject(instance, source); }
                        // detect_relax is read as a float to match the Fixed32 encoding in the
                        // Write above.
                        instance.detect_relax = source.ReadSingle();
                        instance.detect_relaxSpecified = true;
                        break;
                    case 5:
                    {
                        if (instance == null) { instance = new global::table.SelectorRecord(); ProtoReader.NoteObject(instance, source); }
                        global::table.SelectorStruct.Center center = instance.center;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The current center, which may be null, is handed to the Center Read
                        // overload. Its result is stored back only when it is non-null.
                        center = Read(center, source);
                        // EndSubItem must follow the nested Read so the reader resumes at the
                        // first byte after the field 5 payload.
                        ProtoReader.EndSubItem(token, source);
                        if (center != null) instance.center = center;
                        break;
                    }
                    case 6:
                    {
                        if (instance == null) { instance = new global::table.SelectorRecord(); ProtoReader.NoteObject(instance, source); }
                        global::table.SelectorStruct.Center_velocity centerVelocity = instance.center_velocity;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Field 6 follows the same pattern as field 5: the existing
                        // center_velocity is passed in and the result is stored back only when it
                        // is non-null.
                        centerVelocity = Read(centerVelocity, source);
                        ProtoReader.EndSubItem(token, source);
                        if (centerVelocity != null) instance.center_velocity = centerVelocity;
                        break;
                    }
                    case 7:
                        if (instance == null) { instance = new global::table.SelectorRecord(); ProtoReader.NoteObject(instance, source); }
                        instance.center_duration = source.ReadSingle();
                        instance.center_durationSpecified = true;
                        break;
                    case 8:
                    {
                        if (instance == null) { instance = new global::table.SelectorRecord(); ProtoReader.NoteObject(instance, source); }
                        List<global::table.SelectorStruct.Float_param> floatParams = instance.float_param;
                        if (floatParams == null) floatParams = new List<global::table.SelectorStruct.Float_param>();
                        int field = source.FieldNumber;
                        // As with records, the first field 8 element is read without checking,
                        // because its header has been consumed. The loop continues only while the
                        // next header is also field 8.
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // The null argument selects the Float_param overload, so each element
                            // read here starts as a new object.
                            global::table.SelectorStruct.Float_param floatParam = Read((global::table.SelectorStruct.Float_param)null, source);
                            ProtoReader.EndSubItem(token, source);
                            floatParams.Add(floatParam);
                        } while (source.TryReadFieldHeader(field));
                        break;
                    }
                    default:
                        if (instance == null) { instance = new global::table.SelectorRecord(); ProtoReader.NoteObject(instance, source); }
                        // Fields other than 1 to 8 are kept as extension data on the record.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty SelectorRecord sub-item still yields an instance rather than null.
            if (instance == null) { instance = new global::table.SelectorRecord(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// SelectorStruct is written only as its extension data, after the exact-type check.
        /// </summary>
        private static void Write(global::table.SelectorStruct instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::table.SelectorStruct)) TypeModel.ThrowUnexpectedSubtype(typeof(global::table.SelectorStruct), instance.GetType());
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Every SelectorStruct field is read into extension data, and the method never returns
        /// null.
        /// </summary>
        private static global::table.SelectorStruct Read(global::table.SelectorStruct instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null) { instance = new global::table.SelectorStruct(); ProtoReader.NoteObject(instance, source); }
                source.AppendExtensionData(instance);
            }
            if (instance == null) { instance = new global::table.SelectorStruct(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes a Center as up to three Fixed32 floats in fields 1 to 3, each gated by its
        /// Specified flag. For example, x = 1.0f becomes tag 0x0D followed by the bytes 00 00 80
        /// 3F.
        /// </summary>
        private static void Write(global::table.SelectorStruct.Center instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::table.SelectorStruct.Center)) TypeModel.ThrowUnexpectedSubtype(typeof(global::table.SelectorStruct.Center), instance.GetType());
            if (instance.xSpecified)
            {
                float x = instance.x;
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(x, dest);
            }
            if (instance.ySpecified)
            {
                float y = instance.y;
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(y, dest);
            }
            // z is emitted only when zSpecified is set, so a z of 0 with the flag cleared is
            // omitted from the output, while one with the flag set is written.
            if (instance.zSpecified)
            {
                float z = instance.z;
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(z, dest);
            }
            // Unknown fields kept on the Center are written after z, matching the trailing
            // placement used in every other Write overload.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
