/*
 * Precompiled protobuf-net routines that turn several widget message types into wire-format fields
 * and back, as part of a TypeModel subclass. Each Read overload loops over field headers and
 * creates its object on the first field if the caller passed none. It stores each value with its
 * matching Specified flag and recurses into the matching overload for nested messages, bracketed
 * by StartSubItem/EndSubItem. Unmatched field numbers are kept as extension data. Each Write
 * overload emits only fields whose Specified flag is set or whose reference is non-null, then
 * appends that extension data so unknown fields survive a round trip. GetKeyImpl answers the
 * model's type-to-key lookup from knownTypes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
#pragma warning disable 628
#pragma warning disable 562
#pragma warning disable 649
#pragma warning disable 108
#pragma warning disable 169
#pragma warning restore
        /// <summary>
        /// Merges WidgetTransport fields from the reader into instance, or into a new object if
        /// instance is null. ReadFieldHeader returns 0 at the end of the current message or
        /// sub-item, which ends the loop. Fields may arrive in any order, and a repeated scalar
        /// field simply overwrites the earlier value.
        /// </summary>
        private static
         swc.WidgetTransport Read(swc.WidgetTransport instance, ProtoReader source)
        {
            int num;
            // A header of 0 means nothing is left in this message scope, so the assignment and
            // test together drive one switch pass per field.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        // Every case repeats this lazy creation so the object exists before its
                        // first field is stored, whichever field number arrives first; NoteObject
                        // registers the new object with the reader at that point.
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTransport(), source);
                        }
                        // Setting the Specified flag alongside the value is what later makes the
                        // matching Write emit this field; assigning the value alone would leave it
                        // unwritten.
                        int newValue = source.ReadInt32();
                        instance.type = newValue;
                        instance.typeSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTransport(), source);
                        }
                        // The nested V3 is length-delimited: StartSubItem limits the reader to its
                        // bytes so the inner Read stops at its end, and EndSubItem restores the
                        // outer scope. Passing the current position lets an already set value be
                        // merged rather than replaced.
                        var token = ProtoReader.StartSubItem(source);
                        proto.V3 newValue = Read(instance.position, source);
                        ProtoReader.EndSubItem(token, source);
                        // Only a non-null result is stored, so an existing position is kept if the
                        // nested read yields nothing.
                        if (newValue != null)
                        {
                            instance.position = newValue;
                        }
                        break;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTransport(), source);
                        }
                        float newValue = source.ReadSingle();
                        instance.facing = newValue;
                        instance.facingSpecified = true;
                        break;
                    }
                    case 4:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTransport(), source);
                        }
                        float newValue = source.ReadSingle();
                        instance.camera_angle = newValue;
                        instance.camera_angleSpecified = true;
                        break;
                    }
                    case 5:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTransport(), source);
                        }
                        int newValue = source.ReadInt32();
                        instance.target_area_id = newValue;
                        instance.target_area_idSpecified = true;
                        break;
                    }
                    case 6:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTransport(), source);
                        }
                        int newValue = source.ReadInt32();
                        instance.scene_index = newValue;
                        instance.scene_indexSpecified = true;
                        break;
                    }
                    case 7:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTransport(), source);
                        }
                        int newValue = source.ReadInt32();
                        instance.start_point = newValue;
                        instance.start_pointSpecified = true;
                        break;
                    }
                    case 8:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTransport(), source);
                        }
                        int newValue = source.ReadInt32();
                        instance.current_area_id = newValue;
                        instance.current_area_idSpecified = true;
                        break;
                    }
                    case 9:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTransport(), source);
                        }
                        float newValue = source.ReadSingle();
                        instance.formation_rotate_angle = newValue;
                        instance.formation_rotate_angleSpecified = true;
                        break;
                    }
                    case 10:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTransport(), source);
                        }
                        bool newValue = source.ReadBoolean();
                        instance.auto_fade_in = newValue;
                        instance.auto_fade_inSpecified = true;
                        break;
                    }
                    // There is no case 11, so a field numbered 11 on the wire falls to the default
                    // branch and is kept as extension data instead of being dropped.
                    case 12:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTransport(), source);
                        }
                        var token = ProtoReader.StartSubItem(source);
                        // Same sub-item bracketing as field 2, dispatched by overload resolution
                        // to the Formation reader.
                        swc.Formation newValue = Read(instance.formation, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newValue != null)
                        {
                            instance.formation = newValue;
                        }
                        break;
                    }
                    // Unknown field numbers still force the object into existence, because the
                    // extension data has to be stored on an instance.
                    default:
                    {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTransport(), source);
                            }
                        // Copies the unrecognised field's raw bytes onto the instance so a later
                        // Write can emit them unchanged.
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // With zero fields, for example an empty sub-item, the loop never runs and this
            // creates a default object, so the method does not return null.
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTransport(), source);
            }
            return instance;
        }
#pragma warning restore 628
#pragma warning restore 562
#pragma warning restore 649
#pragma warning restore 108
#pragma warning restore 169
#pragma warning restore
        /// <summary>
        /// Writes a WidgetTreasureChestReward. The exact-type check rejects derived classes because
        /// this routine knows only the base type's fields. The braced block after it is a plain
        /// scope and runs unconditionally.
        /// </summary>
        private static
         void Write(swc.WidgetTreasureChestReward instance, ProtoWriter dest)
        {
            var subTypeInstance = instance as swc.WidgetTreasureChestReward;
            if (subTypeInstance != null && subTypeInstance.GetType() != typeof(swc.WidgetTreasureChestReward))
                TypeModel.ThrowUnexpectedSubtype(typeof(swc.WidgetTreasureChestReward), subTypeInstance.GetType());
            {
                // Written only when the flag is set. For reward_index 5 the output is header byte
                // 0x08 (field 1 shifted left by 3, wire type 0) followed by varint byte 0x05.
                if (instance.reward_indexSpecified)
                {
                    int value = (int)(instance.reward_index);
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }
            // Extension data captured by Read is emitted after the known fields, keeping unknown
            // fields on re-serialisation.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Same merge-or-create loop as the transport reader, with one known field; every other
        /// number goes to extension data.
        /// </summary>
        private static
         swc.WidgetTreasureChestReward Read(swc.WidgetTreasureChestReward instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTreasureChestReward(), source);
                        }
                        int newValue = source.ReadInt32();
                        instance.reward_index = newValue;
                        instance.reward_indexSpecified = true;
                        break;
                    }
                    default:
                    {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTreasureChestReward(), source);
                            }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // An empty message still yields a fresh object here rather than null.
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTreasureChestReward(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes WidgetTrigger fields in ascending field number: floats as Fixed32, ints as
        /// varints, tags as repeated strings, and center and size as nested messages.
        /// </summary>
        private static
         void Write(swc.WidgetTrigger instance, ProtoWriter dest)
        {
            var subTypeInstance = instance as swc.WidgetTrigger;
            if (subTypeInstance != null && subTypeInstance.GetType() != typeof(swc.WidgetTrigger))
                TypeModel.ThrowUnexpectedSubtype(typeof(swc.WidgetTrigger), subTypeInstance.GetType());
            {
                // Floats use Fixed32, so radius 1.5 becomes header byte 0x2D (field 5, wire type
                // 5) plus four little-endian IEEE 754 bytes, the same size for any value.
                if (instance.time_intervalSpecified)
                {
                    float value = (float)(instance.time_interval);
                    ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(value, dest);
                }
                // Tags are written unpacked, one header per element, so three tags give three
                // field-2 entries; a null or empty list writes nothing.
                if(instance.acceptable_tags != null)
                {
                    List<string> tags = instance.acceptable_tags;
                    foreach(var tag in tags)
                    {
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                        ProtoWriter.WriteString(tag, dest);
                    }
                }
                if (instance.collider_typeSpecified)
                {
                    // ReadInt32 on the other side expects plain varints; a negative value such as
                    // -1 takes ten bytes because int32 is sign-extended to 64 bits on the wire.
                    int value = (int)(instance.collider_type);
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
                {	
                    var trg = (proto.V3)instance.center;
                    // A null center is skipped entirely rather than written as an empty
                    // sub-message, so a reader leaves its own center unchanged.
                    if(trg != null)
                    {
                        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                        // StartSubItem and EndSubItem bracket the nested write so the writer can
                        // place the length prefix that wire type String requires.
                        var token = ProtoWriter.StartSubItem(trg, dest);
                        Write(trg, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                if (instance.radiusSpecified)
                {
                    float value = (float)(instance.radius);
                    ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(value, dest);
                }
                if (instance.heightSpecified)
                {
                    float value = (float)(instance.height);
                    ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle(value, dest);
                }
                if (instance.directionSpecified)
                {
                    int value = (int)(instance.direction);
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
                {	
                    // Same nested V3 handling as center, under field 8.
                    var trg = (proto.V3)instance.size;
                    if(trg != null)
                    {
                        ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                        var token = ProtoWriter.StartSubItem(trg, dest);
                        Write(trg, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Unknown fields kept from an earlier read are re-emitted after all known fields.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Merges WidgetTrigger fields into instance or a newly created object. Field 2 is repeated
        /// and handled as a run; the rest follow the single-value pattern.
        /// </summary>
        private static
         swc.WidgetTrigger Read(swc.WidgetTrigger instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTrigger(), source);
                        }
                        float newValue = source.ReadSingle();
                        instance.time_interval = newValue;
                        instance.time_intervalSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTrigger(), source);
                        }
                        // An existing tag list is reused so newly read tags are added after the
                        // ones already present.
                        List<string> recurseItems = instance.acceptable_tags ?? new List<string>();
                        // count holds the current field number, here 2, not a number of items; it
                        // is the header value the loop below keeps matching.
                        int count = source.FieldNumber;
                        // do/while because the header for the first string has already been
                        // consumed. TryReadFieldHeader consumes the next header only if it
                        // matches, so headers 2, 2, 3 read two strings here and leave field 3 for
                        // the outer loop.
                        do
                        {
                            recurseItems.Add(source.ReadString());
                        }while(source.TryReadFieldHeader(count));
                        break;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTrigger(), source);
                        }
                        int newValue = source.ReadInt32();
                        instance.collider_type = newValue;
                        instance.collider_typeSpecified = true;
                        break;
                    }
                    case 4:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTrigger(), source);
                        }
                        // Same sub-item bracketing as the transport position, merging into the
                        // current center.
                        var token = ProtoReader.StartSubItem(source);
                        proto.V3 newValue = Read(instance.center, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newValue != null)
                        {
                            instance.center = newValue;
                        }
                        break;
                    }
                    case 5:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTrigger(), source);
                        }
                        float newValue = source.ReadSingle();
                        instance.radius = newValue;
                        instance.radiusSpecified = true;
                        break;
                    }
                    case 6:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTrigger(), source);
                        }
                        float newValue = source.ReadSingle();
                        instance.height = newValue;
                        instance.heightSpecified = true;
                        break;
                    }
                    case 7:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTrigger(), source);
                        }
                        int newValue = source.ReadInt32();
                        instance.direction = newValue;
                        instance.directionSpecified = true;
                        break;
                    }
                    case 8:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTrigger(), source);
                        }
                        // Field 8 reuses the V3 reader for size, merging into any existing value.
                        var token = ProtoReader.StartSubItem(source);
                        proto.V3 newValue = Read(instance.size, source);
                        ProtoReader.EndSubItem(token, source);
                        if (newValue != null)
                        {
                            instance.size = newValue;
                        }
                        break;
                    }
                    // Unmatched numbers, including field 2 with an unexpected wire type, are not
                    // checked here; they are handed to AppendExtensionData.
                    default:
                    {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTrigger(), source);
                            }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // A trigger with no fields on the wire still comes back as a default object.
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetTrigger(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes the vfxs list as repeated field 1, each element a separate length-delimited EVfx
        /// sub-message. Unlike the other writers there is no extra scope block, but the order is
        /// the same: check type, write fields, append extensions.
        /// </summary>
        private static
         void Write(swc.WidgetVfx instance, ProtoWriter dest)
        {
            var subTypeInstance = instance as swc.WidgetVfx;
            if (subTypeInstance != null && subTypeInstance.GetType() != typeof(swc.WidgetVfx))
                TypeModel.ThrowUnexpectedSubtype(typeof(swc.WidgetVfx), subTypeInstance.GetType());
            if(instance.vfxs != null)
            {
                List<swc.WidgetVfx.EVfx> recurseItems = instance.vfxs;
                // Each element gets its own header and length prefix, so two effects produce two
                // field-1 entries rather than one packed block.
                foreach(var recurseItem in recurseItems)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    var token = ProtoWriter.StartSubItem(recurseItem, dest);
                    Write(recurseItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads WidgetVfx, whose only known field is the repeated EVfx list.
        /// </summary>
        private static
         swc.WidgetVfx Read(swc.WidgetVfx instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetVfx(), source);
                        }
                        // An existing list is reused so elements read now follow any already
                        // present.
                        List<swc.WidgetVfx.EVfx> recurseItems = instance.vfxs ?? new List<swc.WidgetVfx.EVfx>();
                        int count = source.FieldNumber;
                        do
                        {
                            var token = ProtoReader.StartSubItem(source);
                            // Each element is read from a null instance, so every item is a new
                            // EVfx; the EVfx reader never returns null, so no null entries are
                            // added.
                            swc.WidgetVfx.EVfx recurseItem = Read((swc.WidgetVfx.EVfx)null, source);
                            ProtoReader.EndSubItem(token, source);
                            recurseItems.Add(recurseItem);
                        }while(source.TryReadFieldHeader(count));
                        break;
                    }
                    default:
                    {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetVfx(), source);
                            }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // An empty WidgetVfx message still produces an object.
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetVfx(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes an EVfx as up to two varint fields, each only when its Specified flag is set, so
        /// an EVfx with neither flag set writes only its extension data.
        /// </summary>
        private static
         void Write(swc.WidgetVfx.EVfx instance, ProtoWriter dest)
        {
            var subTypeInstance = instance as swc.WidgetVfx.EVfx;
            if (subTypeInstance != null && subTypeInstance.GetType() != typeof(swc.WidgetVfx.EVfx))
                TypeModel.ThrowUnexpectedSubtype(typeof(swc.WidgetVfx.EVfx), subTypeInstance.GetType());
            {
                // For rig_ev 3 the bytes are 0x08 0x03; id 2 follows as 0x10 0x02 (field 2, wire
                // type 0).
                if (instance.rig_evSpecified)
                {
                    int value = (int)(instance.rig_ev);
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
                if (instance.idSpecified)
                {
                    int value = (int)(instance.id);
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads EVfx fields into instance or a new object; both known fields are varints, and the
        /// last occurrence of either wins.
        /// </summary>
        private static
         swc.WidgetVfx.EVfx Read(swc.WidgetVfx.EVfx instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetVfx.EVfx(), source);
                        }
                        int newValue = source.ReadInt32();
                        instance.rig_ev = newValue;
                        instance.rig_evSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetVfx.EVfx(), source);
                        }
                        int newValue = source.ReadInt32();
                        instance.id = newValue;
                        instance.idSpecified = true;
                        break;
                    }
                    // Anything beyond fields 1 and 2 is stored as extension data so Write can pass
                    // it through.
                    default:
                    {
                            if (instance == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetVfx.EVfx(), source);
                            }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            }
            // Called with null from the WidgetVfx reader, this guarantees a non-null element even
            // when the sub-message is empty.
            if (instance == null)
            {
                ProtoBuf.ProtoReader.NoteObject(instance = new swc.WidgetVfx.EVfx(), source);
            }
            return instance;
        }

        /// <summary>
        /// Maps a runtime type to the integer key the model uses to dispatch to these routines. The
        /// -1 initialisation is overwritten by the out parameter; the ternary is what returns -1
        /// when knownTypes has no entry, which tells the model it does not handle the type.
        /// </summary>
        protected override int GetKeyImpl(System.Type type)
        {
            int value = -1;
            return knownTypes.TryGetValue(type, out value) ? value : -1;
        }
    }
}
