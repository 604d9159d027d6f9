/*
 * Encodes and decodes a group of sync messages in the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter, as one part of the Serializer type model. Each Write overload
 * rejects derived types and emits only the fields whose Specified flag is set (nested messages
 * only when non-null), in ascending field-number order, ending with any stored extension data.
 * Each Read overload loops over field headers until the message or sub-item ends, creates its
 * target on the first field, and keeps any unrecognised field as extension data so a later Write
 * sends it back. Nested and repeated message fields recurse into the matching overload between
 * StartSubItem and EndSubItem, which must be called in pairs with the same token on the same
 * reader or writer.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Decodes a MSG_CC_SyncMotionNode into obj, or into a new instance when obj is null, and
        /// returns it. Passing an existing instance merges into it: scalar fields are overwritten,
        /// the transform is read into its existing TR, and parameters are appended. ReadFieldHeader
        /// returns 0 at the end of the stream or of the current sub-item, which ends the loop.
        /// </summary>
        private static proto.MSG_CC_SyncMotionNode Read(proto.MSG_CC_SyncMotionNode obj, ProtoReader reader) {
            int field;
            proto.TR tR;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            // The instance is created only when a field actually arrives, and
                            // NoteObject registers it with the reader before any value is stored.
                            // Each case repeats this guard because any field may come first.
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncMotionNode local1 = new proto.MSG_CC_SyncMotionNode();
                                ProtoReader.NoteObject(local1, reader);
                                obj = local1;
                            }
                            // Field 1 is a varint. A negative id takes ten bytes on the wire but
                            // decodes back to the same int. Setting idSpecified marks the value as
                            // present, so Write emits it even when it equals 0.
                            obj.id = reader.ReadInt32();
                            obj.idSpecified = true;
                            // continue skips the extension-data path below, which handles only
                            // field numbers without a case.
                            continue;
                        }

                    case 2:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncMotionNode local2 = new proto.MSG_CC_SyncMotionNode();
                                ProtoReader.NoteObject(local2, reader);
                                obj = local2;
                            }
                            // Field 2 is a 4-byte little-endian float (Fixed32). For example, 1.5f
                            // is encoded as header 0x15 followed by 00 00 C0 3F.
                            obj.speed = reader.ReadSingle();
                            obj.speedSpecified = true;
                            continue;
                        }

                    case 3:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncMotionNode local3 = new proto.MSG_CC_SyncMotionNode();
                                ProtoReader.NoteObject(local3, reader);
                                obj = local3;
                            }
                            // The current transform, possibly null, is passed to the TR reader so
                            // that an existing TR is updated in place rather than replaced. The
                            // length prefix consumed by StartSubItem bounds that nested read to
                            // the sub-message's bytes.
                            tR = obj.transform;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            proto.TR src = Read(tR, reader);
                            ProtoReader.EndSubItem(token, reader);
                            // obj.transform is replaced only when the nested read yields an
                            // object, so a null result leaves the earlier value in place.
                            if (!ReferenceEquals(src, null))
                            {
                                obj.transform = src;
                            }
                            continue;
                        }

                    case 4:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncMotionNode local4 = new proto.MSG_CC_SyncMotionNode();
                                ProtoReader.NoteObject(local4, reader);
                                obj = local4;
                            }
                            // A string read that returns null leaves the previous source
                            // untouched, yet sourceSpecified is still set, so the field counts as
                            // present afterwards.
                            string str = reader.ReadString();
                            if (str != null)
                            {
                                obj.source = str;
                            }
                            obj.sourceSpecified = true;
                            continue;
                        }

                    case 5:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncMotionNode local5 = new proto.MSG_CC_SyncMotionNode();
                                ProtoReader.NoteObject(local5, reader);
                                obj = local5;
                            }
                            // When parameters already holds a list, decoded elements are appended
                            // after its existing entries; nothing is cleared first.
                            System.Collections.Generic.List<proto.MotionNodeParameter> collection = obj.parameters;
                            if (collection == null)
                            {
                                collection = new System.Collections.Generic.List<proto.MotionNodeParameter>();
                            }
                            // FieldNumber is captured so that TryReadFieldHeader consumes a
                            // following header only if it has this same number. A run of
                            // consecutive field-5 entries is therefore read in this one loop. A
                            // field-5 entry that appears after some other field re-enters this
                            // case and appends again.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<proto.MotionNodeParameter> list2 = collection;
                                SubItemToken token2 = ProtoReader.StartSubItem(reader);
                                // Each element is read starting from null, so the
                                // MotionNodeParameter reader builds a fresh instance for every
                                // entry.
                                proto.MotionNodeParameter item = Read((proto.MotionNodeParameter)null, reader);
                                ProtoReader.EndSubItem(token2, reader);
                                list2.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                }
                // Reached only for a field number with no case above. The raw field is kept as
                // extension data on obj (which is created first if needed) rather than dropped,
                // and Write appends it back out.
                if (obj == null)
                {
                    proto.MSG_CC_SyncMotionNode local6 = new proto.MSG_CC_SyncMotionNode();
                    ProtoReader.NoteObject(local6, reader);
                    obj = local6;
                }
                reader.AppendExtensionData(obj);
            }
            // An empty message, with zero field headers, still yields a new default instance, so
            // this method never returns null.
            if (obj == null)
            {
                proto.MSG_CC_SyncMotionNode local7 = new proto.MSG_CC_SyncMotionNode();
                ProtoReader.NoteObject(local7, reader);
                obj = local7;
            }
            return obj;
        }

        /// <summary>
        /// Writes the timer and index fields of MSG_CC_SyncRangedWeaponController, each only when
        /// its Specified flag is set. For example, with only fire_index = 2 flagged, the output is
        /// 0x18 0x02 followed by any extension data.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncRangedWeaponController obj, ProtoWriter writer) {
            // An instance of a derived type is rejected through ThrowUnexpectedSubtype instead of
            // being written with only this type's fields.
            if (!ReferenceEquals(obj.GetType(), typeof(proto.MSG_CC_SyncRangedWeaponController)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncRangedWeaponController), obj.GetType());
            }
            if (obj.cooldown_timerSpecified)
            {
                float num3 = obj.cooldown_timer;
                // Floats use WireType.Fixed32, so the header byte for field 1 is 0x0D and exactly
                // four value bytes follow, whatever the value.
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(num3, writer);
            }
            if (obj.fire_timerSpecified)
            {
                float num4 = obj.fire_timer;
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(num4, writer);
            }
            if (obj.fire_indexSpecified)
            {
                int num5 = obj.fire_index;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num5, writer);
            }
            // Unknown fields captured by Read are written last, so a decoded message that carried
            // unrecognised fields re-encodes them instead of losing them.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors the Write above: fields 1 and 2 are read as 32-bit floats and field 3 as a
        /// varint int, each also setting its Specified flag. Reading into an existing instance
        /// overwrites only the fields present in the input. A field repeated in the input keeps its
        /// last value.
        /// </summary>
        private static proto.MSG_CC_SyncRangedWeaponController Read(proto.MSG_CC_SyncRangedWeaponController obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncRangedWeaponController local1 = new proto.MSG_CC_SyncRangedWeaponController();
                                ProtoReader.NoteObject(local1, reader);
                                obj = local1;
                            }
                            obj.cooldown_timer = reader.ReadSingle();
                            obj.cooldown_timerSpecified = true;
                            continue;
                        }

                    case 2:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncRangedWeaponController local2 = new proto.MSG_CC_SyncRangedWeaponController();
                                ProtoReader.NoteObject(local2, reader);
                                obj = local2;
                            }
                            obj.fire_timer = reader.ReadSingle();
                            obj.fire_timerSpecified = true;
                            continue;
                        }

                    case 3:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncRangedWeaponController local3 = new proto.MSG_CC_SyncRangedWeaponController();
                                ProtoReader.NoteObject(local3, reader);
                                obj = local3;
                            }
                            obj.fire_index = reader.ReadInt32();
                            obj.fire_indexSpecified = true;
                            continue;
                        }
                }
                // Any other field number lands here and is stored as extension data.
                if (obj == null)
                {
                    proto.MSG_CC_SyncRangedWeaponController local4 = new proto.MSG_CC_SyncRangedWeaponController();
                    ProtoReader.NoteObject(local4, reader);
                    obj = local4;
                }
                reader.AppendExtensionData(obj);
            }
            // With no fields at all, a fresh instance is returned, never null.
            if (obj == null)
            {
                proto.MSG_CC_SyncRangedWeaponController local5 = new proto.MSG_CC_SyncRangedWeaponController();
                ProtoReader.NoteObject(local5, reader);
                obj = local5;
            }
            return obj;
        }

        /// <summary>
        /// Writes the active flag and then two repeated sub-message lists. Each list element gets
        /// its own length-delimited field header: 0x12 for every sync_callback entry and 0x1A for
        /// every widget_active_flags entry. A null list and an empty list both write nothing, so
        /// the two look the same on the wire.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncRig obj, ProtoWriter writer) {
            SubItemToken token;
            if (!ReferenceEquals(obj.GetType(), typeof(proto.MSG_CC_SyncRig)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncRig), obj.GetType());
            }
            if (obj.activeSpecified)
            {
                bool flag = obj.active;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag, writer);
            }
            System.Collections.Generic.List<proto.MSG_CC_SyncRig.SyncCallback> sync_callback = obj.sync_callback;
            if (sync_callback != null)
            {
                // The list is walked with its enumerator, so it must not be modified while being
                // written; List enumeration throws if it is.
                System.Collections.Generic.List<proto.MSG_CC_SyncRig.SyncCallback>.Enumerator enumerator = sync_callback.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    proto.MSG_CC_SyncRig.SyncCallback current = enumerator.Current;
                    // StartSubItem reserves room for the element's length, and EndSubItem fills it
                    // in once the nested Write has finished. The same token must therefore be
                    // closed before the next element starts.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    token = ProtoWriter.StartSubItem(current, writer);
                    // The element is written by the SyncCallback overload below, which rejects
                    // derived types in the same way as this method.
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            System.Collections.Generic.List<proto.MSG_CC_SyncRig.WidgetActive> widget_active_flags = obj.widget_active_flags;
            if (widget_active_flags != null)
            {
                System.Collections.Generic.List<proto.MSG_CC_SyncRig.WidgetActive>.Enumerator enumerator2 = widget_active_flags.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    proto.MSG_CC_SyncRig.WidgetActive active2 = enumerator2.Current;
                    // Same per-element framing as above, using field 3 and the WidgetActive
                    // overload.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    token = ProtoWriter.StartSubItem(active2, writer);
                    Write(active2, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a MSG_CC_SyncRig. Field 1 is a boolean varint; fields 2 and 3 are runs of
        /// length-delimited sub-messages decoded by the SyncCallback and WidgetActive readers. Both
        /// repeated fields append to any list the object already holds.
        /// </summary>
        private static proto.MSG_CC_SyncRig Read(proto.MSG_CC_SyncRig obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                System.Collections.Generic.List<proto.MSG_CC_SyncRig.SyncCallback> collection;
                SubItemToken token;
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncRig local1 = new proto.MSG_CC_SyncRig();
                                ProtoReader.NoteObject(local1, reader);
                                obj = local1;
                            }
                            // Write emits true as 1 and false as 0 for this varint.
                            obj.active = reader.ReadBoolean();
                            obj.activeSpecified = true;
                            continue;
                        }

                    case 2:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncRig local2 = new proto.MSG_CC_SyncRig();
                                ProtoReader.NoteObject(local2, reader);
                                obj = local2;
                            }
                            collection = obj.sync_callback;
                            if (collection == null)
                            {
                                collection = new System.Collections.Generic.List<proto.MSG_CC_SyncRig.SyncCallback>();
                            }
                            // The same-number loop reads consecutive field-2 elements. A later,
                            // non-adjacent field-2 run re-enters this case and keeps appending to
                            // the object's list when it holds one.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<proto.MSG_CC_SyncRig.SyncCallback> list2 = collection;
                                token = ProtoReader.StartSubItem(reader);
                                // Each element is read starting from null, so every entry becomes
                                // a separate SyncCallback instance.
                                proto.MSG_CC_SyncRig.SyncCallback item = Read((proto.MSG_CC_SyncRig.SyncCallback)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                list2.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            continue;
                        }

                    case 3:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncRig local4 = new proto.MSG_CC_SyncRig();
                                ProtoReader.NoteObject(local4, reader);
                                obj = local4;
                            }
                            System.Collections.Generic.List<proto.MSG_CC_SyncRig.WidgetActive> list3 = obj.widget_active_flags;
                            if (list3 == null)
                            {
                                list3 = new System.Collections.Generic.List<proto.MSG_CC_SyncRig.WidgetActive>();
                            }
                            // Field 3 uses its own captured number, so the loop stops at the first
                            // header that is not another widget_active_flags entry.
                            int num2 = reader.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<proto.MSG_CC_SyncRig.WidgetActive> list4 = list3;
                                token = ProtoReader.StartSubItem(reader);
                                proto.MSG_CC_SyncRig.WidgetActive active2 = Read((proto.MSG_CC_SyncRig.WidgetActive)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                list4.Add(active2);
                            }
                            while (reader.TryReadFieldHeader(num2));
                            continue;
                        }
                }
                // Unrecognised field numbers are kept as extension data on the rig object.
                if (obj == null)
                {
                    proto.MSG_CC_SyncRig local6 = new proto.MSG_CC_SyncRig();
                    ProtoReader.NoteObject(local6, reader);
                    obj = local6;
                }
                reader.AppendExtensionData(obj);
            }
            // An input with no fields still returns a new, default rig.
            if (obj == null)
            {
                proto.MSG_CC_SyncRig local7 = new proto.MSG_CC_SyncRig();
                ProtoReader.NoteObject(local7, reader);
                obj = local7;
            }
            return obj;
        }

        /// <summary>
        /// Writes up to five SyncCallback fields in order 1 to 5: ev, target_rig_id and
        /// target_widget_id as varint ints, method_name as a length-prefixed UTF-8 string, and
        /// trigger_count as a varint. For example, ev = 4 and trigger_count = 1 alone encode as 08
        /// 04 28 01.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncRig.SyncCallback obj, ProtoWriter writer) {
            if (!ReferenceEquals(obj.GetType(), typeof(proto.MSG_CC_SyncRig.SyncCallback)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncRig.SyncCallback), obj.GetType());
            }
            if (obj.evSpecified)
            {
                int num3 = obj.ev;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num3, writer);
            }
            if (obj.target_rig_idSpecified)
            {
                int num4 = obj.target_rig_id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num4, writer);
            }
            if (obj.target_widget_idSpecified)
            {
                int num5 = obj.target_widget_id;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num5, writer);
            }
            if (obj.method_nameSpecified)
            {
                string method_name = obj.method_name;
                // method_name needs both its flag and a non-null value. A flagged null string is
                // omitted, whereas an empty string is written as header 0x22 with length 0.
                if (method_name != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(method_name, writer);
                }
            }
            if (obj.trigger_countSpecified)
            {
                int num6 = obj.trigger_count;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num6, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the SyncCallback fields written above. Reading into an existing instance
        /// overwrites only the fields present in the input, each time setting the matching
        /// Specified flag.
        /// </summary>
        private static proto.MSG_CC_SyncRig.SyncCallback Read(proto.MSG_CC_SyncRig.SyncCallback obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncRig.SyncCallback local1 = new proto.MSG_CC_SyncRig.SyncCallback();
                                ProtoReader.NoteObject(local1, reader);
                                obj = local1;
                            }
                            obj.ev = reader.ReadInt32();
                            obj.evSpecified = true;
                            continue;
                        }

                    case 2:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncRig.SyncCallback local2 = new proto.MSG_CC_SyncRig.SyncCallback();
                                ProtoReader.NoteObject(local2, reader);
                                obj = local2;
                            }
                            obj.target_rig_id = reader.ReadInt32();
                            obj.target_rig_idSpecified = true;
                            continue;
                        }

                    case 3:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncRig.SyncCallback local3 = new proto.MSG_CC_SyncRig.SyncCallback();
                                ProtoReader.NoteObject(local3, reader);
                                obj = local3;
                            }
                            obj.target_widget_id = reader.ReadInt32();
                            obj.target_widget_idSpecified = true;
                            continue;
                        }

                    case 4:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncRig.SyncCallback local4 = new proto.MSG_CC_SyncRig.SyncCallback();
                                ProtoReader.NoteObject(local4, reader);
                                obj = local4;
                            }
                            // A null string result keeps the previous method_name, but
                            // method_nameSpecified is set anyway.
                            string str = reader.ReadString();
                            if (str != null)
                            {
                                obj.method_name = str;
                            }
                            obj.method_nameSpecified = true;
                            continue;
                        }

                    case 5:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncRig.SyncCallback local5 = new proto.MSG_CC_SyncRig.SyncCallback();
                                ProtoReader.NoteObject(local5, reader);
                                obj = local5;
                            }
                            obj.trigger_count = reader.ReadInt32();
                            obj.trigger_countSpecified = true;
                            continue;
                        }
                }
                // Fields with no case are stored as extension data and written back after field 5.
                if (obj == null)
                {
                    proto.MSG_CC_SyncRig.SyncCallback local6 = new proto.MSG_CC_SyncRig.SyncCallback();
                    ProtoReader.NoteObject(local6, reader);
                    obj = local6;
                }
                reader.AppendExtensionData(obj);
            }
            // An empty sub-message still produces a new SyncCallback, so the list in the rig
            // reader never receives null from this path.
            if (obj == null)
            {
                proto.MSG_CC_SyncRig.SyncCallback local7 = new proto.MSG_CC_SyncRig.SyncCallback();
                ProtoReader.NoteObject(local7, reader);
                obj = local7;
            }
            return obj;
        }

        /// <summary>
        /// Writes WidgetActive as at most two varints: id as field 1 and active as field 2. For
        /// example, id 7 with active true becomes 08 07 10 01.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncRig.WidgetActive obj, ProtoWriter writer) {
            if (!ReferenceEquals(obj.GetType(), typeof(proto.MSG_CC_SyncRig.WidgetActive)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncRig.WidgetActive), obj.GetType());
            }
            if (obj.idSpecified)
            {
                int num3 = obj.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num3, writer);
            }
            if (obj.activeSpecified)
            {
                bool flag = obj.active;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes WidgetActive. The rig reader above calls it with null, so a new instance is
        /// created when the first field arrives, or at the end when the sub-message is empty.
        /// </summary>
        private static proto.MSG_CC_SyncRig.WidgetActive Read(proto.MSG_CC_SyncRig.WidgetActive obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncRig.WidgetActive local1 = new proto.MSG_CC_SyncRig.WidgetActive();
                                ProtoReader.NoteObject(local1, reader);
                                obj = local1;
                            }
                            obj.id = reader.ReadInt32();
                            obj.idSpecified = true;
                            continue;
                        }

                    case 2:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncRig.WidgetActive local2 = new proto.MSG_CC_SyncRig.WidgetActive();
                                ProtoReader.NoteObject(local2, reader);
                                obj = local2;
                            }
                            obj.active = reader.ReadBoolean();
                            obj.activeSpecified = true;
                            continue;
                        }
                }
                // Unknown field numbers go to extension data rather than being skipped.
                if (obj == null)
                {
                    proto.MSG_CC_SyncRig.WidgetActive local3 = new proto.MSG_CC_SyncRig.WidgetActive();
                    ProtoReader.NoteObject(local3, reader);
                    obj = local3;
                }
                reader.AppendExtensionData(obj);
            }
            // A zero-length entry yields a default WidgetActive with both flags clear.
            if (obj == null)
            {
                proto.MSG_CC_SyncRig.WidgetActive local4 = new proto.MSG_CC_SyncRig.WidgetActive();
                ProtoReader.NoteObject(local4, reader);
                obj = local4;
            }
            return obj;
        }

        /// <summary>
        /// Writes the sync flag and then each active_sessions entry as its own field-2 varint,
        /// without packing: [3, 7] becomes 10 03 10 07. A null or empty list writes nothing.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncSpawnSessionStatus obj, ProtoWriter writer) {
            if (!ReferenceEquals(obj.GetType(), typeof(proto.MSG_CC_SyncSpawnSessionStatus)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncSpawnSessionStatus), obj.GetType());
            }
            if (obj.syncSpecified)
            {
                bool flag = obj.sync;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag, writer);
            }
            System.Collections.Generic.List<int> active_sessions = obj.active_sessions;
            if (active_sessions != null)
            {
                System.Collections.Generic.List<int>.Enumerator enumerator = active_sessions.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes MSG_CC_SyncSpawnSessionStatus. The repeated int field accepts both the unpacked
        /// form that Write produces and the packed form.
        /// </summary>
        private static proto.MSG_CC_SyncSpawnSessionStatus Read(proto.MSG_CC_SyncSpawnSessionStatus obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncSpawnSessionStatus local1 = new proto.MSG_CC_SyncSpawnSessionStatus();
                                ProtoReader.NoteObject(local1, reader);
                                obj = local1;
                            }
                            obj.sync = reader.ReadBoolean();
                            obj.syncSpecified = true;
                            continue;
                        }

                    case 2:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncSpawnSessionStatus local2 = new proto.MSG_CC_SyncSpawnSessionStatus();
                                ProtoReader.NoteObject(local2, reader);
                                obj = local2;
                            }
                            System.Collections.Generic.List<int> active_sessions = obj.active_sessions;
                            if (active_sessions == null)
                            {
                                active_sessions = new System.Collections.Generic.List<int>();
                            }
                            // Packed encoding arrives as one length-delimited block
                            // (WireType.String): 12 02 03 07 holds 3 and 7. HasSubValue keeps
                            // reading varints until the block's length is used up, and EndSubItem
                            // then moves past it.
                            if (reader.WireType == WireType.String)
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                {
                                    active_sessions.Add(reader.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, reader);
                            }
                            else
                            {
                                // Unpacked encoding: the current value is read, then
                                // TryReadFieldHeader consumes each directly following field-2
                                // header, so 10 03 10 07 also yields 3 and 7.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    active_sessions.Add(reader.ReadInt32());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            continue;
                        }
                }
                // Field numbers other than 1 and 2 are kept as extension data.
                if (obj == null)
                {
                    proto.MSG_CC_SyncSpawnSessionStatus local3 = new proto.MSG_CC_SyncSpawnSessionStatus();
                    ProtoReader.NoteObject(local3, reader);
                    obj = local3;
                }
                reader.AppendExtensionData(obj);
            }
            // With no fields, the returned instance has sync unflagged and whatever
            // active_sessions its constructor sets.
            if (obj == null)
            {
                proto.MSG_CC_SyncSpawnSessionStatus local4 = new proto.MSG_CC_SyncSpawnSessionStatus();
                ProtoReader.NoteObject(local4, reader);
                obj = local4;
            }
            return obj;
        }

        /// <summary>
        /// Writes the four int status fields hp, sp, cause and revive_count as fields 1 to 4, all
        /// varints, skipping any whose flag is clear. With hp = 100 and sp = 0 both flagged, the
        /// output is 08 64 10 00: the zero is still sent because only the flag decides.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncStatus obj, ProtoWriter writer) {
            if (!ReferenceEquals(obj.GetType(), typeof(proto.MSG_CC_SyncStatus)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncStatus), obj.GetType());
            }
            if (obj.hpSpecified)
            {
                int num3 = obj.hp;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num3, writer);
            }
            if (obj.spSpecified)
            {
                int num4 = obj.sp;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num4, writer);
            }
            if (obj.causeSpecified)
            {
                int num5 = obj.cause;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num5, writer);
            }
            if (obj.revive_countSpecified)
            {
                int num6 = obj.revive_count;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num6, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the status fields. A field absent from the input leaves both the value and the
        /// Specified flag of a passed-in instance unchanged.
        /// </summary>
        private static proto.MSG_CC_SyncStatus Read(proto.MSG_CC_SyncStatus obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncStatus local1 = new proto.MSG_CC_SyncStatus();
                                ProtoReader.NoteObject(local1, reader);
                                obj = local1;
                            }
                            obj.hp = reader.ReadInt32();
                            obj.hpSpecified = true;
                            continue;
                        }

                    case 2:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncStatus local2 = new proto.MSG_CC_SyncStatus();
                                ProtoReader.NoteObject(local2, reader);
                                obj = local2;
                            }
                            obj.sp = reader.ReadInt32();
                            obj.spSpecified = true;
                            continue;
                        }

                    case 3:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncStatus local3 = new proto.MSG_CC_SyncStatus();
                                ProtoReader.NoteObject(local3, reader);
                                obj = local3;
                            }
                            obj.cause = reader.ReadInt32();
                            obj.causeSpecified = true;
                            continue;
                        }

                    case 4:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncStatus local4 = new proto.MSG_CC_SyncStatus();
                                ProtoReader.NoteObject(local4, reader);
                                obj = local4;
                            }
                            obj.revive_count = reader.ReadInt32();
                            obj.revive_countSpecified = true;
                            continue;
                        }
                }
                // Unknown fields are retained as extension data for re-encoding.
                if (obj == null)
                {
                    proto.MSG_CC_SyncStatus local5 = new proto.MSG_CC_SyncStatus();
                    ProtoReader.NoteObject(local5, reader);
                    obj = local5;
                }
                reader.AppendExtensionData(obj);
            }
            // An empty status message still returns a new instance.
            if (obj == null)
            {
                proto.MSG_CC_SyncStatus local6 = new proto.MSG_CC_SyncStatus();
                ProtoReader.NoteObject(local6, reader);
                obj = local6;
            }
            return obj;
        }

        /// <summary>
        /// Writes clip as a length-delimited string (field 1), start_time as a Fixed32 float (field
        /// 2) and event_fired as a boolean varint (field 3). A flagged but null clip is skipped.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncSWAnimation obj, ProtoWriter writer) {
            if (!ReferenceEquals(obj.GetType(), typeof(proto.MSG_CC_SyncSWAnimation)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncSWAnimation), obj.GetType());
            }
            if (obj.clipSpecified)
            {
                string clip = obj.clip;
                if (clip != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(clip, writer);
                }
            }
            if (obj.start_timeSpecified)
            {
                float num3 = obj.start_time;
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(num3, writer);
            }
            if (obj.event_firedSpecified)
            {
                bool flag = obj.event_fired;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes the three animation fields. A null string read for clip leaves the old clip in
        /// place but still sets clipSpecified.
        /// </summary>
        private static proto.MSG_CC_SyncSWAnimation Read(proto.MSG_CC_SyncSWAnimation obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncSWAnimation local1 = new proto.MSG_CC_SyncSWAnimation();
                                ProtoReader.NoteObject(local1, reader);
                                obj = local1;
                            }
                            string str = reader.ReadString();
                            if (str != null)
                            {
                                obj.clip = str;
                            }
                            obj.clipSpecified = true;
                            continue;
                        }

                    case 2:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncSWAnimation local2 = new proto.MSG_CC_SyncSWAnimation();
                                ProtoReader.NoteObject(local2, reader);
                                obj = local2;
                            }
                            obj.start_time = reader.ReadSingle();
                            obj.start_timeSpecified = true;
                            continue;
                        }

                    case 3:
                        {
                            if (obj == null)
                            {
                                proto.MSG_CC_SyncSWAnimation local3 = new proto.MSG_CC_SyncSWAnimation();
                                ProtoReader.NoteObject(local3, reader);
                                obj = local3;
                            }
                            obj.event_fired = reader.ReadBoolean();
                            obj.event_firedSpecified = true;
                            continue;
                        }
                }
                // Unknown field numbers become extension data on the animation object.
                if (obj == null)
                {
                    proto.MSG_CC_SyncSWAnimation local4 = new proto.MSG_CC_SyncSWAnimation();
                    ProtoReader.NoteObject(local4, reader);
                    obj = local4;
                }
                reader.AppendExtensionData(obj);
            }
            // No fields read means a new default instance is returned.
            if (obj == null)
            {
                proto.MSG_CC_SyncSWAnimation local5 = new proto.MSG_CC_SyncSWAnimation();
                ProtoReader.NoteObject(local5, reader);
                obj = local5;
            }
            return obj;
        }

        /// <summary>
        /// Writes index as a varint at field 1 and, when transform is non-null, the TR sub-message
        /// at field 2. Unlike the scalar fields, the transform has no Specified flag, so its
        /// presence alone decides. The nested bytes come from the TR overload between StartSubItem
        /// and EndSubItem, which prefixes them with their length.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncSwitch obj, ProtoWriter writer) {
            if (!ReferenceEquals(obj.GetType(), typeof(proto.MSG_CC_SyncSwitch)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncSwitch), obj.GetType());
            }
            if (obj.indexSpecified)
            {
                int num3 = obj.index;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num3, writer);
            }
            proto.TR tR = obj.transform;
            if (tR != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(tR, writer);
                Write(tR, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Extension data is appended after the known fields, matching the order used by every
            // other Write here.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
