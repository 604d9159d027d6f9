/*
 * Encodes and decodes a family of widget messages in protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each message type has a Write overload that emits its set fields in
 * ascending field-number order and then appends any unknown fields it retained. Each Read overload
 * shown consumes field headers until the current message ends, and creates its target object on
 * the first field if none was passed in. Nested messages (camera, fog, flip and rebind entries)
 * are framed by paired StartSubItem and EndSubItem calls around a call to the child type's own
 * overload, with the single writer or reader threaded through every call. Each Read here returns a
 * non-null object even for an empty message, and the parent Reads rely on this when they assign a
 * child result.
 */
namespace DorneLix
{
    using swc;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;

    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Emits field 1 (rig_event), then field 2 (condition), then field 3 (times), each only
        /// when its Specified flag is set. A field holding a default value that was never marked as
        /// set therefore leaves no bytes. For example, rig_event 5 with only that flag set encodes
        /// as 08 05: tag (1 &lt;&lt; 3) | 0, then the varint 5.
        /// </summary>
        private static void Write(WidgetCounter.Group group, ProtoWriter writer)
        {
            // Checks for an exact type match, so an instance of a derived type goes to
            // ThrowUnexpectedSubtype instead of being encoded with only the base-type fields.
            bool flag = group.GetType() != typeof(WidgetCounter.Group);
            if (flag)
            {
                ThrowUnexpectedSubtype(typeof(WidgetCounter.Group), group.GetType());
            }
            bool flag13 = group.rig_eventSpecified;
            if (flag13)
            {
                int num = group.rig_event;
                // The value is written as a Variant int32. In standard protobuf encoding a
                // negative int32 is sign-extended to 64 bits, so -1 costs ten bytes, while small
                // non-negative values such as 5 cost one.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            bool flag14 = group.conditionSpecified;
            if (flag14)
            {
                string text = group.condition;
                // For strings the Specified flag is not enough on its own. If the flag is set but
                // the value is null, nothing is written for field 2, and a reader sees the field
                // as absent.
                bool flag15 = text != null;
                if (flag15)
                {
                    // The tag byte is (2 << 3) | 2 = 0x12. After it come the byte length of the
                    // UTF-8 text and then the bytes themselves.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(text, writer);
                }
            }
            bool flag16 = group.timesSpecified;
            if (flag16)
            {
                int num2 = group.times;
                // Field 3 has tag byte 0x18. For example, times 7 adds 18 07 after any earlier
                // fields.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num2, writer);
            }
            // Unknown fields kept from an earlier Read are written after the known fields. A field
            // that came before the known fields in the input therefore comes out after them when
            // written again.
            ProtoWriter.AppendExtensionData(group, writer);
        }

        /// <summary>
        /// Merges wire fields into the passed instance, or into one created on the first field seen
        /// when null is passed. ReadFieldHeader returns 0 at the end of the message or of the
        /// enclosing sub-item, which ends the loop. A field that appears twice is overwritten by
        /// its later occurrence: times 2 followed by times 7 leaves times 7 with its flag set.
        /// </summary>
        private static WidgetCounter.Group Read(WidgetCounter.Group group, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            // Handles any field number other than 1, 2 or 3. The raw field is
                            // stored as extension data so that Write can emit it again. The object
                            // must exist first, because the extension data is held on the
                            // instance.
                            if (group == null)
                            {
                                // NoteObject tells the reader about the new instance straight
                                // after it is created and before any of its fields are filled in.
                                // Every creation site in this file follows the same order.
                                WidgetCounter.Group value = new WidgetCounter.Group();
                                ProtoReader.NoteObject(value, reader);
                                group = value;
                            }
                            reader.AppendExtensionData(group);
                        }
                        else
                        {
                            if (group == null)
                            {
                                WidgetCounter.Group value2 = new WidgetCounter.Group();
                                ProtoReader.NoteObject(value2, reader);
                                group = value2;
                            }
                            // Setting the flag together with the value is what makes Write emit
                            // the field again. Without the flag, a read-then-write round trip
                            // would drop times.
                            int times = reader.ReadInt32();
                            group.times = times;
                            group.timesSpecified = true;
                        }
                    }
                    else
                    {
                        if (group == null)
                        {
                            WidgetCounter.Group value3 = new WidgetCounter.Group();
                            ProtoReader.NoteObject(value3, reader);
                            group = value3;
                        }
                        // A zero-length field 2 still counts as present. ReadString yields an
                        // empty string for it, and the flag below is set whenever field 2 appears,
                        // independent of the null check.
                        string text = reader.ReadString();
                        bool flag2 = text != null;
                        if (flag2)
                        {
                            group.condition = text;
                        }
                        group.conditionSpecified = true;
                    }
                }
                else
                {
                    if (group == null)
                    {
                        WidgetCounter.Group value4 = new WidgetCounter.Group();
                        ProtoReader.NoteObject(value4, reader);
                        group = value4;
                    }
                    num2 = reader.ReadInt32();
                    group.rig_event = num2;
                    group.rig_eventSpecified = true;
                }
            }
            // Reached with a null group when the body had no fields at all, for example a
            // zero-length sub-item. Creating the object here guarantees a non-null result for
            // callers that assign it without further checks.
            bool flag4 = group == null;
            if (flag4)
            {
                WidgetCounter.Group value5 = new WidgetCounter.Group();
                ProtoReader.NoteObject(value5, reader);
                group = value5;
            }
            return group;
        }

        /// <summary>
        /// Writes a single optional field, area_id, as field 1 Variant, and only when
        /// area_idSpecified is set. For example, area_id 300 encodes as 08 AC 02, because 300 needs
        /// two varint bytes.
        /// </summary>
        private static void Write(WidgetDestination widgetDestination, ProtoWriter writer)
        {
            bool flag = widgetDestination.GetType() != typeof(WidgetDestination);
            if (flag)
            {
                ThrowUnexpectedSubtype(typeof(WidgetDestination), widgetDestination.GetType());
            }
            bool flag16 = widgetDestination.area_idSpecified;
            if (flag16)
            {
                int num = widgetDestination.area_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(widgetDestination, writer);
        }

        /// <summary>
        /// Same lazy-creation pattern as the Group reader. Field 1 sets area_id and marks it
        /// specified. Every other field number goes to extension data, so it survives a later
        /// Write.
        /// </summary>
        private static WidgetDestination Read(WidgetDestination widgetDestination, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (widgetDestination == null)
                    {
                        WidgetDestination value = new WidgetDestination();
                        ProtoReader.NoteObject(value, reader);
                        widgetDestination = value;
                    }
                    reader.AppendExtensionData(widgetDestination);
                }
                else
                {
                    if (widgetDestination == null)
                    {
                        WidgetDestination value2 = new WidgetDestination();
                        ProtoReader.NoteObject(value2, reader);
                        widgetDestination = value2;
                    }
                    int area_id = reader.ReadInt32();
                    widgetDestination.area_id = area_id;
                    widgetDestination.area_idSpecified = true;
                }
            }
            bool flag3 = widgetDestination == null;
            if (flag3)
            {
                WidgetDestination value3 = new WidgetDestination();
                ProtoReader.NoteObject(value3, reader);
                widgetDestination = value3;
            }
            return widgetDestination;
        }

        /// <summary>
        /// Writes director_type as field 1 (length-delimited string, tag 0x12 is not used here; its
        /// tag is 0x0A) and preliminary_flags as field 2 (Variant, tag 0x10). Each is gated on its
        /// Specified flag.
        /// </summary>
        private static void Write(WidgetDirectorGuide widgetDirectorGuide, ProtoWriter writer)
        {
            bool flag = widgetDirectorGuide.GetType() != typeof(WidgetDirectorGuide);
            if (flag)
            {
                ThrowUnexpectedSubtype(typeof(WidgetDirectorGuide), widgetDirectorGuide.GetType());
            }
            bool flag16 = widgetDirectorGuide.director_typeSpecified;
            if (flag16)
            {
                string text = widgetDirectorGuide.director_type;
                // A set flag with a null director_type produces no bytes for field 1, exactly as
                // for Group's condition.
                bool flag17 = text != null;
                if (flag17)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(text, writer);
                }
            }
            bool flag18 = widgetDirectorGuide.preliminary_flagsSpecified;
            if (flag18)
            {
                int num = widgetDirectorGuide.preliminary_flags;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(widgetDirectorGuide, writer);
        }

        /// <summary>
        /// Field 1 is read as a string into director_type and field 2 as an int32 into
        /// preliminary_flags. Any other number becomes extension data. A repeated field keeps its
        /// last value.
        /// </summary>
        private static WidgetDirectorGuide Read(WidgetDirectorGuide widgetDirectorGuide, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (widgetDirectorGuide == null)
                        {
                            WidgetDirectorGuide value = new WidgetDirectorGuide();
                            ProtoReader.NoteObject(value, reader);
                            widgetDirectorGuide = value;
                        }
                        reader.AppendExtensionData(widgetDirectorGuide);
                    }
                    else
                    {
                        if (widgetDirectorGuide == null)
                        {
                            WidgetDirectorGuide value2 = new WidgetDirectorGuide();
                            ProtoReader.NoteObject(value2, reader);
                            widgetDirectorGuide = value2;
                        }
                        int preliminary_flags = reader.ReadInt32();
                        widgetDirectorGuide.preliminary_flags = preliminary_flags;
                        widgetDirectorGuide.preliminary_flagsSpecified = true;
                    }
                }
                else
                {
                    if (widgetDirectorGuide == null)
                    {
                        WidgetDirectorGuide value3 = new WidgetDirectorGuide();
                        ProtoReader.NoteObject(value3, reader);
                        widgetDirectorGuide = value3;
                    }
                    string text = reader.ReadString();
                    bool flag2 = text != null;
                    if (flag2)
                    {
                        widgetDirectorGuide.director_type = text;
                    }
                    // The flag is set even when the null check above skips the assignment, so
                    // director_type then keeps its prior value but is marked present.
                    widgetDirectorGuide.director_typeSpecified = true;
                }
            }
            bool flag4 = widgetDirectorGuide == null;
            if (flag4)
            {
                WidgetDirectorGuide value4 = new WidgetDirectorGuide();
                ProtoReader.NoteObject(value4, reader);
                widgetDirectorGuide = value4;
            }
            return widgetDirectorGuide;
        }

        /// <summary>
        /// Writes each eid as its own field-1 Variant entry, which is the unpacked form, so [3,
        /// 300] becomes 08 03 08 AC 02. A null list and an empty list both write nothing, so a
        /// reader cannot tell them apart.
        /// </summary>
        private static void Write(WidgetDispatchEffects widgetDispatchEffects, ProtoWriter writer)
        {
            bool flag = widgetDispatchEffects.GetType() != typeof(WidgetDispatchEffects);
            if (flag)
            {
                ThrowUnexpectedSubtype(typeof(WidgetDispatchEffects), widgetDispatchEffects.GetType());
            }
            List<int> eids = widgetDispatchEffects.eids;
            bool flag10 = eids != null;
            if (flag10)
            {
                List<int>.Enumerator enumerator = eids.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            ProtoWriter.AppendExtensionData(widgetDispatchEffects, writer);
        }

        /// <summary>
        /// Accepts field 1 in both unpacked form (one header per value) and packed form (one
        /// length-delimited block of varints). This lets it read data written by an encoder that
        /// packs, not only the output of the Write above.
        /// </summary>
        private static WidgetDispatchEffects Read(WidgetDispatchEffects widgetDispatchEffects, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (widgetDispatchEffects == null)
                    {
                        WidgetDispatchEffects value = new WidgetDispatchEffects();
                        ProtoReader.NoteObject(value, reader);
                        widgetDispatchEffects = value;
                    }
                    reader.AppendExtensionData(widgetDispatchEffects);
                }
                else
                {
                    if (widgetDispatchEffects == null)
                    {
                        WidgetDispatchEffects value2 = new WidgetDispatchEffects();
                        ProtoReader.NoteObject(value2, reader);
                        widgetDispatchEffects = value2;
                    }
                    // When the instance already holds an eids list, decoded values are appended to
                    // it. Reading into an existing object therefore extends its list rather than
                    // replacing it.
                    List<int> list = widgetDispatchEffects.eids;
                    bool flag5 = list == null;
                    if (flag5)
                    {
                        list = new List<int>();
                    }
                    // The wire type of the header decides the layout. String (length-delimited)
                    // marks a packed block. Any other wire type is treated as a single value per
                    // header.
                    bool flag6 = reader.WireType != WireType.String;
                    if (flag6)
                    {
                        // TryReadFieldHeader consumes the next header only when it carries the
                        // same field number. A run of adjacent entries is therefore read in this
                        // inner loop. An entry with the same number that appears after a different
                        // field comes back through the outer loop and is appended as well.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // Handles packed data. For example, 0A 03 03 AC 02 holds [3, 300]: the
                        // header, a length of 3, then two varints. HasSubValue reports whether
                        // bytes remain inside the block, so the loop reads 3, then 300, and stops
                        // at the length boundary. EndSubItem must receive the same token to return
                        // the reader to the enclosing message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
            }
            // Covers an empty body: with no fields read, no instance was created inside the loop.
            bool flag9 = widgetDispatchEffects == null;
            if (flag9)
            {
                WidgetDispatchEffects value3 = new WidgetDispatchEffects();
                ProtoReader.NoteObject(value3, reader);
                widgetDispatchEffects = value3;
            }
            return widgetDispatchEffects;
        }

        /// <summary>
        /// Writes the single optional type field as field 1 Variant when typeSpecified is set,
        /// followed by retained unknown fields.
        /// </summary>
        private static void Write(WidgetDynamicWall widgetDynamicWall, ProtoWriter writer)
        {
            bool flag = widgetDynamicWall.GetType() != typeof(WidgetDynamicWall);
            if (flag)
            {
                ThrowUnexpectedSubtype(typeof(WidgetDynamicWall), widgetDynamicWall.GetType());
            }
            bool flag16 = widgetDynamicWall.typeSpecified;
            if (flag16)
            {
                int num = widgetDynamicWall.type;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(widgetDynamicWall, writer);
        }

        /// <summary>
        /// Field 1 sets type and its flag. Any other field number is kept as extension data. An
        /// empty body still yields a new instance through the final check.
        /// </summary>
        private static WidgetDynamicWall Read(WidgetDynamicWall widgetDynamicWall, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (widgetDynamicWall == null)
                    {
                        WidgetDynamicWall value = new WidgetDynamicWall();
                        ProtoReader.NoteObject(value, reader);
                        widgetDynamicWall = value;
                    }
                    reader.AppendExtensionData(widgetDynamicWall);
                }
                else
                {
                    if (widgetDynamicWall == null)
                    {
                        WidgetDynamicWall value2 = new WidgetDynamicWall();
                        ProtoReader.NoteObject(value2, reader);
                        widgetDynamicWall = value2;
                    }
                    int type = reader.ReadInt32();
                    widgetDynamicWall.type = type;
                    widgetDynamicWall.typeSpecified = true;
                }
            }
            bool flag3 = widgetDynamicWall == null;
            if (flag3)
            {
                WidgetDynamicWall value3 = new WidgetDynamicWall();
                ProtoReader.NoteObject(value3, reader);
                widgetDynamicWall = value3;
            }
            return widgetDynamicWall;
        }

        /// <summary>
        /// Writes the two nested messages, camera as field 1 and fog as field 2. Each is written
        /// only when the reference is non-null; these fields have no Specified flag. Each child is
        /// length-delimited, so its bytes are preceded by their size.
        /// </summary>
        private static void Write(WidgetEnvironment widgetEnvironment, ProtoWriter writer)
        {
            bool flag = widgetEnvironment.GetType() != typeof(WidgetEnvironment);
            if (flag)
            {
                ThrowUnexpectedSubtype(typeof(WidgetEnvironment), widgetEnvironment.GetType());
            }
            WidgetEnvironment.Camera camera = widgetEnvironment.camera;
            bool flag25 = camera != null;
            if (flag25)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The child's Write runs between StartSubItem and EndSubItem so that its bytes
                // fall inside the length prefix of field 1. The two calls must stay paired and in
                // this order, or the writer's nesting goes out of step for everything written
                // afterwards.
                SubItemToken token2 = ProtoWriter.StartSubItem(camera, writer);
                Write(camera, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
            WidgetEnvironment.Fog fog = widgetEnvironment.fog;
            bool flag26 = fog != null;
            if (flag26)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // Fog follows the same framing as camera, under field 2. Camera is always emitted
                // before fog when both are present.
                SubItemToken token4 = ProtoWriter.StartSubItem(fog, writer);
                Write(fog, writer);
                ProtoWriter.EndSubItem(token4, writer);
            }
            ProtoWriter.AppendExtensionData(widgetEnvironment, writer);
        }

        /// <summary>
        /// Reads nested camera (field 1) and fog (field 2) by merging into the objects the instance
        /// already holds. Other fields go to extension data. As with every reader here, the outer
        /// object is created on the first field when none was passed.
        /// </summary>
        private static WidgetEnvironment Read(WidgetEnvironment widgetEnvironment, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (widgetEnvironment == null)
                        {
                            WidgetEnvironment value = new WidgetEnvironment();
                            ProtoReader.NoteObject(value, reader);
                            widgetEnvironment = value;
                        }
                        reader.AppendExtensionData(widgetEnvironment);
                    }
                    else
                    {
                        if (widgetEnvironment == null)
                        {
                            WidgetEnvironment value2 = new WidgetEnvironment();
                            ProtoReader.NoteObject(value2, reader);
                            widgetEnvironment = value2;
                        }
                        // StartSubItem limits the reader to fog's length prefix. Read(Fog)
                        // therefore sees a header of 0 at the end of the block instead of
                        // consuming the parent's remaining fields.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing the current fog makes the read a merge. If field 2 appears
                        // twice, the first block setting start_distance and the second setting
                        // end_distance, the single Fog object ends up with both values.
                        WidgetEnvironment.Fog fog = Read(widgetEnvironment.fog, reader);
                        ProtoReader.EndSubItem(token, reader);
                        WidgetEnvironment.Fog fog2 = fog;
                        // Read(Fog) returns a non-null instance by its final step, so this
                        // assignment happens for every field 2 read.
                        bool flag6 = fog2 != null;
                        if (flag6)
                        {
                            widgetEnvironment.fog = fog2;
                        }
                    }
                }
                else
                {
                    if (widgetEnvironment == null)
                    {
                        WidgetEnvironment value3 = new WidgetEnvironment();
                        ProtoReader.NoteObject(value3, reader);
                        widgetEnvironment = value3;
                    }
                    SubItemToken token2 = ProtoReader.StartSubItem(reader);
                    // Camera is merged the same way as fog. A second field-1 block updates only
                    // the camera values it contains and leaves the others as set by the first
                    // block.
                    WidgetEnvironment.Camera camera = Read(widgetEnvironment.camera, reader);
                    ProtoReader.EndSubItem(token2, reader);
                    WidgetEnvironment.Camera camera2 = camera;
                    bool flag7 = camera2 != null;
                    if (flag7)
                    {
                        widgetEnvironment.camera = camera2;
                    }
                }
            }
            bool flag10 = widgetEnvironment == null;
            if (flag10)
            {
                WidgetEnvironment value4 = new WidgetEnvironment();
                ProtoReader.NoteObject(value4, reader);
                widgetEnvironment = value4;
            }
            return widgetEnvironment;
        }

        /// <summary>
        /// Writes four optional floats, angle, pitch, fov and distance, as fields 1 to 4 with the
        /// Fixed32 wire type. Each set value takes exactly four little-endian bytes whatever its
        /// magnitude. For example, angle alone is the tag 0D followed by four bytes, five bytes in
        /// all. Distance uses tag 0x25, which is (4 &lt;&lt; 3) | 5.
        /// </summary>
        private static void Write(WidgetEnvironment.Camera widgetEnvironmentCamera, ProtoWriter writer)
        {
            bool flag = widgetEnvironmentCamera.GetType() != typeof(WidgetEnvironment.Camera);
            if (flag)
            {
                ThrowUnexpectedSubtype(typeof(WidgetEnvironment.Camera), widgetEnvironmentCamera.GetType());
            }
            bool flag28 = widgetEnvironmentCamera.angleSpecified;
            if (flag28)
            {
                float num = widgetEnvironmentCamera.angle;
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(num, writer);
            }
            bool flag29 = widgetEnvironmentCamera.pitchSpecified;
            if (flag29)
            {
                float num2 = widgetEnvironmentCamera.pitch;
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(num2, writer);
            }
            bool flag30 = widgetEnvironmentCamera.fovSpecified;
            if (flag30)
            {
                float num3 = widgetEnvironmentCamera.fov;
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(num3, writer);
            }
            bool flag31 = widgetEnvironmentCamera.distanceSpecified;
            if (flag31)
            {
                float num4 = widgetEnvironmentCamera.distance;
                ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(num4, writer);
            }
            ProtoWriter.AppendExtensionData(widgetEnvironmentCamera, writer);
        }

        /// <summary>
        /// Fields 1 to 4 map to angle, pitch, fov and distance in that order. Each read sets both
        /// the value and its Specified flag, and a later occurrence overwrites an earlier one. Any
        /// other field number is kept as extension data.
        /// </summary>
        private static WidgetEnvironment.Camera Read(WidgetEnvironment.Camera widgetEnvironmentCamera, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // This local is shared by the angle and pitch branches. The fov and distance
                // branches use their own locals.
                float num2;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (widgetEnvironmentCamera == null)
                                {
                                    WidgetEnvironment.Camera value = new WidgetEnvironment.Camera();
                                    ProtoReader.NoteObject(value, reader);
                                    widgetEnvironmentCamera = value;
                                }
                                reader.AppendExtensionData(widgetEnvironmentCamera);
                            }
                            else
                            {
                                if (widgetEnvironmentCamera == null)
                                {
                                    WidgetEnvironment.Camera value2 = new WidgetEnvironment.Camera();
                                    ProtoReader.NoteObject(value2, reader);
                                    widgetEnvironmentCamera = value2;
                                }
                                float distance = reader.ReadSingle();
                                widgetEnvironmentCamera.distance = distance;
                                widgetEnvironmentCamera.distanceSpecified = true;
                            }
                        }
                        else
                        {
                            if (widgetEnvironmentCamera == null)
                            {
                                WidgetEnvironment.Camera value3 = new WidgetEnvironment.Camera();
                                ProtoReader.NoteObject(value3, reader);
                                widgetEnvironmentCamera = value3;
                            }
                            float fov = reader.ReadSingle();
                            widgetEnvironmentCamera.fov = fov;
                            widgetEnvironmentCamera.fovSpecified = true;
                        }
                    }
                    else
                    {
                        if (widgetEnvironmentCamera == null)
                        {
                            WidgetEnvironment.Camera value4 = new WidgetEnvironment.Camera();
                            ProtoReader.NoteObject(value4, reader);
                            widgetEnvironmentCamera = value4;
                        }
                        num2 = reader.ReadSingle();
                        widgetEnvironmentCamera.pitch = num2;
                        widgetEnvironmentCamera.pitchSpecified = true;
                    }
                }
                else
                {
                    if (widgetEnvironmentCamera == null)
                    {
                        WidgetEnvironment.Camera value5 = new WidgetEnvironment.Camera();
                        ProtoReader.NoteObject(value5, reader);
                        widgetEnvironmentCamera = value5;
                    }
                    num2 = reader.ReadSingle();
                    widgetEnvironmentCamera.angle = num2;
                    widgetEnvironmentCamera.angleSpecified = true;
                }
            }
            // Guarantees a Camera even for a zero-length block. The Environment reader relies on
            // this when it assigns its camera.
            bool flag6 = widgetEnvironmentCamera == null;
            if (flag6)
            {
                WidgetEnvironment.Camera value6 = new WidgetEnvironment.Camera();
                ProtoReader.NoteObject(value6, reader);
                widgetEnvironmentCamera = value6;
            }
            return widgetEnvironmentCamera;
        }

        /// <summary>
        /// Writes start_distance as field 1 (tag 0x0D) and end_distance as field 2 (tag 0x15), both
        /// Fixed32 floats gated on their flags, then any retained unknown fields.
        /// </summary>
        private static void Write(WidgetEnvironment.Fog widgetEnvironmentFog, ProtoWriter writer)
        {
            bool flag = widgetEnvironmentFog.GetType() != typeof(WidgetEnvironment.Fog);
            if (flag)
            {
                ThrowUnexpectedSubtype(typeof(WidgetEnvironment.Fog), widgetEnvironmentFog.GetType());
            }
            bool flag19 = widgetEnvironmentFog.start_distanceSpecified;
            if (flag19)
            {
                float num = widgetEnvironmentFog.start_distance;
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(num, writer);
            }
            bool flag20 = widgetEnvironmentFog.end_distanceSpecified;
            if (flag20)
            {
                float num2 = widgetEnvironmentFog.end_distance;
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(num2, writer);
            }
            ProtoWriter.AppendExtensionData(widgetEnvironmentFog, writer);
        }

        /// <summary>
        /// Decodes fields 1 and 2 into start_distance and end_distance, marking each as specified.
        /// Other fields become extension data, so a round trip keeps them, though they are placed
        /// after the known fields.
        /// </summary>
        private static WidgetEnvironment.Fog Read(WidgetEnvironment.Fog widgetEnvironmentFog, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (widgetEnvironmentFog == null)
                        {
                            WidgetEnvironment.Fog value = new WidgetEnvironment.Fog();
                            ProtoReader.NoteObject(value, reader);
                            widgetEnvironmentFog = value;
                        }
                        reader.AppendExtensionData(widgetEnvironmentFog);
                    }
                    else
                    {
                        if (widgetEnvironmentFog == null)
                        {
                            WidgetEnvironment.Fog value2 = new WidgetEnvironment.Fog();
                            ProtoReader.NoteObject(value2, reader);
                            widgetEnvironmentFog = value2;
                        }
                        float end_distance = reader.ReadSingle();
                        widgetEnvironmentFog.end_distance = end_distance;
                        widgetEnvironmentFog.end_distanceSpecified = true;
                    }
                }
                else
                {
                    if (widgetEnvironmentFog == null)
                    {
                        WidgetEnvironment.Fog value3 = new WidgetEnvironment.Fog();
                        ProtoReader.NoteObject(value3, reader);
                        widgetEnvironmentFog = value3;
                    }
                    float start_distance = reader.ReadSingle();
                    widgetEnvironmentFog.start_distance = start_distance;
                    widgetEnvironmentFog.start_distanceSpecified = true;
                }
            }
            bool flag5 = widgetEnvironmentFog == null;
            if (flag5)
            {
                WidgetEnvironment.Fog value4 = new WidgetEnvironment.Fog();
                ProtoReader.NoteObject(value4, reader);
                widgetEnvironmentFog = value4;
            }
            return widgetEnvironmentFog;
        }

        /// <summary>
        /// Writes each Flip as a separate field-1 length-delimited sub-message, in list order. A
        /// null or empty flips list writes nothing. Entries are never packed, since in protobuf
        /// only scalar numeric fields can use the packed form.
        /// </summary>
        private static void Write(WidgetEventFlip widgetEventFlip, ProtoWriter writer)
        {
            bool flag = widgetEventFlip.GetType() != typeof(WidgetEventFlip);
            if (flag)
            {
                ThrowUnexpectedSubtype(typeof(WidgetEventFlip), widgetEventFlip.GetType());
            }
            List<WidgetEventFlip.Flip> flips = widgetEventFlip.flips;
            bool flag10 = flips != null;
            if (flag10)
            {
                List<WidgetEventFlip.Flip>.Enumerator enumerator = flips.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    WidgetEventFlip.Flip current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // Each entry gets its own length prefix, which keeps the entries apart on the
                    // wire. Inside it, the Flip writer emits the entry's fields 2 and 3.
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(widgetEventFlip, writer);
        }

        /// <summary>
        /// Collects field-1 entries into the flips list, appending to an existing list when the
        /// instance holds one. Any other field number is stored as extension data.
        /// </summary>
        private static WidgetEventFlip Read(WidgetEventFlip widgetEventFlip, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (widgetEventFlip == null)
                    {
                        WidgetEventFlip value = new WidgetEventFlip();
                        ProtoReader.NoteObject(value, reader);
                        widgetEventFlip = value;
                    }
                    reader.AppendExtensionData(widgetEventFlip);
                }
                else
                {
                    if (widgetEventFlip == null)
                    {
                        WidgetEventFlip value2 = new WidgetEventFlip();
                        ProtoReader.NoteObject(value2, reader);
                        widgetEventFlip = value2;
                    }
                    List<WidgetEventFlip.Flip> flips = widgetEventFlip.flips;
                    bool flag6 = flips == null;
                    if (flag6)
                    {
                        flips = new List<WidgetEventFlip.Flip>();
                    }
                    // The field number is captured so that TryReadFieldHeader keeps reading
                    // adjacent field-1 entries. A later, non-adjacent field 1 re-enters through
                    // the outer loop and appends as well.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<WidgetEventFlip.Flip> target = flips;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes every entry decode into a fresh Flip. Entries are
                        // never merged with each other or with items already in the list, which
                        // differs from the merge behaviour of Environment's camera and fog.
                        WidgetEventFlip.Flip item = Read((WidgetEventFlip.Flip)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Items are added in wire order, so the list order matches the order in
                        // which entries were written.
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            bool flag7 = widgetEventFlip == null;
            if (flag7)
            {
                WidgetEventFlip value3 = new WidgetEventFlip();
                ProtoReader.NoteObject(value3, reader);
                widgetEventFlip = value3;
            }
            return widgetEventFlip;
        }

        /// <summary>
        /// Writes loop as unpacked field-2 Variant entries (tag 0x10 each), then rig_ev as field 3
        /// (tag 0x18) when its flag is set, then any retained unknown fields. For example, loop [1,
        /// 2] with rig_ev 9 gives 10 01 10 02 18 09. No field 1 is written.
        /// </summary>
        private static void Write(WidgetEventFlip.Flip widgetEventFlipFlip, ProtoWriter writer)
        {
            bool flag = widgetEventFlipFlip.GetType() != typeof(WidgetEventFlip.Flip);
            if (flag)
            {
                ThrowUnexpectedSubtype(typeof(WidgetEventFlip.Flip), widgetEventFlipFlip.GetType());
            }
            List<int> loop = widgetEventFlipFlip.loop;
            bool flag13 = loop != null;
            if (flag13)
            {
                List<int>.Enumerator enumerator = loop.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            bool flag14 = widgetEventFlipFlip.rig_evSpecified;
            if (flag14)
            {
                int num = widgetEventFlipFlip.rig_ev;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(widgetEventFlipFlip, writer);
        }

        /// <summary>
        /// Field 2 fills loop, in packed or unpacked form, and field 3 sets rig_ev. Field 1 is not
        /// a known field here, so it is kept as extension data and is written again after fields 2
        /// and 3 on the next Write.
        /// </summary>
        private static WidgetEventFlip.Flip Read(WidgetEventFlip.Flip widgetEventFlipFlip, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (widgetEventFlipFlip == null)
                        {
                            WidgetEventFlip.Flip value = new WidgetEventFlip.Flip();
                            ProtoReader.NoteObject(value, reader);
                            widgetEventFlipFlip = value;
                        }
                        reader.AppendExtensionData(widgetEventFlipFlip);
                    }
                    else
                    {
                        if (widgetEventFlipFlip == null)
                        {
                            WidgetEventFlip.Flip value2 = new WidgetEventFlip.Flip();
                            ProtoReader.NoteObject(value2, reader);
                            widgetEventFlipFlip = value2;
                        }
                        int rig_ev = reader.ReadInt32();
                        widgetEventFlipFlip.rig_ev = rig_ev;
                        widgetEventFlipFlip.rig_evSpecified = true;
                    }
                }
                else
                {
                    if (widgetEventFlipFlip == null)
                    {
                        WidgetEventFlip.Flip value3 = new WidgetEventFlip.Flip();
                        ProtoReader.NoteObject(value3, reader);
                        widgetEventFlipFlip = value3;
                    }
                    // As with eids, decoded values are appended to an existing loop list when one
                    // is present, so reading into a populated object extends it.
                    List<int> list = widgetEventFlipFlip.loop;
                    bool flag5 = list == null;
                    if (flag5)
                    {
                        list = new List<int>();
                    }
                    // A length-delimited header means a packed run of varints. Any other wire type
                    // is read as one value per header, continuing across adjacent field-2 headers.
                    bool flag6 = reader.WireType != WireType.String;
                    if (flag6)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // The sub-item token bounds the packed block. HasSubValue becomes false
                        // exactly at its length, and EndSubItem restores the enclosing Flip's
                        // limits before the outer loop reads the next header.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
            }
            bool flag9 = widgetEventFlipFlip == null;
            if (flag9)
            {
                WidgetEventFlip.Flip value4 = new WidgetEventFlip.Flip();
                ProtoReader.NoteObject(value4, reader);
                widgetEventFlipFlip = value4;
            }
            return widgetEventFlipFlip;
        }

        /// <summary>
        /// Writes each Rebind as its own field-1 length-delimited entry, in list order. A null or
        /// empty list contributes no bytes, and retained unknown fields follow the entries.
        /// </summary>
        private static void Write(WidgetEventRebind widgetEventRebind, ProtoWriter writer)
        {
            bool flag = widgetEventRebind.GetType() != typeof(WidgetEventRebind);
            if (flag)
            {
                ThrowUnexpectedSubtype(typeof(WidgetEventRebind), widgetEventRebind.GetType());
            }
            List<WidgetEventRebind.Rebind> rebinds = widgetEventRebind.rebinds;
            bool flag10 = rebinds != null;
            if (flag10)
            {
                List<WidgetEventRebind.Rebind>.Enumerator enumerator = rebinds.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    WidgetEventRebind.Rebind current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(widgetEventRebind, writer);
        }

        /// <summary>
        /// Appends field-1 entries to the existing rebinds list when present, reading each entry
        /// inside its own sub-item. Any other field number is kept as extension data on the outer
        /// object.
        /// </summary>
        private static WidgetEventRebind Read(WidgetEventRebind widgetEventRebind, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (widgetEventRebind == null)
                    {
                        WidgetEventRebind value = new WidgetEventRebind();
                        ProtoReader.NoteObject(value, reader);
                        widgetEventRebind = value;
                    }
                    reader.AppendExtensionData(widgetEventRebind);
                }
                else
                {
                    if (widgetEventRebind == null)
                    {
                        WidgetEventRebind value2 = new WidgetEventRebind();
                        ProtoReader.NoteObject(value2, reader);
                        widgetEventRebind = value2;
                    }
                    List<WidgetEventRebind.Rebind> rebinds = widgetEventRebind.rebinds;
                    bool flag6 = rebinds == null;
                    if (flag6)
                    {
                        rebinds = new List<WidgetEventRebind.Rebind>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<WidgetEventRebind.Rebind> target = rebinds;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null means each entry is decoded into a new Rebind rather than
                        // merged into an existing one, so a repeated entry adds a second item
                        // instead of updating the first.
                        WidgetEventRebind.Rebind item = Read((WidgetEventRebind.Rebind)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            bool flag7 = widgetEventRebind == null;
            if (flag7)
            {
                WidgetEventRebind value3 = new WidgetEventRebind();
                ProtoReader.NoteObject(value3, reader);
                widgetEventRebind = value3;
            }
            return widgetEventRebind;
        }

        /// <summary>
        /// Writes to_ev as field 2 (tag 0x10), then rig_ev as field 3 (tag 0x18), each only when
        /// its flag is set, followed by retained unknown fields. For example, to_ev 4 and rig_ev 9
        /// encode as 10 04 18 09.
        /// </summary>
        private static void Write(WidgetEventRebind.Rebind widgetEventRebindRebind, ProtoWriter writer)
        {
            bool flag = widgetEventRebindRebind.GetType() != typeof(WidgetEventRebind.Rebind);
            if (flag)
            {
                ThrowUnexpectedSubtype(typeof(WidgetEventRebind.Rebind), widgetEventRebindRebind.GetType());
            }
            bool flag13 = widgetEventRebindRebind.to_evSpecified;
            if (flag13)
            {
                int num = widgetEventRebindRebind.to_ev;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            bool flag14 = widgetEventRebindRebind.rig_evSpecified;
            if (flag14)
            {
                int num2 = widgetEventRebindRebind.rig_ev;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num2, writer);
            }
            ProtoWriter.AppendExtensionData(widgetEventRebindRebind, writer);
        }
    }
}
