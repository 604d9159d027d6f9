/*
 * Converts several message classes to and from the Protocol Buffers wire format through
 * protobuf-net's ProtoReader and ProtoWriter: each Write overload emits a class's fields by
 * number, and the matching Read overload rebuilds the object from those fields. Nested messages
 * and list elements are handled by calling the overload for the inner type between StartSubItem
 * and EndSubItem, so the methods call one another along the object graph. Scalar fields are
 * guarded by paired Specified flags, which Write checks and Read sets. Field numbers the reader
 * does not recognise are kept as extension data and written back at the end of Write, so unknown
 * content survives a round trip.
 */
using System;
using System.Collections.Generic;

namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Builds or fills a WidgetNotice from the current message; field 1 holds repeated EvNotice
        /// sub-messages, and every other field number is stored as extension data on the object.
        /// </summary>
        private static swc.WidgetNotice Read(swc.WidgetNotice obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns zero at the end of the message or of the enclosing sub-item,
            // which is the only way this loop stops.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The object is created on the first field that needs it and registered
                        // with the reader through NoteObject, so a caller may pass null and still
                        // get an instance back.
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetNotice(), reader);
                        List<swc.WidgetNotice.EvNotice> __pbn__evns = obj.evns;
                        if(__pbn__evns == null) __pbn__evns = new List<swc.WidgetNotice.EvNotice>();
                        // The field number is captured so the do-while below can keep taking
                        // consecutive entries with that same number without going back through the
                        // outer switch.
                        int num = reader.FieldNumber;
                        // Each pass reads one length-delimited EvNotice; if field 1 entries are
                        // separated by other fields, this case is entered again for each later
                        // run.
                        do
                        {
                            // The token from StartSubItem must be passed to the matching
                            // EndSubItem so the reader can check that the inner read stayed within
                            // the sub-item's length and can resume the outer message.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // A null target makes the EvNotice reader create a fresh element for
                            // every entry instead of merging into an earlier one.
                            swc.WidgetNotice.EvNotice item = Read((swc.WidgetNotice.EvNotice) null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            __pbn__evns.Add(item);
                        } while(reader.TryReadFieldHeader(num));
                        break;
                    default:
                        // Any field number without a case, including unexpected wire types for
                        // that number, is copied raw into the object's extension storage.
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetNotice(), reader);
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        break;
                }
            }
            // A message with no fields still yields a new default instance rather than null; for
            // example, a zero-length sub-item returns an object whose Specified flags are all
            // false.
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetNotice(), reader);
            return obj;
        }
        /// <summary>
        /// Writes an EvNotice as up to three fields: rig_id and ev as varints under numbers 1 and
        /// 2, and text as a length-delimited string under number 3.
        /// </summary>
        private static void Write(swc.WidgetNotice.EvNotice obj, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact class is accepted; a derived instance throws instead of being written
            // with its extra members silently dropped.
            if(obj.GetType() != typeof (swc.WidgetNotice.EvNotice)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetNotice.EvNotice), obj.GetType());
            // A field is emitted only when its Specified flag is true, so a zero value with the
            // flag set is written, while a non-zero value with the flag clear is not.
            if(obj.rig_idSpecified)
            {
                int __pbn__rig_id = obj.rig_id;
                // Under the protobuf encoding a negative int32 written as a varint is
                // sign-extended and takes ten bytes, while small positive values take one.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(__pbn__rig_id, writer);
            }
            if(obj.evSpecified)
            {
                int __pbn__ev = obj.ev;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(__pbn__ev, writer);
            }
            if(obj.textSpecified)
            {
                string __pbn__text = obj.text;
                // Text is skipped when its flag is set but the string is null, so the reader then
                // sees the field as absent.
                if(__pbn__text != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(__pbn__text, writer);
                }
            }
            // Unknown fields captured by Read are appended after the known ones, so a message read
            // and written again keeps content this code does not model.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }
        /// <summary>
        /// Reads an EvNotice field by field; a repeated field number simply overwrites the earlier
        /// value, and the last occurrence wins.
        /// </summary>
        private static swc.WidgetNotice.EvNotice Read(swc.WidgetNotice.EvNotice obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetNotice.EvNotice(), reader);
                        int num1 = reader.ReadInt32();
                        obj.rig_id = num1;
                        // The flag is set together with the value so that Write will emit the
                        // field again, even when the value read is zero.
                        obj.rig_idSpecified = true;
                        break;
                    case 2:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetNotice.EvNotice(), reader);
                        int num2 = reader.ReadInt32();
                        obj.ev = num2;
                        obj.evSpecified = true;
                        break;
                    case 3:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetNotice.EvNotice(), reader);
                        string str = reader.ReadString();
                        // A null result leaves any existing text in place, yet the flag is still
                        // set to true.
                        if(str != null) obj.text = str;
                        obj.textSpecified = true;
                        break;
                    default:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetNotice.EvNotice(), reader);
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        break;
                }
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetNotice.EvNotice(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a WidgetPlayerSpawnpoint using field numbers 1 to 6, 9, 10 and 11; numbers 7 and
        /// 8 are never written here.
        /// </summary>
        private static void Write(swc.WidgetPlayerSpawnpoint obj, ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof (swc.WidgetPlayerSpawnpoint)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetPlayerSpawnpoint), obj.GetType());
            if(obj.battle_typeSpecified)
            {
                int __pbn__battle_type = obj.battle_type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(__pbn__battle_type, writer);
            }
            if(obj.indexSpecified)
            {
                int __pbn__index = obj.index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(__pbn__index, writer);
            }
            if(obj.camera_angleSpecified)
            {
                float __pbn__camera_angle = obj.camera_angle;
                // Floats use the Fixed32 wire type, always four bytes, which the reader must
                // decode with ReadSingle.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(__pbn__camera_angle, writer);
            }
            if(obj.area_idSpecified)
            {
                int __pbn__area_id = obj.area_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(__pbn__area_id, writer);
            }
            if(obj.formation_rotate_angleSpecified)
            {
                float __pbn__formation_rotate_angle = obj.formation_rotate_angle;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(__pbn__formation_rotate_angle, writer);
            }
            if(obj.player_indexSpecified)
            {
                int __pbn__player_index = obj.player_index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(__pbn__player_index, writer);
            }
            // The formation sub-message has no Specified flag; whether the reference is null alone
            // decides if field 9 is written.
            swc.Formation __pbn__formation = obj.formation;
            if(__pbn__formation != null)
            {
                // Nested messages use the String wire type because they are length-delimited;
                // StartSubItem reserves the length, and EndSubItem fills it in once the inner
                // Write has finished.
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(__pbn__formation, writer);
                Write(__pbn__formation, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Fields are written in ascending number order, so respawn fields 10 and 11 follow the
            // formation sub-message.
            if(obj.respawn_intervalSpecified)
            {
                int __pbn__respawn_interval = obj.respawn_interval;
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(__pbn__respawn_interval, writer);
            }
            if(obj.respawn_bufSpecified)
            {
                int __pbn__respawn_buf = obj.respawn_buf;
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(__pbn__respawn_buf, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }
        /// <summary>
        /// Reads a WidgetPlayerSpawnpoint; fields 7 and 8 have no case and therefore land in
        /// extension data through the default branch.
        /// </summary>
        private static swc.WidgetPlayerSpawnpoint Read(swc.WidgetPlayerSpawnpoint obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetPlayerSpawnpoint(), reader);
                        int num1 = reader.ReadInt32();
                        obj.battle_type = num1;
                        obj.battle_typeSpecified = true;
                        break;
                    case 2:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetPlayerSpawnpoint(), reader);
                        int num2 = reader.ReadInt32();
                        obj.index = num2;
                        obj.indexSpecified = true;
                        break;
                    case 3:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetPlayerSpawnpoint(), reader);
                        float num3 = reader.ReadSingle();
                        obj.camera_angle = num3;
                        obj.camera_angleSpecified = true;
                        break;
                    case 4:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetPlayerSpawnpoint(), reader);
                        int num4 = reader.ReadInt32();
                        obj.area_id = num4;
                        obj.area_idSpecified = true;
                        break;
                    case 5:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetPlayerSpawnpoint(), reader);
                        float num5 = reader.ReadSingle();
                        obj.formation_rotate_angle = num5;
                        obj.formation_rotate_angleSpecified = true;
                        break;
                    case 6:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetPlayerSpawnpoint(), reader);
                        int num6 = reader.ReadInt32();
                        obj.player_index = num6;
                        obj.player_indexSpecified = true;
                        break;
                    // The current formation is passed into the nested read, so a second field 9
                    // merges into the object already built rather than replacing it.
                    case 9:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetPlayerSpawnpoint(), reader);
                        swc.Formation __pbn__formation = obj.formation;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The Formation reader always returns an instance, so the null check that
                        // follows only protects against a different return value.
                        swc.Formation formation = Read(__pbn__formation, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(formation != null) obj.formation = formation;
                        break;
                    case 10:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetPlayerSpawnpoint(), reader);
                        int num7 = reader.ReadInt32();
                        obj.respawn_interval = num7;
                        obj.respawn_intervalSpecified = true;
                        break;
                    case 11:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetPlayerSpawnpoint(), reader);
                        int num8 = reader.ReadInt32();
                        obj.respawn_buf = num8;
                        obj.respawn_bufSpecified = true;
                        break;
                    default:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetPlayerSpawnpoint(), reader);
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        break;
                }
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetPlayerSpawnpoint(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a WidgetPlayShowBoss, whose only known field is the reposition V3 sub-message
        /// under number 1, emitted only when it is non-null.
        /// </summary>
        private static void Write(swc.WidgetPlayShowBoss obj, ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof (swc.WidgetPlayShowBoss)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetPlayShowBoss), obj.GetType());
            proto.V3 __pbn__reposition = obj.reposition;
            if(__pbn__reposition != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(__pbn__reposition, writer);
                Write(__pbn__reposition, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }
        /// <summary>
        /// Reads a WidgetPlayShowBoss; field 1 is decoded by the V3 reader as a length-delimited
        /// sub-message.
        /// </summary>
        private static swc.WidgetPlayShowBoss Read(swc.WidgetPlayShowBoss obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetPlayShowBoss(), reader);
                        proto.V3 __pbn__reposition = obj.reposition;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing the existing reposition lets repeated occurrences of field 1
                        // merge into one V3 instead of creating several.
                        proto.V3 reposition = Read(__pbn__reposition, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(reposition != null) obj.reposition = reposition;
                        break;
                    default:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetPlayShowBoss(), reader);
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        break;
                }
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetPlayShowBoss(), reader);
            return obj;
        }
        /// <summary>
        /// Writes each group as its own field 1 sub-message; a null or empty list writes no field 1
        /// entries at all.
        /// </summary>
        private static void Write(swc.WidgetRandom obj, ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof (swc.WidgetRandom)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetRandom), obj.GetType());
            List<swc.WidgetRandom.Group> __pbn__groups = obj.groups;
            if(__pbn__groups != null)
            {
                // The list's struct enumerator is used directly, and every element, in list order,
                // gets its own header and length prefix.
                List<swc.WidgetRandom.Group>.Enumerator enumerator = __pbn__groups.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    swc.WidgetRandom.Group group = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // A null element is passed on as it is; the Group writer calls GetType on its
                    // argument.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(group, writer);
                    Write(group, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }
        /// <summary>
        /// Reads a WidgetRandom whose field 1 entries are Group sub-messages, read one at a time in
        /// the order they appear on the wire.
        /// </summary>
        private static swc.WidgetRandom Read(swc.WidgetRandom obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRandom(), reader);
                        List<swc.WidgetRandom.Group> __pbn__groups = obj.groups;
                        if(__pbn__groups == null) __pbn__groups = new List<swc.WidgetRandom.Group>();
                        // With a run of three consecutive field 1 entries, the do-while reads all
                        // three before it returns to the outer loop.
                        int num = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each group starts from null, so the Group reader creates a separate
                            // instance for every entry.
                            swc.WidgetRandom.Group item = Read((swc.WidgetRandom.Group) null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            __pbn__groups.Add(item);
                        } while(reader.TryReadFieldHeader(num));
                        break;
                    default:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRandom(), reader);
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        break;
                }
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRandom(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a Group as two optional varints, weight under number 1 and widget_uid under
        /// number 2, each gated by its Specified flag.
        /// </summary>
        private static void Write(swc.WidgetRandom.Group obj, ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof (swc.WidgetRandom.Group)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetRandom.Group), obj.GetType());
            if(obj.weightSpecified)
            {
                int __pbn__weight = obj.weight;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(__pbn__weight, writer);
            }
            if(obj.widget_uidSpecified)
            {
                int __pbn__widget_uid = obj.widget_uid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(__pbn__widget_uid, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }
        /// <summary>
        /// Reads a Group; a group whose sub-item contains no fields comes back as a default
        /// instance with both flags false.
        /// </summary>
        private static swc.WidgetRandom.Group Read(swc.WidgetRandom.Group obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRandom.Group(), reader);
                        int num1 = reader.ReadInt32();
                        obj.weight = num1;
                        // Setting weightSpecified here keeps a zero weight read from the wire
                        // distinct from a weight that was never sent.
                        obj.weightSpecified = true;
                        break;
                    case 2:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRandom.Group(), reader);
                        int num2 = reader.ReadInt32();
                        obj.widget_uid = num2;
                        obj.widget_uidSpecified = true;
                        break;
                    default:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRandom.Group(), reader);
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        break;
                }
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRandom.Group(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a WidgetRangedWeaponController: cooldown and start_delay as Fixed32 floats under
        /// numbers 1 and 2, then the optional fire sub-message under number 3.
        /// </summary>
        private static void Write(swc.WidgetRangedWeaponController obj, ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof (swc.WidgetRangedWeaponController)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetRangedWeaponController), obj.GetType());
            if(obj.cooldownSpecified)
            {
                float __pbn__cooldown = obj.cooldown;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(__pbn__cooldown, writer);
            }
            if(obj.start_delaySpecified)
            {
                float __pbn__start_delay = obj.start_delay;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(__pbn__start_delay, writer);
            }
            // Fire is written only when the reference is non-null, since, like the other
            // sub-messages here, it has no Specified flag.
            swc.WidgetRangedWeaponController.Fire __pbn__fire = obj.fire;
            if(__pbn__fire != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(__pbn__fire, writer);
                Write(__pbn__fire, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }
        /// <summary>
        /// Reads a WidgetRangedWeaponController, merging a repeated field 3 into the existing fire
        /// object.
        /// </summary>
        private static swc.WidgetRangedWeaponController Read(swc.WidgetRangedWeaponController obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRangedWeaponController(), reader);
                        float num1 = reader.ReadSingle();
                        obj.cooldown = num1;
                        obj.cooldownSpecified = true;
                        break;
                    case 2:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRangedWeaponController(), reader);
                        float num2 = reader.ReadSingle();
                        obj.start_delay = num2;
                        obj.start_delaySpecified = true;
                        break;
                    case 3:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRangedWeaponController(), reader);
                        // The current fire value is passed to the nested reader, which fills that
                        // instance if one exists or creates one otherwise.
                        swc.WidgetRangedWeaponController.Fire __pbn__fire = obj.fire;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        swc.WidgetRangedWeaponController.Fire fire = Read(__pbn__fire, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(fire != null) obj.fire = fire;
                        break;
                    default:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRangedWeaponController(), reader);
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        break;
                }
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRangedWeaponController(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a Fire: the animation clip string under number 1, then each time point as a
        /// separate field 2 sub-message in list order.
        /// </summary>
        private static void Write(swc.WidgetRangedWeaponController.Fire obj, ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof (swc.WidgetRangedWeaponController.Fire)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetRangedWeaponController.Fire), obj.GetType());
            if(obj.animation_clipSpecified)
            {
                string __pbn__animation_clip = obj.animation_clip;
                // As with the other strings, a set flag with a null clip writes nothing for field
                // 1.
                if(__pbn__animation_clip != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(__pbn__animation_clip, writer);
                }
            }
            // Time points have no Specified flag; a null list and an empty list both produce no
            // field 2 entries.
            List<swc.WidgetRangedWeaponController.TimePoint> __pbn__timepoints = obj.timepoints;
            if(__pbn__timepoints != null)
            {
                List<swc.WidgetRangedWeaponController.TimePoint>.Enumerator enumerator = __pbn__timepoints.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    swc.WidgetRangedWeaponController.TimePoint timePoint = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(timePoint, writer);
                    Write(timePoint, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }
        /// <summary>
        /// Reads a Fire; the clip follows the same rule as the other strings, where a null read
        /// keeps the previous clip but still marks it specified.
        /// </summary>
        private static swc.WidgetRangedWeaponController.Fire Read(swc.WidgetRangedWeaponController.Fire obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRangedWeaponController.Fire(), reader);
                        string str = reader.ReadString();
                        if(str != null) obj.animation_clip = str;
                        obj.animation_clipSpecified = true;
                        break;
                    case 2:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRangedWeaponController.Fire(), reader);
                        List<swc.WidgetRangedWeaponController.TimePoint> __pbn__timepoints = obj.timepoints;
                        if(__pbn__timepoints == null) __pbn__timepoints = new List<swc.WidgetRangedWeaponController.TimePoint>();
                        // The number taken here (2) bounds the do-while, so only consecutive time
                        // point entries are consumed in one pass.
                        int num = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each time point is read into a new instance created by the TimePoint
                            // reader.
                            swc.WidgetRangedWeaponController.TimePoint item = Read((swc.WidgetRangedWeaponController.TimePoint) null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            __pbn__timepoints.Add(item);
                        } while(reader.TryReadFieldHeader(num));
                        break;
                    default:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRangedWeaponController.Fire(), reader);
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        break;
                }
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRangedWeaponController.Fire(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a TimePoint: time as a Fixed32 float (1), ranged_weapon_id as a varint (2), and
        /// the skill effect ids as repeated varints (3).
        /// </summary>
        private static void Write(swc.WidgetRangedWeaponController.TimePoint obj, ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof (swc.WidgetRangedWeaponController.TimePoint)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (swc.WidgetRangedWeaponController.TimePoint), obj.GetType());
            if(obj.timeSpecified)
            {
                float __pbn__time = obj.time;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(__pbn__time, writer);
            }
            if(obj.ranged_weapon_idSpecified)
            {
                int __pbn__ranged_weapon_id = obj.ranged_weapon_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(__pbn__ranged_weapon_id, writer);
            }
            // The effect ids are written unpacked, each with its own field 3 header; for example,
            // [5, 7] becomes two headers, each followed by a one-byte varint.
            List<int> __pbn__skill_effects = obj.skill_effects;
            if(__pbn__skill_effects != null)
            {
                List<int>.Enumerator enumerator = __pbn__skill_effects.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int __pbn__e = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(__pbn__e, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
        }
        /// <summary>
        /// Reads a TimePoint and accepts the skill effect list either packed or unpacked, since
        /// both encodings are valid for repeated integers.
        /// </summary>
        private static swc.WidgetRangedWeaponController.TimePoint Read(swc.WidgetRangedWeaponController.TimePoint obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // num is declared before the loop because only the unpacked branch of case 3 uses it.
            int num;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRangedWeaponController.TimePoint(), reader);
                        float num1 = reader.ReadSingle();
                        obj.time = num1;
                        obj.timeSpecified = true;
                        break;
                    case 2:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRangedWeaponController.TimePoint(), reader);
                        int num2 = reader.ReadInt32();
                        obj.ranged_weapon_id = num2;
                        obj.ranged_weapon_idSpecified = true;
                        break;
                    case 3:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRangedWeaponController.TimePoint(), reader);
                        List<int> __pbn__skill_effects = obj.skill_effects;
                        if(__pbn__skill_effects == null) __pbn__skill_effects = new List<int>();
                        // The String wire type on field 3 marks the packed form: a single
                        // length-delimited block that holds varints back to back.
                        if(reader.WireType == ProtoBuf.WireType.String)
                        {
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // HasSubValue stays true while bytes remain inside the packed block,
                            // so [5, 7] packed as two bytes yields two ReadInt32 calls before
                            // EndSubItem.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                __pbn__skill_effects.Add(reader.ReadInt32());
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                            // This break leaves the switch right after the packed block, so the
                            // unpacked path below is skipped.
                            break;
                        }
                        // In the unpacked form each value already has its own header, so the loop
                        // reads one value per header while the next header is still field 3.
                        num = reader.FieldNumber;
                        do __pbn__skill_effects.Add(reader.ReadInt32()); while(reader.TryReadFieldHeader(num));
                        break;
                    default:
                        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRangedWeaponController.TimePoint(), reader);
                        reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                        break;
                }
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new swc.WidgetRangedWeaponController.TimePoint(), reader);
            return obj;
        }
    }
}
