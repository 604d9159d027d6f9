/*
 * Converts a set of message types to and from the protobuf wire format, with one static Write and
 * one static Read overload per type inside the partial Serializer, which derives from the
 * protobuf-net TypeModel. Each Write first checks that the object is exactly the expected type. It
 * then emits, in ascending field order, only the scalar fields whose Specified flag is set, each
 * repeated element under its own header, and each nested value as a length-prefixed sub-item, and
 * finishes with any stored unknown fields. Each Read loops over field headers until the reader
 * reports zero, creates its target object lazily and registers it with NoteObject, and sets each
 * value together with its Specified flag. Field numbers it does not recognise go into the object's
 * extension data, so a later Write emits them again. Nested values pass through the Read or Write
 * overload for their own type between a paired StartSubItem and EndSubItem.
 */
namespace DorneLix {
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;


    public sealed partial class Serializer : TypeModel {
        /// <summary>
        /// Fills obj from the reader, or a new instance when obj is null, so the same method both
        /// creates and merges. With an existing object, fields present in the input overwrite its
        /// values and absent fields keep them. Field 1 is a varint int32 and field 2 is a nested
        /// sub-message.
        /// </summary>
        private static proto.MSG_CC_SyncSwitch Read(proto.MSG_CC_SyncSwitch obj, ProtoReader reader) {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Each positive result is the field number, and the chain of ifs dispatches
            // on it.
            while ((field = reader.ReadFieldHeader()) > 0) if (field == (1)) {
                // The instance is created only on first need, so an obj passed in by the caller is
                // never replaced.
                if (obj == null) {
                    proto.MSG_CC_SyncSwitch instance;
                    // NoteObject registers the new instance with the reader as soon as it is
                    // created, before any field is filled, which protobuf-net uses for reference
                    // tracking.
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncSwitch(), reader);
                    obj = instance;
                }
                obj.index = reader.ReadInt32();
                // The Specified flag records that the value came from the wire, so an index of 0
                // can be told apart from an absent field.
                obj.indexSpecified = true;
            } else if (field == (2)) {
                if (obj == null) {
                    proto.MSG_CC_SyncSwitch instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncSwitch(), reader);
                    obj = instance;
                }
                // The existing nested value is handed to the Read overload for its type. The
                // result replaces the field only when it is non-null.
                proto.TR current = obj.transform;
                // StartSubItem reads the length prefix and limits the reader to that many bytes,
                // so the nested Read's header loop stops at the sub-message's end. EndSubItem with
                // the same token must follow to restore the outer limit, and skipping it would
                // leave the outer loop reading inside the wrong bounds.
                SubItemToken token = ProtoReader.StartSubItem(reader);
                proto.TR result = Read(current, reader);
                ProtoReader.EndSubItem(token, reader);
                proto.TR value = result;
                if (value != null) {
                    obj.transform = value;
                }
            } else {
                // Any other field number is kept as raw extension data on the object rather than
                // dropped, so unknown fields survive a Read followed by a Write.
                if (obj == null) {
                    proto.MSG_CC_SyncSwitch instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncSwitch(), reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            // Reached with obj still null only when the input held no fields at all, for example a
            // zero-length message. The caller then gets a fresh, registered instance instead of
            // null.
            if (obj == null) {
                proto.MSG_CC_SyncSwitch instance;
                ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncSwitch(), reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// Writes fields 1 to 4 in ascending number order: two optional int32 varints, a repeated
        /// int32 list and an optional nested value, then any extension data held on obj.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncTargetScanner obj, ProtoWriter writer) {
            // ThrowUnexpectedSubtype raises an exception for any subclass instance, because this
            // method writes only the fields declared on the exact type.
            if (obj.GetType() != typeof(proto.MSG_CC_SyncTargetScanner)) {
                ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncTargetScanner), obj.GetType());
            }
            // A field whose Specified flag is false is omitted entirely rather than written as 0.
            if (obj.targetSpecified) {
                int value = obj.target;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // Under protobuf's int32 encoding a negative value is sign-extended to ten varint
                // bytes, so a target of -1 costs ten bytes plus the header.
                ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.last_targetSpecified) {
                int value = obj.last_target;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            // A null list writes nothing, and so does an empty one. Each element gets its own
            // field-3 header, which is the unpacked form: targets [5, 7] come out as header 3 with
            // varint 5, then header 3 with varint 7.
            System.Collections.Generic.List<int> list = obj.targets;
            if (list == null) {
            } else {
                System.Collections.Generic.List<int> items = list;
                foreach (int item in items) {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
            }
            // The nested value is written as wire type String, which means length-delimited.
            // StartSubItem and EndSubItem frame the body produced by the nested Write with its
            // byte length, so the three calls must stay in this order.
            proto.TR transform = obj.constraints_xform;
            if (transform == null) {
            } else {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(transform, writer);
                Write(transform, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields captured by an earlier Read are appended after the known ones, so
            // they come at the end of the output whatever their field numbers.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Mirror of the Write above. Fields 1 and 2 set int32 values and their Specified flags,
        /// field 3 collects targets, field 4 reads a nested value, and any other field becomes
        /// extension data.
        /// </summary>
        private static proto.MSG_CC_SyncTargetScanner Read(proto.MSG_CC_SyncTargetScanner obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) if (field == (1)) {
                if (obj == null) {
                    proto.MSG_CC_SyncTargetScanner instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTargetScanner(), reader);
                    obj = instance;
                }
                obj.target = reader.ReadInt32();
                obj.targetSpecified = true;
            } else if (field == (2)) {
                if (obj == null) {
                    proto.MSG_CC_SyncTargetScanner instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTargetScanner(), reader);
                    obj = instance;
                }
                obj.last_target = reader.ReadInt32();
                obj.last_targetSpecified = true;
            } else if (field == (3)) {
                if (obj == null) {
                    proto.MSG_CC_SyncTargetScanner instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTargetScanner(), reader);
                    obj = instance;
                }
                // When obj already has a targets list, incoming elements are added to that list
                // rather than replacing it.
                System.Collections.Generic.List<int> list = obj.targets;
                if (list == null) {
                    list = new System.Collections.Generic.List<int>();
                }
                // Protobuf allows repeated scalars in two encodings, and both are accepted here:
                // plain repeated headers with varint wire type, or one packed, length-delimited
                // block with wire type String.
                if (reader.WireType != WireType.String) {
                    // In the unpacked form the first element's header is already consumed. The
                    // loop reads that element, then TryReadFieldHeader consumes the next header
                    // only if it carries the same field number. A run such as 3:5, 3:7, 4:…
                    // therefore reads 5 and 7 and leaves field 4 for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                        list.Add(reader.ReadInt32());
                    while (reader.TryReadFieldHeader(fieldNumber));
                } else {
                    // In the packed form StartSubItem limits reading to the block's length, and
                    // HasSubValue reports whether another varint remains inside it. For a block
                    // holding the bytes 05 07, the loop adds 5 and then 7.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        list.Add(reader.ReadInt32());
                    ProtoReader.EndSubItem(token, reader);
                }
            } else if (field == (4)) {
                if (obj == null) {
                    proto.MSG_CC_SyncTargetScanner instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTargetScanner(), reader);
                    obj = instance;
                }
                // Same nested handling as field 2 of the switch message: the current
                // constraints_xform is passed in and replaced only by a non-null result.
                proto.TR current = obj.constraints_xform;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                proto.TR result = Read(current, reader);
                ProtoReader.EndSubItem(token, reader);
                proto.TR value = result;
                if (value != null) {
                    obj.constraints_xform = value;
                }
            } else {
                if (obj == null) {
                    proto.MSG_CC_SyncTargetScanner instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTargetScanner(), reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            // Covers empty input the same way as the other readers: a new instance rather than
            // null.
            if (obj == null) {
                proto.MSG_CC_SyncTargetScanner instance;
                ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTargetScanner(), reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// Writes a bool, a float and two int32 values, each only when its Specified flag is set,
        /// in field order 1 to 4.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncTimeTrigger obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncTimeTrigger)) {
                ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncTimeTrigger), obj.GetType());
            }
            if (obj.enabledSpecified) {
                bool value = obj.enabled;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // WriteBoolean emits a varint of 1 or 0, so enabled = false with enabledSpecified
                // set still puts field 1 on the wire.
                ProtoWriter.WriteBoolean(value, writer);
            }
            if (obj.timerSpecified) {
                float value = obj.timer;
                // The float uses wire type Fixed32, which is always four little-endian bytes and
                // never a varint, so a timer of 1.5 costs exactly four bytes plus the header.
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(value, writer);
            }
            if (obj.repeatSpecified) {
                int value = obj.repeat;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.seq_indexSpecified) {
                int value = obj.seq_index;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Reads fields 1 to 4 with the decoder matching each type (bool, float, then two int32
        /// values) and sets their Specified flags. A field that appears twice is simply
        /// overwritten, so the last occurrence wins.
        /// </summary>
        private static proto.MSG_CC_SyncTimeTrigger Read(proto.MSG_CC_SyncTimeTrigger obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) if (field == (1)) {
                if (obj == null) {
                    proto.MSG_CC_SyncTimeTrigger instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTimeTrigger(), reader);
                    obj = instance;
                }
                obj.enabled = reader.ReadBoolean();
                obj.enabledSpecified = true;
            } else if (field == (2)) {
                if (obj == null) {
                    proto.MSG_CC_SyncTimeTrigger instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTimeTrigger(), reader);
                    obj = instance;
                }
                // ReadSingle expects the four-byte Fixed32 form that the matching Write produces.
                obj.timer = reader.ReadSingle();
                obj.timerSpecified = true;
            } else if (field == (3)) {
                if (obj == null) {
                    proto.MSG_CC_SyncTimeTrigger instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTimeTrigger(), reader);
                    obj = instance;
                }
                obj.repeat = reader.ReadInt32();
                obj.repeatSpecified = true;
            } else if (field == (4)) {
                if (obj == null) {
                    proto.MSG_CC_SyncTimeTrigger instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTimeTrigger(), reader);
                    obj = instance;
                }
                obj.seq_index = reader.ReadInt32();
                obj.seq_indexSpecified = true;
            } else {
                if (obj == null) {
                    proto.MSG_CC_SyncTimeTrigger instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTimeTrigger(), reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if (obj == null) {
                proto.MSG_CC_SyncTimeTrigger instance;
                ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTimeTrigger(), reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// Writes only field 1, the heros list, followed by extension data. The list is unpacked
        /// with one header per element, so a message whose list is null or empty and which holds no
        /// extension data encodes to zero bytes.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncTransport obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncTransport)) {
                ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncTransport), obj.GetType());
            }
            System.Collections.Generic.List<int> list = obj.heros;
            if (list == null) {
            } else {
                System.Collections.Generic.List<int> items = list;
                foreach (int item in items) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Applies the same two-encoding handling of repeated int32 as the targets field above,
        /// here to field 1.
        /// </summary>
        private static proto.MSG_CC_SyncTransport Read(proto.MSG_CC_SyncTransport obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) if (field == (1)) {
                if (obj == null) {
                    proto.MSG_CC_SyncTransport instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTransport(), reader);
                    obj = instance;
                }
                System.Collections.Generic.List<int> list = obj.heros;
                if (list == null) {
                    list = new System.Collections.Generic.List<int>();
                }
                // Wire type Variant means one element per header, and String means a single packed
                // block.
                if (reader.WireType != WireType.String) {
                    int fieldNumber = reader.FieldNumber;
                    do
                        list.Add(reader.ReadInt32());
                    while (reader.TryReadFieldHeader(fieldNumber));
                } else {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        list.Add(reader.ReadInt32());
                    ProtoReader.EndSubItem(token, reader);
                }
            } else {
                if (obj == null) {
                    proto.MSG_CC_SyncTransport instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTransport(), reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if (obj == null) {
                proto.MSG_CC_SyncTransport instance;
                ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncTransport(), reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// Writes a single optional int32 uid as field 1, then extension data.
        /// </summary>
        private static void Write(proto.MSG_CC_SyncWidgetRandom obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CC_SyncWidgetRandom)) {
                ThrowUnexpectedSubtype(typeof(proto.MSG_CC_SyncWidgetRandom), obj.GetType());
            }
            if (obj.uidSpecified) {
                int value = obj.uid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Has one known field; every other field number goes to extension data, and with no fields
        /// present a fresh instance is returned.
        /// </summary>
        private static proto.MSG_CC_SyncWidgetRandom Read(proto.MSG_CC_SyncWidgetRandom obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) if (field == (1)) {
                if (obj == null) {
                    proto.MSG_CC_SyncWidgetRandom instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncWidgetRandom(), reader);
                    obj = instance;
                }
                obj.uid = reader.ReadInt32();
                obj.uidSpecified = true;
            } else {
                if (obj == null) {
                    proto.MSG_CC_SyncWidgetRandom instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncWidgetRandom(), reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if (obj == null) {
                proto.MSG_CC_SyncWidgetRandom instance;
                ProtoReader.NoteObject(instance = new proto.MSG_CC_SyncWidgetRandom(), reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// Fields 1 and 2 are unsigned and written with WriteUInt32, so any value up to 4294967295
        /// takes at most five varint bytes. Field 3 is a signed int32 and takes ten bytes when
        /// negative.
        /// </summary>
        private static void Write(proto.MSG_CS_AchieveAward obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CS_AchieveAward)) {
                ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AchieveAward), obj.GetType());
            }
            if (obj.module_idSpecified) {
                uint value = obj.module_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
            if (obj.award_levelSpecified) {
                uint value = obj.award_level;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
            if (obj.red_packet_typeSpecified) {
                int value = obj.red_packet_type;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Reads fields 1 and 2 as uint32 and field 3 as int32, matching the writer, and flags each
        /// one as specified.
        /// </summary>
        private static proto.MSG_CS_AchieveAward Read(proto.MSG_CS_AchieveAward obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) if (field == (1)) {
                if (obj == null) {
                    proto.MSG_CS_AchieveAward instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveAward(), reader);
                    obj = instance;
                }
                obj.module_id = reader.ReadUInt32();
                obj.module_idSpecified = true;
            } else if (field == (2)) {
                if (obj == null) {
                    proto.MSG_CS_AchieveAward instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveAward(), reader);
                    obj = instance;
                }
                obj.award_level = reader.ReadUInt32();
                obj.award_levelSpecified = true;
            } else if (field == (3)) {
                if (obj == null) {
                    proto.MSG_CS_AchieveAward instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveAward(), reader);
                    obj = instance;
                }
                obj.red_packet_type = reader.ReadInt32();
                obj.red_packet_typeSpecified = true;
            } else {
                if (obj == null) {
                    proto.MSG_CS_AchieveAward instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveAward(), reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if (obj == null) {
                proto.MSG_CS_AchieveAward instance;
                ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveAward(), reader);
                obj = instance;
            }
            return obj;
        }

        private static void Write(proto.MSG_CS_AchieveRespect obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CS_AchieveRespect)) {
                ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AchieveRespect), obj.GetType());
            }
            // The 64-bit unsigned guid is written as a varint of one to ten bytes depending on its
            // magnitude; a guid of 300, for example, becomes the two bytes AC 02.
            if (obj.guidSpecified) {
                ulong value = obj.guid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(value, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// ReadUInt64 accepts the full 64-bit unsigned range, so guid values above long.MaxValue
        /// round-trip unchanged.
        /// </summary>
        private static proto.MSG_CS_AchieveRespect Read(proto.MSG_CS_AchieveRespect obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) if (field == (1)) {
                if (obj == null) {
                    proto.MSG_CS_AchieveRespect instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveRespect(), reader);
                    obj = instance;
                }
                obj.guid = reader.ReadUInt64();
                obj.guidSpecified = true;
            } else {
                if (obj == null) {
                    proto.MSG_CS_AchieveRespect instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveRespect(), reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if (obj == null) {
                proto.MSG_CS_AchieveRespect instance;
                ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveRespect(), reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// The type has no declared fields, so its only output is the extension data it carries; an
        /// instance with none encodes to zero bytes.
        /// </summary>
        private static void Write(proto.MSG_CS_AchieveRespectedAward obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CS_AchieveRespectedAward)) {
                ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AchieveRespectedAward), obj.GetType());
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// With no declared fields there is nothing to dispatch: every header, whatever its number,
        /// goes to AppendExtensionData, which also consumes that field's value so the loop can move
        /// on.
        /// </summary>
        private static proto.MSG_CS_AchieveRespectedAward Read(proto.MSG_CS_AchieveRespectedAward obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (obj == null) {
                    proto.MSG_CS_AchieveRespectedAward instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveRespectedAward(), reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if (obj == null) {
                proto.MSG_CS_AchieveRespectedAward instance;
                ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveRespectedAward(), reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// Uses the same field-less pattern as the respected-award message, so only extension data
        /// is written.
        /// </summary>
        private static void Write(proto.MSG_CS_AchieveRespectOnekey obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CS_AchieveRespectOnekey)) {
                ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AchieveRespectOnekey), obj.GetType());
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Every incoming field becomes extension data, and empty input returns a new registered
        /// instance.
        /// </summary>
        private static proto.MSG_CS_AchieveRespectOnekey Read(proto.MSG_CS_AchieveRespectOnekey obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (obj == null) {
                    proto.MSG_CS_AchieveRespectOnekey instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveRespectOnekey(), reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if (obj == null) {
                proto.MSG_CS_AchieveRespectOnekey instance;
                ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveRespectOnekey(), reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// Writes two optional uint32 fields in order, 1 then 2, skipping each one whose Specified
        /// flag is false.
        /// </summary>
        private static void Write(proto.MSG_CS_AchieveSubAward obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CS_AchieveSubAward)) {
                ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AchieveSubAward), obj.GetType());
            }
            if (obj.achieve_idSpecified) {
                uint value = obj.achieve_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
            if (obj.achieve_sub_idSpecified) {
                uint value = obj.achieve_sub_id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Sends fields 1 and 2 to the two uint32 values. If the same field appears twice, the
        /// second value overwrites the first and the Specified flag stays true.
        /// </summary>
        private static proto.MSG_CS_AchieveSubAward Read(proto.MSG_CS_AchieveSubAward obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) if (field == (1)) {
                if (obj == null) {
                    proto.MSG_CS_AchieveSubAward instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveSubAward(), reader);
                    obj = instance;
                }
                obj.achieve_id = reader.ReadUInt32();
                obj.achieve_idSpecified = true;
            } else if (field == (2)) {
                if (obj == null) {
                    proto.MSG_CS_AchieveSubAward instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveSubAward(), reader);
                    obj = instance;
                }
                obj.achieve_sub_id = reader.ReadUInt32();
                obj.achieve_sub_idSpecified = true;
            } else {
                if (obj == null) {
                    proto.MSG_CS_AchieveSubAward instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveSubAward(), reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if (obj == null) {
                proto.MSG_CS_AchieveSubAward instance;
                ProtoReader.NoteObject(instance = new proto.MSG_CS_AchieveSubAward(), reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// Writes the optional sequence number as field 1, then extension data.
        /// </summary>
        private static void Write(proto.MSG_CS_AckEndBattle obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CS_AckEndBattle)) {
                ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AckEndBattle), obj.GetType());
            }
            if (obj.sequenceSpecified) {
                int value = obj.sequence;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Reads field 1 as an int32 sequence and keeps any other field as extension data.
        /// </summary>
        private static proto.MSG_CS_AckEndBattle Read(proto.MSG_CS_AckEndBattle obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) if (field == (1)) {
                if (obj == null) {
                    proto.MSG_CS_AckEndBattle instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AckEndBattle(), reader);
                    obj = instance;
                }
                obj.sequence = reader.ReadInt32();
                obj.sequenceSpecified = true;
            } else {
                if (obj == null) {
                    proto.MSG_CS_AckEndBattle instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AckEndBattle(), reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if (obj == null) {
                proto.MSG_CS_AckEndBattle instance;
                ProtoReader.NoteObject(instance = new proto.MSG_CS_AckEndBattle(), reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// Has the same wire layout as the end-battle acknowledgement. The encoding carries no type
        /// name, so identical bytes would decode into either type.
        /// </summary>
        private static void Write(proto.MSG_CS_AckStartBattle obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CS_AckStartBattle)) {
                ThrowUnexpectedSubtype(typeof(proto.MSG_CS_AckStartBattle), obj.GetType());
            }
            if (obj.sequenceSpecified) {
                int value = obj.sequence;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Reads field 1 as the int32 sequence and sets sequenceSpecified, and any other field
        /// number becomes extension data.
        /// </summary>
        private static proto.MSG_CS_AckStartBattle Read(proto.MSG_CS_AckStartBattle obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) if (field == (1)) {
                if (obj == null) {
                    proto.MSG_CS_AckStartBattle instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AckStartBattle(), reader);
                    obj = instance;
                }
                obj.sequence = reader.ReadInt32();
                obj.sequenceSpecified = true;
            } else {
                if (obj == null) {
                    proto.MSG_CS_AckStartBattle instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_AckStartBattle(), reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if (obj == null) {
                proto.MSG_CS_AckStartBattle instance;
                ProtoReader.NoteObject(instance = new proto.MSG_CS_AckStartBattle(), reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// The type declares no fields, so the output is only its extension data, and zero bytes
        /// when there is none.
        /// </summary>
        private static void Write(proto.MSG_CS_ActivityCombatPowerRankOpen obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(proto.MSG_CS_ActivityCombatPowerRankOpen)) {
                ThrowUnexpectedSubtype(typeof(proto.MSG_CS_ActivityCombatPowerRankOpen), obj.GetType());
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }

        /// <summary>
        /// Every field read becomes extension data through the same field-less loop. A zero-length
        /// message still yields a new instance registered with NoteObject.
        /// </summary>
        private static proto.MSG_CS_ActivityCombatPowerRankOpen Read(proto.MSG_CS_ActivityCombatPowerRankOpen obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (obj == null) {
                    proto.MSG_CS_ActivityCombatPowerRankOpen instance;
                    ProtoReader.NoteObject(instance = new proto.MSG_CS_ActivityCombatPowerRankOpen(), reader);
                    obj = instance;
                }
                reader.AppendExtensionData((IExtensible)obj);
            }
            if (obj == null) {
                proto.MSG_CS_ActivityCombatPowerRankOpen instance;
                ProtoReader.NoteObject(instance = new proto.MSG_CS_ActivityCombatPowerRankOpen(), reader);
                obj = instance;
            }
            return obj;
        }
    }
}
