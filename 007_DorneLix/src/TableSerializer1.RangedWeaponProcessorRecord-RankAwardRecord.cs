/*
 * Reads and writes a group of table record types in protobuf wire format, with one Read and one
 * Write overload per type. Each Read loops over field headers, switches on the field number,
 * creates the instance when the first field arrives and sets a matching Specified flag for each
 * scalar it reads. Each Write emits, in field-number order, only the flagged scalars, the non-null
 * strings and the elements of non-null lists, then any extension data. Nested entries such as
 * processors, triggers, records and awards go through the overload for their own type, framed by
 * StartSubItem and EndSubItem. Unknown field numbers are kept as extension data, so they are
 * written back out after the known fields.
 */
#pragma warning disable CS1591
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class TableSerializer1 : TypeModel
    {

        /// <summary>
        /// Fills the given instance, or builds a new one when instance is null; the result is never
        /// null, even for an empty message.
        /// </summary>
        private static table.RangedWeaponProcessorRecord Read(table.RangedWeaponProcessorRecord instance, ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; every case either consumes its field's value or hands it to extension
            // data.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        // The instance is created only once a field arrives, so a caller-supplied
                        // instance is filled in place; NoteObject registers the new object with
                        // the reader before any of its fields are set.
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponProcessorRecord()), source);
                        instance.record_key = source.ReadInt32();
                        // The flag records that field 1 was present, so Write sends it back even
                        // when the value read is 0.
                        instance.record_keySpecified = true;
                        continue;
                    case 2:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponProcessorRecord()), source);
                        instance.id = source.ReadInt32();
                        instance.idSpecified = true;
                        continue;
                    case 3:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponProcessorRecord()), source);
                        // Uses the instance's existing processor list when it has one, otherwise a
                        // fresh list.
                        var list = instance.processor ?? new List<table.RangedWeaponProcessorStruct.Processor>();
                        // token holds the field number (3) so the loop below can keep taking
                        // entries that carry the same number.
                        int token = source.FieldNumber;
                        // TryReadFieldHeader consumes the next header only when it is field 3
                        // again; three back-to-back processor entries are read in one pass, while
                        // an entry that follows some other field re-enters case 3 later.
                        do
                        {
                            // Each entry is length-delimited; StartSubItem bounds the reader to
                            // that entry's bytes so the nested Read stops at its end instead of
                            // running into the parent's fields.
                            var tok = ProtoReader.StartSubItem(source);
                            // The typed null selects the Processor overload and makes it build a
                            // new object for every entry.
                            var item = Read((table.RangedWeaponProcessorStruct.Processor)null, source);
                            ProtoReader.EndSubItem(tok, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(token));
                        continue;
                    default:
                        // Any field number without a case lands here and is stored as extension
                        // data; break only leaves the switch, so reading goes on with the next
                        // header.
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponProcessorRecord()), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            // Reached when the first header read is already 0; an empty message still yields a
            // fresh, unflagged instance.
            if (instance == null) ProtoReader.NoteObject(instance = new table.RangedWeaponProcessorRecord(), source);
            return instance;
        }
        /// <summary>
        /// Writes the known fields in ascending number order, skipping any whose Specified flag is
        /// clear.
        /// </summary>
        private static void Write(table.RangedWeaponProcessorRecord instance, ProtoWriter dest)
        {
            // Only the exact type passes; an instance of a derived type goes to
            // ThrowUnexpectedSubtype instead of being written as the base type.
            if (!ReferenceEquals(instance.GetType(), typeof(table.RangedWeaponProcessorRecord))) ThrowUnexpectedSubtype(typeof(table.RangedWeaponProcessorRecord), instance.GetType());
            {
                if (instance.record_keySpecified)
                {
                    var tmp = instance.record_key;
                    // Field 1 as a varint: the header byte is (1 << 3) | 0 = 8, followed by the
                    // value's varint bytes.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if (instance.idSpecified)
                {
                    var tmp = instance.id;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                // A null list writes nothing; otherwise each element becomes its own
                // length-delimited field 3 entry, which is the form the Read case above loops
                // over.
                if (instance.processor != null)
                    foreach (var item in instance.processor)
                    {
                        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                        // StartSubItem and EndSubItem frame the element's bytes with their length,
                        // so the nested Write must run between them.
                        var tok = ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoWriter.EndSubItem(tok, dest);
                    }
                // Extension data kept during Read goes out after all known fields.
                ProtoWriter.AppendExtensionData(instance, dest);
            }
        }
        /// <summary>
        /// No field number has a case here, so every field read becomes extension data and is
        /// written back out unchanged by the matching Write.
        /// </summary>
        private static table.RangedWeaponProcessorStruct Read(table.RangedWeaponProcessorStruct instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    default:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponProcessorStruct()), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            if (instance == null) ProtoReader.NoteObject(instance = new table.RangedWeaponProcessorStruct(), source);
            return instance;
        }
        /// <summary>
        /// Emits nothing but the stored extension data, after the same exact-type check as the
        /// other writers.
        /// </summary>
        private static void Write(table.RangedWeaponProcessorStruct instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(table.RangedWeaponProcessorStruct))) ThrowUnexpectedSubtype(typeof(table.RangedWeaponProcessorStruct), instance.GetType());
            {
                ProtoWriter.AppendExtensionData(instance, dest);
            }
        }

        /// <summary>
        /// Field 1 is a string and field 2 a repeated int32; anything else goes to extension data.
        /// </summary>
        private static table.RangedWeaponProcessorStruct.Processor Read(table.RangedWeaponProcessorStruct.Processor instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponProcessorStruct.Processor()), source);
                        var text = source.ReadString();
                        // A null result leaves the current type value in place, yet the flag is
                        // still set, so presence and value can differ.
                        if (text != null) instance.type = text;
                        instance.typeSpecified = true;
                        continue;
                    case 2:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponProcessorStruct.Processor()), source);
                        // Takes the instance's existing params list, or a new list when it has
                        // none.
                        var list = instance.processor_params;
                        if (list == null) list = new List<int>();
                        // A length-delimited wire type means the integers arrive packed in one
                        // block; a block of 4 bytes holding 1, 2 and 300 (300 needs two varint
                        // bytes) yields three values.
                        if (source.WireType == WireType.String) {
                            var tok = ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while bytes remain in the packed block, so
                            // each pass reads one varint until the block is used up.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                                list.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(tok, source);
                        } else {
                            // Unpacked form: each value has its own header, and the loop keeps
                            // reading while the next header is field 2 again.
                            int token = source.FieldNumber;
                            do list.Add(source.ReadInt32());
                            while (source.TryReadFieldHeader(token));
                        }
                        continue;
                    default:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponProcessorStruct.Processor()), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            if (instance == null) ProtoReader.NoteObject(instance = new table.RangedWeaponProcessorStruct.Processor(), source);
            return instance;
        }
        /// <summary>
        /// Writes type and params, then extension data.
        /// </summary>
        private static void Write(table.RangedWeaponProcessorStruct.Processor instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(table.RangedWeaponProcessorStruct.Processor))) ThrowUnexpectedSubtype(typeof(table.RangedWeaponProcessorStruct.Processor), instance.GetType());
            {
                if (instance.typeSpecified)
                {
                    var tmp = instance.type;
                    // A flagged but null type is left out of the output, so it reads back as
                    // absent.
                    if (tmp != null)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        ProtoWriter.WriteString(tmp, dest);
                    }
                }
                if (instance.processor_params != null)
                    foreach (var item in instance.processor_params)
                    {
                        // Params are always written unpacked, one header per value, even though
                        // Read also accepts the packed form; three params cost three headers.
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(item, dest);
                    }
                ProtoWriter.AppendExtensionData(instance, dest);
            }
        }

        /// <summary>
        /// Handles ten known fields: integer keys and counters, two strings, two floats, a repeated
        /// float list and nested trigger entries.
        /// </summary>
        private static table.RangedWeaponRecord Read(table.RangedWeaponRecord instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponRecord()), source);
                        instance.record_key = source.ReadInt32();
                        instance.record_keySpecified = true;
                        continue;
                    case 2:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponRecord()), source);
                        instance.id = source.ReadInt32();
                        instance.idSpecified = true;
                        continue;
                    case 3:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponRecord()), source);
                        var prefab = source.ReadString();
                        // A null result keeps the existing prefab while still marking it present.
                        if (prefab != null) instance.prefab = prefab;
                        instance.prefabSpecified = true;
                        continue;
                    case 4:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponRecord()), source);
                        instance.sfx = source.ReadInt32();
                        instance.sfxSpecified = true;
                        continue;
                    case 5:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponRecord()), source);
                        // Field 5 is a float read from a four-byte Fixed32 value.
                        instance.sfx_interval = source.ReadSingle();
                        instance.sfx_intervalSpecified = true;
                        continue;
                    case 6:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponRecord()), source);
                        instance.life_time = source.ReadSingle();
                        instance.life_timeSpecified = true;
                        continue;
                    case 7:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponRecord()), source);
                        instance.limit = source.ReadInt32();
                        instance.limitSpecified = true;
                        continue;
                    case 8:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponRecord()), source);
                        var trajectoryType = source.ReadString();
                        if (trajectoryType != null) instance.trajectory_type = trajectoryType;
                        instance.trajectory_typeSpecified = true;
                        continue;
                    case 9:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponRecord()), source);
                        // Takes the existing trajectory_params list, or a new one when there is
                        // none.
                        var list = instance.trajectory_params;
                        if (list == null) list = new List<float>();
                        // Packed floats take four bytes each, so a 12-byte block yields three
                        // values; otherwise each float comes with its own field 9 header.
                        if (source.WireType == WireType.String) {
                            var tok = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Fixed32, source))
                                list.Add(source.ReadSingle());
                            ProtoReader.EndSubItem(tok, source);
                        } else {
                            int token = source.FieldNumber;
                            do list.Add(source.ReadSingle());
                            while (source.TryReadFieldHeader(token));
                        }
                        continue;
                    case 10:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponRecord()), source);
                        // Uses the existing trigger list when present, otherwise a fresh one.
                        var list2 = instance.trigger ?? new List<table.RangedWeaponStruct.Trigger>();
                        // Consecutive field 10 entries are read in one loop through
                        // TryReadFieldHeader, as for processor entries.
                        int token2 = source.FieldNumber;
                        do
                        {
                            var tok2 = ProtoReader.StartSubItem(source);
                            // Each trigger is read by the Trigger overload inside its own sub-item
                            // frame.
                            var item = Read((table.RangedWeaponStruct.Trigger)null, source);
                            ProtoReader.EndSubItem(tok2, source);
                            list2.Add(item);
                        }
                        while (source.TryReadFieldHeader(token2));
                        continue;
                    default:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponRecord()), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            if (instance == null) ProtoReader.NoteObject(instance = new table.RangedWeaponRecord(), source);
            return instance;
        }
        /// <summary>
        /// Writes fields 1 to 10 in order, each scalar only when flagged, then extension data.
        /// </summary>
        private static void Write(table.RangedWeaponRecord instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(table.RangedWeaponRecord))) ThrowUnexpectedSubtype(typeof(table.RangedWeaponRecord), instance.GetType());
            {
                if (instance.record_keySpecified)
                {
                    var tmp = instance.record_key;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if (instance.idSpecified)
                {
                    var tmp = instance.id;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if (instance.prefabSpecified)
                {
                    var tmp = instance.prefab;
                    // A flagged but null prefab is not written.
                    if (tmp != null)
                    {
                        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                        ProtoWriter.WriteString(tmp, dest);
                    }
                }
                if (instance.sfxSpecified)
                {
                    var tmp = instance.sfx;
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if (instance.sfx_intervalSpecified)
                {
                    var tmp = instance.sfx_interval;
                    // Float fields use the Fixed32 wire type: header (5 << 3) | 5 = 45, then the
                    // float's four bytes.
                    ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(tmp, dest);
                }
                if (instance.life_timeSpecified)
                {
                    var tmp = instance.life_time;
                    ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(tmp, dest);
                }
                if (instance.limitSpecified)
                {
                    var tmp = instance.limit;
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if (instance.trajectory_typeSpecified)
                {
                    var tmp = instance.trajectory_type;
                    if (tmp != null)
                    {
                        ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                        ProtoWriter.WriteString(tmp, dest);
                    }
                }
                // Each float in trajectory_params is written with its own field 9 header rather
                // than as a packed block.
                if (instance.trajectory_params != null)
                    foreach (var item in instance.trajectory_params)
                    {
                        ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
                        ProtoWriter.WriteSingle(item, dest);
                    }
                // Each trigger becomes its own length-delimited field 10 entry, written by the
                // Trigger overload between StartSubItem and EndSubItem.
                if (instance.trigger != null)
                    foreach (var item in instance.trigger)
                    {
                        ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                        var tok = ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoWriter.EndSubItem(tok, dest);
                    }
                ProtoWriter.AppendExtensionData(instance, dest);
            }
        }
        /// <summary>
        /// Has no cases of its own, so all its fields pass through as extension data.
        /// </summary>
        private static table.RangedWeaponStruct Read(table.RangedWeaponStruct instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    default:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponStruct()), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            if (instance == null) ProtoReader.NoteObject(instance = new table.RangedWeaponStruct(), source);
            return instance;
        }
        /// <summary>
        /// Writes only the stored extension data, after the exact-type check.
        /// </summary>
        private static void Write(table.RangedWeaponStruct instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(table.RangedWeaponStruct))) ThrowUnexpectedSubtype(typeof(table.RangedWeaponStruct), instance.GetType());
            {
                ProtoWriter.AppendExtensionData(instance, dest);
            }
        }

        /// <summary>
        /// Reads trigger_type (field 1), the repeated float trigger_params (field 2) and
        /// processor_id (field 3).
        /// </summary>
        private static table.RangedWeaponStruct.Trigger Read(table.RangedWeaponStruct.Trigger instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponStruct.Trigger()), source);
                        var triggerType = source.ReadString();
                        // A null result leaves trigger_type as it was but still flags it present.
                        if (triggerType != null) instance.trigger_type = triggerType;
                        instance.trigger_typeSpecified = true;
                        continue;
                    case 2:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponStruct.Trigger()), source);
                        // Takes the existing trigger_params list, or a new one when there is none.
                        var list = instance.trigger_params;
                        if (list == null) list = new List<float>();
                        // As with the other float lists, the packed form is a length-delimited
                        // block of four-byte floats, and the unpacked form repeats the field 2
                        // header before each value.
                        if (source.WireType == WireType.String) {
                            var tok = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Fixed32, source))
                                list.Add(source.ReadSingle());
                            ProtoReader.EndSubItem(tok, source);
                        } else {
                            int token = source.FieldNumber;
                            do list.Add(source.ReadSingle());
                            while (source.TryReadFieldHeader(token));
                        }
                        continue;
                    case 3:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponStruct.Trigger()), source);
                        // processor_id is read as a varint int32 and flagged present.
                        instance.processor_id = source.ReadInt32();
                        instance.processor_idSpecified = true;
                        continue;
                    default:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RangedWeaponStruct.Trigger()), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            if (instance == null) ProtoReader.NoteObject(instance = new table.RangedWeaponStruct.Trigger(), source);
            return instance;
        }
        /// <summary>
        /// Writes fields 1, 2 and 3 in that order, then extension data.
        /// </summary>
        private static void Write(table.RangedWeaponStruct.Trigger instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(table.RangedWeaponStruct.Trigger))) ThrowUnexpectedSubtype(typeof(table.RangedWeaponStruct.Trigger), instance.GetType());
            {
                if (instance.trigger_typeSpecified)
                {
                    var tmp = instance.trigger_type;
                    if (tmp != null)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        ProtoWriter.WriteString(tmp, dest);
                    }
                }
                // trigger_params goes out unpacked, one Fixed32 header and value per element.
                if (instance.trigger_params != null)
                    foreach (var item in instance.trigger_params)
                    {
                        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                        ProtoWriter.WriteSingle(item, dest);
                    }
                if (instance.processor_idSpecified)
                {
                    var tmp = instance.processor_id;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                ProtoWriter.AppendExtensionData(instance, dest);
            }
        }

        /// <summary>
        /// Reads version (string), serialize_type and max_index (unsigned), and the repeated
        /// records entries.
        /// </summary>
        private static table.RankAward Read(table.RankAward instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RankAward()), source);
                        var version = source.ReadString();
                        if (version != null) instance.version = version;
                        instance.versionSpecified = true;
                        continue;
                    case 2:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RankAward()), source);
                        // Read as an unsigned 32-bit varint and written back the same way, so
                        // values above int.MaxValue keep their meaning.
                        instance.serialize_type = source.ReadUInt32();
                        instance.serialize_typeSpecified = true;
                        continue;
                    case 3:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RankAward()), source);
                        instance.max_index = source.ReadUInt32();
                        instance.max_indexSpecified = true;
                        continue;
                    case 4:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RankAward()), source);
                        // Uses the existing records list when present, otherwise a fresh one.
                        var list = instance.records ?? new List<table.RankAwardRecord>();
                        int token = source.FieldNumber;
                        do
                        {
                            var tok = ProtoReader.StartSubItem(source);
                            // Each record is read by the RankAwardRecord overload of Read, within
                            // its own sub-item frame.
                            var item = Read((table.RankAwardRecord)null, source);
                            ProtoReader.EndSubItem(tok, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(token));
                        continue;
                    default:
                        if (instance == null) ProtoReader.NoteObject((instance = new table.RankAward()), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            if (instance == null) ProtoReader.NoteObject(instance = new table.RankAward(), source);
            return instance;
        }
        /// <summary>
        /// Emits version, serialize_type, max_index and the records entries in that order, then
        /// extension data.
        /// </summary>
        private static void Write(table.RankAward instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(table.RankAward))) ThrowUnexpectedSubtype(typeof(table.RankAward), instance.GetType());
            {
                if (instance.versionSpecified)
                {
                    var tmp = instance.version;
                    // A flagged but null version is left out.
                    if (tmp != null)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        ProtoWriter.WriteString(tmp, dest);
                    }
                }
                if (instance.serialize_typeSpecified)
                {
                    var tmp = instance.serialize_type;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    // Written as an unsigned varint; a value of 300 takes two bytes.
                    ProtoWriter.WriteUInt32(tmp, dest);
                }
                if (instance.max_indexSpecified)
                {
                    var tmp = instance.max_index;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteUInt32(tmp, dest);
                }
                if (instance.records != null)
                    foreach (var item in instance.records)
                    {
                        // Each record is written as its own length-delimited field 4 entry.
                        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                        var tok = ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoWriter.EndSubItem(tok, dest);
                    }
                ProtoWriter.AppendExtensionData(instance, dest);
            }
        }
        /// <summary>
        /// Writes six known fields: five int32 values, each only when flagged, and the repeated
        /// award sub-messages as field 6.
        /// </summary>
        private static void Write(table.RankAwardRecord instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(table.RankAwardRecord))) ThrowUnexpectedSubtype(typeof(table.RankAwardRecord), instance.GetType());
            {
                if (instance.record_keySpecified)
                {
                    var tmp = instance.record_key;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if (instance.idSpecified)
                {
                    var tmp = instance.id;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if (instance.indexSpecified)
                {
                    var tmp = instance.index;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if (instance.min_rankSpecified)
                {
                    var tmp = instance.min_rank;
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    // Int32 values use plain varints, so a negative rank such as -1 takes ten
                    // bytes on the wire.
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                if (instance.max_rankSpecified)
                {
                    var tmp = instance.max_rank;
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(tmp, dest);
                }
                // A null award list writes nothing; each element is framed as a sub-item and
                // written by the overload that matches its type.
                if (instance.award != null)
                    foreach (var item in instance.award)
                    {
                        ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                        var tok = ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        ProtoWriter.EndSubItem(tok, dest);
                    }
                // Extension data goes last, after field 6.
                ProtoWriter.AppendExtensionData(instance, dest);
            }
        }
    }
}
#pragma warning restore CS1591
