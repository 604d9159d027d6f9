/*
 * Hand-written protobuf-net encode and decode routines for several sync messages in the proto
 * namespace, as static Write and Read overload pairs on the partial Serializer type model. Each
 * Write emits only fields whose Specified flag is set or whose reference is non-null. It writes a
 * field header and then the value, and puts nested messages and list elements into
 * length-delimited sub-items by calling the matching overload between StartSubItem and EndSubItem.
 * Each Read loops over field headers until the reader reports zero, dispatches on the field
 * number, creates the target object lazily, and diverts unknown numbers into extension data, which
 * the Write side appends back last. A Read that meets no fields at all still returns a fresh
 * default object, never null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using proto;

namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        
        /// <summary>
        /// Decodes a MSG_CC_SyncDynamicWall. A caller may pass an existing instance, whose fields
        /// are then overwritten only by those present on the wire, or null, in which case an object
        /// is created on the first field or at the end.
        /// </summary>
        private static global::proto.MSG_CC_SyncDynamicWall Read(global::proto.MSG_CC_SyncDynamicWall instance, global::ProtoBuf.ProtoReader __pbReader)
        {
            int num;
            // ReadFieldHeader yields the next field number, or zero once the enclosing message or
            // the length-limited sub-item is exhausted, and that zero is what ends the loop.
            while ((num = __pbReader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Creation is deferred to the first field so a caller-supplied instance is
                        // filled in place; NoteObject registers a newly built object with the
                        // reader before any field is assigned to it.
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncDynamicWall();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        // The bool arrives as a varint, and setting visibleSpecified records that
                        // the field was present, so a received false is distinguishable from a
                        // field that never arrived.
                        bool val = __pbReader.ReadBoolean();
                        instance.visible = val;
                        instance.visibleSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncDynamicWall();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        // Unknown field numbers are not thrown away but stored in the instance's
                        // extension data, so the Write side can emit them again through
                        // AppendExtensionData.
                        __pbReader.AppendExtensionData(instance);
                        break;
                }
            }
            // Reached only when the payload held no fields, for example a zero-length sub-item;
            // the caller still receives a non-null object with default values.
            if (instance == null)
            {
                instance = new global::proto.MSG_CC_SyncDynamicWall();
                global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a MSG_CC_SyncEventFlip whose only known content is the repeated flips list under
        /// field 1.
        /// </summary>
        private static void Write(global::proto.MSG_CC_SyncEventFlip instance, global::ProtoBuf.ProtoWriter __pbWriter)
        {
            // Only the exact type is accepted, because this routine knows only this type's fields;
            // a derived instance triggers ThrowUnexpectedSubtype instead of being written with its
            // extra members dropped.
            if (instance.GetType() != typeof(global::proto.MSG_CC_SyncEventFlip))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CC_SyncEventFlip), instance.GetType());
            }
            global::System.Collections.Generic.List<global::proto.MSG_CC_SyncEventFlip.Flip> flips = instance.flips;
            // A null list and an empty list both produce no bytes for field 1.
            if (flips != null)
            {
                global::System.Collections.Generic.List<global::proto.MSG_CC_SyncEventFlip.Flip> val = flips;
                int num = 0;
                int count = val.Count;
                // Each element becomes its own field-1 entry, tag byte 0x0A (field 1, wire type
                // 2), so a list of three flips yields three consecutive length-delimited records
                // rather than one packed block.
                while (num < count)
                {
                    global::proto.MSG_CC_SyncEventFlip.Flip instance2 = val[num];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, __pbWriter);
                    // StartSubItem opens a length-prefixed region for the nested Flip; the
                    // element's Write has to run between it and EndSubItem, which finalises the
                    // length, so these three calls must keep this order.
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, __pbWriter);
                    Write(instance2, __pbWriter);
                    global::ProtoBuf.ProtoWriter.EndSubItem(value, __pbWriter);
                    num++;
                }
            }
            // Extension data captured by an earlier Read is appended after all known fields, so
            // unknown fields survive a read-then-write pass, though they move to the end of the
            // message.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, __pbWriter);
        }
        /// <summary>
        /// Decodes a MSG_CC_SyncEventFlip; field 1 carries repeated Flip sub-messages and every
        /// other number goes to extension data.
        /// </summary>
        private static global::proto.MSG_CC_SyncEventFlip Read(global::proto.MSG_CC_SyncEventFlip instance, global::ProtoBuf.ProtoReader __pbReader)
        {
            int num;
            while ((num = __pbReader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncEventFlip();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        global::System.Collections.Generic.List<global::proto.MSG_CC_SyncEventFlip.Flip> list = instance.flips;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::proto.MSG_CC_SyncEventFlip.Flip>();
                        }
                        // The current field number is remembered so that the do-while keeps
                        // consuming records only while the next header repeats it; any other
                        // header is left unconsumed for the outer loop to dispatch.
                        int num2 = __pbReader.FieldNumber;
                        // For example, two adjacent field-1 records are decoded in a single pass
                        // through this case, with two Add calls before TryReadFieldHeader returns
                        // false.
                        do
                        {
                            // StartSubItem reads the element's length prefix and limits the nested
                            // Read to those bytes, so its own ReadFieldHeader returns zero at the
                            // element's end; passing null makes it build a fresh Flip for every
                            // record.
                            global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(__pbReader);
                            global::proto.MSG_CC_SyncEventFlip.Flip item = Read((global::proto.MSG_CC_SyncEventFlip.Flip)null, __pbReader);
                            global::ProtoBuf.ProtoReader.EndSubItem(value, __pbReader);
                            list.Add(item);
                        }
                        while (__pbReader.TryReadFieldHeader(num2));
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncEventFlip();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        __pbReader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::proto.MSG_CC_SyncEventFlip();
                global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
            }
            return instance;
        }
        /// <summary>
        /// Encodes one Flip element; this type uses field numbers 2 and 3 and has no field 1.
        /// </summary>
        private static void Write(global::proto.MSG_CC_SyncEventFlip.Flip instance, global::ProtoBuf.ProtoWriter __pbWriter)
        {
            if (instance.GetType() != typeof(global::proto.MSG_CC_SyncEventFlip.Flip))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CC_SyncEventFlip.Flip), instance.GetType());
            }
            // An unspecified index is left out entirely rather than written as zero, so the reader
            // sees it as absent.
            if (instance.indexSpecified)
            {
                int index = instance.index;
                // Worked example: index = 3 writes tag byte 0x10 (field 2, varint) and then 0x03;
                // rig_ev = 300 writes tag 0x18 and then the two-byte varint 0xAC 0x02. A negative
                // int32 is sign-extended and takes ten bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __pbWriter);
                global::ProtoBuf.ProtoWriter.WriteInt32(index, __pbWriter);
            }
            if (instance.rig_evSpecified)
            {
                int rig_ev = instance.rig_ev;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, __pbWriter);
                global::ProtoBuf.ProtoWriter.WriteInt32(rig_ev, __pbWriter);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, __pbWriter);
        }
        /// <summary>
        /// Decodes one Flip from a sub-item already opened by the caller; a field 1 arriving here
        /// is not known to this type and lands in extension data.
        /// </summary>
        private static global::proto.MSG_CC_SyncEventFlip.Flip Read(global::proto.MSG_CC_SyncEventFlip.Flip instance, global::ProtoBuf.ProtoReader __pbReader)
        {
            int num;
            while ((num = __pbReader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncEventFlip.Flip();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        // Both int cases reuse num2. Each reads a varint int32 and flags its field
                        // as specified, so a zero received on the wire still counts as present. If
                        // the same field appears twice, the later value wins because the
                        // assignment simply overwrites.
                        int num2 = __pbReader.ReadInt32();
                        instance.index = num2;
                        instance.indexSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncEventFlip.Flip();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        num2 = __pbReader.ReadInt32();
                        instance.rig_ev = num2;
                        instance.rig_evSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncEventFlip.Flip();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        __pbReader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::proto.MSG_CC_SyncEventFlip.Flip();
                global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a MSG_CC_SyncLogicTrigger with the same layout as the flip message: a repeated
        /// sub-message list under field 1, followed by extension data.
        /// </summary>
        private static void Write(global::proto.MSG_CC_SyncLogicTrigger instance, global::ProtoBuf.ProtoWriter __pbWriter)
        {
            if (instance.GetType() != typeof(global::proto.MSG_CC_SyncLogicTrigger))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CC_SyncLogicTrigger), instance.GetType());
            }
            // Every Flag is written as its own length-delimited field-1 record, with the body
            // delegated to the Flag overload of Write.
            global::System.Collections.Generic.List<global::proto.MSG_CC_SyncLogicTrigger.Flag> flags = instance.flags;
            if (flags != null)
            {
                global::System.Collections.Generic.List<global::proto.MSG_CC_SyncLogicTrigger.Flag> val = flags;
                int num = 0;
                int count = val.Count;
                while (num < count)
                {
                    global::proto.MSG_CC_SyncLogicTrigger.Flag instance2 = val[num];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, __pbWriter);
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, __pbWriter);
                    Write(instance2, __pbWriter);
                    global::ProtoBuf.ProtoWriter.EndSubItem(value, __pbWriter);
                    num++;
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, __pbWriter);
        }   

        /// <summary>
        /// Decodes a MSG_CC_SyncLogicTrigger; the repeated Flag entries of field 1 are read by the
        /// same run-consuming loop as the flip list.
        /// </summary>
        private static global::proto.MSG_CC_SyncLogicTrigger Read(global::proto.MSG_CC_SyncLogicTrigger instance, global::ProtoBuf.ProtoReader __pbReader)
        {
            int num;
            while ((num = __pbReader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncLogicTrigger();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        global::System.Collections.Generic.List<global::proto.MSG_CC_SyncLogicTrigger.Flag> list = instance.flags;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::proto.MSG_CC_SyncLogicTrigger.Flag>();
                        }
                        // Consecutive field-1 headers are consumed inside the do-while; if the
                        // flags are interleaved with unknown fields, this case is entered again
                        // for each separate run.
                        int num2 = __pbReader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(__pbReader);
                            global::proto.MSG_CC_SyncLogicTrigger.Flag item = Read((global::proto.MSG_CC_SyncLogicTrigger.Flag)null, __pbReader);
                            global::ProtoBuf.ProtoReader.EndSubItem(value, __pbReader);
                            list.Add(item);
                        }
                        while (__pbReader.TryReadFieldHeader(num2));
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncLogicTrigger();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        __pbReader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::proto.MSG_CC_SyncLogicTrigger();
                global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
            }
            return instance;
        }

        /// <summary>
        /// Encodes one Flag. Here rig_ev is field 1 and flag is field 2, unlike Flip, where rig_ev
        /// is field 3; numbers are per message type and must agree with the Flag Read.
        /// </summary>
        private static void Write(global::proto.MSG_CC_SyncLogicTrigger.Flag instance, global::ProtoBuf.ProtoWriter __pbWriter)
        {
            if (instance.GetType() != typeof(global::proto.MSG_CC_SyncLogicTrigger.Flag))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CC_SyncLogicTrigger.Flag), instance.GetType());
            }
            if (instance.rig_evSpecified)
            {
                int rig_ev = instance.rig_ev;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbWriter);
                global::ProtoBuf.ProtoWriter.WriteInt32(rig_ev, __pbWriter);
            }
            // With flagSpecified set, false is still written as tag 0x10 followed by the byte
            // 0x00; without it, nothing is written for field 2.
            if (instance.flagSpecified)
            {
                bool flag = instance.flag;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __pbWriter);
                global::ProtoBuf.ProtoWriter.WriteBoolean(flag, __pbWriter);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, __pbWriter);
        }
        /// <summary>
        /// Decodes one Flag; each known field sets its value and the matching Specified flag
        /// together.
        /// </summary>
        private static global::proto.MSG_CC_SyncLogicTrigger.Flag Read(global::proto.MSG_CC_SyncLogicTrigger.Flag instance, global::ProtoBuf.ProtoReader __pbReader)
        {
            int num;
            while ((num = __pbReader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncLogicTrigger.Flag();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        int rig_ev = __pbReader.ReadInt32();
                        instance.rig_ev = rig_ev;
                        instance.rig_evSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncLogicTrigger.Flag();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        // ReadBoolean decodes the varint, and presence is tracked separately
                        // through flagSpecified.
                        bool val = __pbReader.ReadBoolean();
                        instance.flag = val;
                        instance.flagSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncLogicTrigger.Flag();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        __pbReader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::proto.MSG_CC_SyncLogicTrigger.Flag();
                global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a MSG_CC_SyncMonsterSpawn, whose single known field is the optional int
        /// trigger_count under field 1.
        /// </summary>
        private static void Write(global::proto.MSG_CC_SyncMonsterSpawn instance, global::ProtoBuf.ProtoWriter __pbWriter)
        {
            if (instance.GetType() != typeof(global::proto.MSG_CC_SyncMonsterSpawn))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CC_SyncMonsterSpawn), instance.GetType());
            }
            // When trigger_countSpecified is false, the body holds only extension data and may be
            // zero bytes long, which Read turns back into a default object.
            if (instance.trigger_countSpecified)
            {
                int trigger_count = instance.trigger_count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbWriter);
                global::ProtoBuf.ProtoWriter.WriteInt32(trigger_count, __pbWriter);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, __pbWriter);
        }
        /// <summary>
        /// Decodes a MSG_CC_SyncMonsterSpawn; a received trigger_count replaces any value already
        /// held by a caller-supplied instance.
        /// </summary>
        private static global::proto.MSG_CC_SyncMonsterSpawn Read(global::proto.MSG_CC_SyncMonsterSpawn instance, global::ProtoBuf.ProtoReader __pbReader)
        {
            int num;
            while ((num = __pbReader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncMonsterSpawn();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        int trigger_count = __pbReader.ReadInt32();
                        instance.trigger_count = trigger_count;
                        instance.trigger_countSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncMonsterSpawn();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        __pbReader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::proto.MSG_CC_SyncMonsterSpawn();
                global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a MSG_CC_SyncMonsterSpawnpoint using fields 2, 4, 5 and 6; numbers 1 and 3 are
        /// not known to this type and can only reappear through extension data.
        /// </summary>
        private static void Write(global::proto.MSG_CC_SyncMonsterSpawnpoint instance, global::ProtoBuf.ProtoWriter __pbWriter)
        {
            if (instance.GetType() != typeof(global::proto.MSG_CC_SyncMonsterSpawnpoint))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CC_SyncMonsterSpawnpoint), instance.GetType());
            }
            // Scalars are guarded by their Specified flags, so an unset spawn_index or
            // killed_count costs no bytes, while a set zero writes a tag and one 0x00 byte.
            if (instance.spawn_indexSpecified)
            {
                int spawn_index = instance.spawn_index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, __pbWriter);
                global::ProtoBuf.ProtoWriter.WriteInt32(spawn_index, __pbWriter);
            }
            if (instance.killed_countSpecified)
            {
                int killed_count = instance.killed_count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, __pbWriter);
                global::ProtoBuf.ProtoWriter.WriteInt32(killed_count, __pbWriter);
            }
            // Each SpawnSession becomes a separate field-5 record (tag 0x2A), and each session
            // nests its own Monster list, which gives three levels of sub-items: spawnpoint,
            // session and monster.
            global::System.Collections.Generic.List<global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession> spawn_sessions = instance.spawn_sessions;
            if (spawn_sessions != null)
            {
                global::System.Collections.Generic.List<global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession> val = spawn_sessions;
                int num = 0;
                int count = val.Count;
                while (num < count)
                {
                    global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession instance2 = val[num];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, __pbWriter);
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, __pbWriter);
                    Write(instance2, __pbWriter);
                    global::ProtoBuf.ProtoWriter.EndSubItem(value, __pbWriter);
                    num++;
                }
            }
            // trigger_seq is written after the session list to keep ascending field order; Read
            // does not depend on that order because it dispatches on each header.
            if (instance.trigger_seqSpecified)
            {
                int trigger_seq = instance.trigger_seq;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, __pbWriter);
                global::ProtoBuf.ProtoWriter.WriteInt32(trigger_seq, __pbWriter);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, __pbWriter);
        }

        /// <summary>
        /// Decodes a MSG_CC_SyncMonsterSpawnpoint by dispatching fields 2, 4, 5 and 6 and sending
        /// every other number into extension data.
        /// </summary>
        private static global::proto.MSG_CC_SyncMonsterSpawnpoint Read(global::proto.MSG_CC_SyncMonsterSpawnpoint instance, global::ProtoBuf.ProtoReader __pbReader)
        {
            int num;
            while ((num = __pbReader.ReadFieldHeader()) > 0)
            {
                // num2 holds the decoded int for fields 2, 4 and 6 and, in case 5, the remembered
                // field number for the repeat loop.
                int num2;
                switch (num)
                {
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        num2 = __pbReader.ReadInt32();
                        instance.spawn_index = num2;
                        instance.spawn_indexSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        num2 = __pbReader.ReadInt32();
                        instance.killed_count = num2;
                        instance.killed_countSpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        global::System.Collections.Generic.List<global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession> list = instance.spawn_sessions;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession>();
                        }
                        // While TryReadFieldHeader keeps matching field 5, consecutive session
                        // records are decoded here, each through the SpawnSession Read with a null
                        // instance so that every record gets its own object.
                        num2 = __pbReader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(__pbReader);
                            global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession item = Read((global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession)null, __pbReader);
                            global::ProtoBuf.ProtoReader.EndSubItem(value, __pbReader);
                            list.Add(item);
                        }
                        while (__pbReader.TryReadFieldHeader(num2));
                        break;
                    case 6:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        num2 = __pbReader.ReadInt32();
                        instance.trigger_seq = num2;
                        instance.trigger_seqSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        __pbReader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint();
                global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
            }
            return instance;
        }
        /// <summary>
        /// Encodes one Monster: an optional id, an optional nested SyncObject and an optional
        /// sync_id, in field order 1, 2, 3.
        /// </summary>
        private static void Write(global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster instance, global::ProtoBuf.ProtoWriter __pbWriter)
        {
            if (instance.GetType() != typeof(global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster), instance.GetType());
            }
            if (instance.idSpecified)
            {
                int id = instance.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbWriter);
                global::ProtoBuf.ProtoWriter.WriteInt32(id, __pbWriter);
            }
            // character has no Specified flag, so its presence is expressed by the reference
            // itself: a null character leaves field 2 out entirely.
            global::proto.SyncObject character = instance.character;
            if (character != null)
            {
                // Field 2 uses wire type String because the nested SyncObject is length-delimited;
                // its body comes from the SyncObject overload of Write inside StartSubItem and
                // EndSubItem.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, __pbWriter);
                global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(character, __pbWriter);
                Write(character, __pbWriter);
                global::ProtoBuf.ProtoWriter.EndSubItem(value, __pbWriter);
            }
            if (instance.sync_idSpecified)
            {
                int sync_id = instance.sync_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, __pbWriter);
                global::ProtoBuf.ProtoWriter.WriteInt32(sync_id, __pbWriter);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, __pbWriter);
        }
        /// <summary>
        /// Decodes one Monster; unlike the list cases, the nested character is read into whatever
        /// object the instance already holds.
        /// </summary>
        private static global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster Read(global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster instance, global::ProtoBuf.ProtoReader __pbReader)
        {
            int num;
            while ((num = __pbReader.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        num2 = __pbReader.ReadInt32();
                        instance.id = num2;
                        instance.idSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        // The existing character, possibly null, is handed to the nested Read, so
                        // an incoming sub-item fills that object rather than always starting from
                        // a new one.
                        global::proto.SyncObject character = instance.character;
                        global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(__pbReader);
                        global::proto.SyncObject syncObject = Read(character, __pbReader);
                        global::ProtoBuf.ProtoReader.EndSubItem(value, __pbReader);
                        global::proto.SyncObject syncObject2 = syncObject;
                        // The guard means a null result from the nested Read never overwrites a
                        // character that was already set.
                        if (syncObject2 != null)
                        {
                            instance.character = syncObject2;
                        }
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        // sync_id follows the same pattern as id: a varint int32 plus its
                        // Specified flag.
                        num2 = __pbReader.ReadInt32();
                        instance.sync_id = num2;
                        instance.sync_idSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        __pbReader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster();
                global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
            }
            return instance;
        }
        /// <summary>
        /// Encodes one SpawnSession: an optional index under field 1, then each monster as a
        /// repeated field-2 sub-message.
        /// </summary>
        private static void Write(global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession instance, global::ProtoBuf.ProtoWriter __pbWriter)
        {
            if (instance.GetType() != typeof(global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession), instance.GetType());
            }
            if (instance.indexSpecified)
            {
                int index = instance.index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbWriter);
                global::ProtoBuf.ProtoWriter.WriteInt32(index, __pbWriter);
            }
            // Monsters are written in list order, each as its own length-delimited record, which
            // may in turn nest a SyncObject for its character.
            global::System.Collections.Generic.List<global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster> monsters = instance.monsters;
            if (monsters != null)
            {
                global::System.Collections.Generic.List<global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster> val = monsters;
                int num = 0;
                int count = val.Count;
                while (num < count)
                {
                    global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster instance2 = val[num];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, __pbWriter);
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, __pbWriter);
                    Write(instance2, __pbWriter);
                    global::ProtoBuf.ProtoWriter.EndSubItem(value, __pbWriter);
                    num++;
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, __pbWriter);
        }
        /// <summary>
        /// Decodes one SpawnSession from a sub-item opened by the spawnpoint Read, so its loop ends
        /// when that session's length is used up.
        /// </summary>
        private static global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession Read(global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession instance, global::ProtoBuf.ProtoReader __pbReader)
        {
            int num;
            while ((num = __pbReader.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        // index is read as a varint int32; a negative value on the wire arrives as
                        // its ten-byte sign-extended form and decodes back to the negative int.
                        num2 = __pbReader.ReadInt32();
                        instance.index = num2;
                        instance.indexSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        global::System.Collections.Generic.List<global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster> list = instance.monsters;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster>();
                        }
                        // The do-while consumes consecutive field-2 headers; each monster is
                        // bracketed by its own StartSubItem and EndSubItem so one monster's fields
                        // cannot run into the next.
                        num2 = __pbReader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoReader.StartSubItem(__pbReader);
                            global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster item = Read((global::proto.MSG_CC_SyncMonsterSpawnpoint.Monster)null, __pbReader);
                            global::ProtoBuf.ProtoReader.EndSubItem(value, __pbReader);
                            list.Add(item);
                        }
                        while (__pbReader.TryReadFieldHeader(num2));
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
                        }
                        __pbReader.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::proto.MSG_CC_SyncMonsterSpawnpoint.SpawnSession();
                global::ProtoBuf.ProtoReader.NoteObject(instance, __pbReader);
            }
            return instance;
        }
        /// <summary>
        /// Encodes a MSG_CC_SyncMotionNode in field order 1 to 5: id, speed, transform, source and
        /// repeated parameters, followed by extension data.
        /// </summary>
        private static void Write(global::proto.MSG_CC_SyncMotionNode instance, global::ProtoBuf.ProtoWriter __pbWriter)
        {
            if (instance.GetType() != typeof(global::proto.MSG_CC_SyncMotionNode))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CC_SyncMotionNode), instance.GetType());
            }
            if (instance.idSpecified)
            {
                int id = instance.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbWriter);
                global::ProtoBuf.ProtoWriter.WriteInt32(id, __pbWriter);
            }
            // speed is a float and uses wire type Fixed32: tag 0x15 followed by four little-endian
            // IEEE 754 bytes, so 1.0f encodes as 0x15 00 00 80 3F and every value takes the same
            // five bytes.
            if (instance.speedSpecified)
            {
                float speed = instance.speed;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, __pbWriter);
                global::ProtoBuf.ProtoWriter.WriteSingle(speed, __pbWriter);
            }
            // transform is nested like a monster's character: null omits field 3, otherwise the TR
            // overload writes its body inside a length-prefixed region.
            global::proto.TR transform = instance.transform;
            if (transform != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, __pbWriter);
                global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(transform, __pbWriter);
                Write(transform, __pbWriter);
                global::ProtoBuf.ProtoWriter.EndSubItem(value, __pbWriter);
            }
            // source needs both sourceSpecified and a non-null string; if the flag is set but the
            // string is null, field 4 is skipped and no error is raised.
            if (instance.sourceSpecified)
            {
                string source = instance.source;
                if (source != null)
                {
                    // Strings are written as UTF-8 with a length prefix under tag 0x22 (field 4,
                    // wire type 2).
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, __pbWriter);
                    global::ProtoBuf.ProtoWriter.WriteString(source, __pbWriter);
                }
            }
            // Each parameter becomes a separate field-5 record in list order; a null or empty list
            // writes nothing for field 5.
            global::System.Collections.Generic.List<global::proto.MotionNodeParameter> parameters = instance.parameters;
            if (parameters != null)
            {
                global::System.Collections.Generic.List<global::proto.MotionNodeParameter> val = parameters;
                int num = 0;
                int count = val.Count;
                while (num < count)
                {
                    global::proto.MotionNodeParameter instance2 = val[num];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, __pbWriter);
                    global::ProtoBuf.SubItemToken value = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, __pbWriter);
                    Write(instance2, __pbWriter);
                    global::ProtoBuf.ProtoWriter.EndSubItem(value, __pbWriter);
                    num++;
                }
            }
            // Extension data goes after the parameter records, so any unknown fields kept from an
            // earlier Read end up at the tail of the message.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, __pbWriter);
        }
    }
}
