/*
 * Serializes and deserializes a group of protocol-buffer messages and enums through protobuf-net's
 * ProtoWriter and ProtoReader, as overloads of Write and Read on the partial Serializer. A message
 * Write emits each field whose Specified flag is set, or whose reference is not null, and ends
 * with any stored unknown fields. A message Read loops over field headers until the current
 * message or sub-item ends, creating the target object only when it is first needed. Nested
 * messages go through StartSubItem, the matching overload, then EndSubItem, so the calls nest as
 * EquipCastInfo, EquipItemInfo, HolyExtra, then SlotData. Each enum overload maps named members to
 * fixed integers in both directions and rejects any other value.
 */
namespace DorneLix
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;

    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes an EquipCastInfo as fields 1 and 3, both unsigned varints, and field 2, a
        /// length-delimited EquipItemInfo, in that order. Unknown fields kept from an earlier Read
        /// are written last. The caller must pass a non-null object, since GetType is called on it
        /// at once.
        /// </summary>
        private static void Write(proto.EquipCastInfo obj, ProtoWriter writer)
        {
            // Only the exact type is accepted, because this overload knows only this type's
            // fields. A derived instance would lose its extra members, so ThrowUnexpectedSubtype
            // stops the write before any byte is emitted.
            if (obj.GetType() != typeof(proto.EquipCastInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.EquipCastInfo), obj.GetType());
            }
            // The Specified flag, not the value, decides whether the field is written. A cast_id
            // of 0 with the flag set is still written as 08 00, while a nonzero cast_id with the
            // flag clear is left out entirely.
            if (obj.cast_idSpecified)
            {
                uint num_cast_id = obj.cast_id;
                // Field 1 with wire type Variant gives the tag byte (1 << 3) | 0 = 0x08. A cast_id
                // of 300 then follows as the varint bytes AC 02, so the field takes three bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(num_cast_id, writer);
            }
            proto.EquipItemInfo lock_equip = obj.lock_equip;
            // A null sub-message is skipped completely, so no header is written for field 2. Read
            // then leaves lock_equip as it was on the receiving side.
            if (lock_equip != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // Field 2 uses wire type String, so the nested message is length-prefixed.
                // StartSubItem opens that block and EndSubItem closes it with the token it
                // returned, so the two calls must pair up with only the nested Write between them.
                ProtoBuf.SubItemToken token_lock_equip = ProtoBuf.ProtoWriter.StartSubItem(lock_equip, writer);
                // Overload resolution picks the EquipItemInfo Write below, which applies the same
                // subtype check and field rules to the nested object.
                Write(lock_equip, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token_lock_equip, writer);
            }
            if (obj.stage_indexSpecified)
            {
                uint num_stage_index = obj.stage_index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(num_stage_index, writer);
            }
            // Fields that Read did not recognise and stored on the object are emitted here, after
            // the known ones. A round trip therefore keeps unknown fields, though they may come
            // out in a different position than they arrived.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads an EquipCastInfo from the current message or sub-item and returns the filled
        /// object. When obj is passed in, fields are merged into it: scalars are overwritten and
        /// lock_equip is read into the existing nested object. When obj is null, a new instance is
        /// created the first time a field arrives or, if none arrives, at the end.
        /// </summary>
        private static proto.EquipCastInfo Read(proto.EquipCastInfo obj, ProtoReader reader)
        {
            int fieldnumber;
            // ReadFieldHeader returns 0 when the current message ends; inside a sub-item that is
            // the end of its length-delimited block. The loop therefore reads only this message's
            // fields, and a field repeated in the input is handled once per occurrence.
            while ((fieldnumber = reader.ReadFieldHeader()) > 0)
            {
                uint num1;
                if (fieldnumber == 1)
                {
                    // The object is created lazily in every branch. Each new instance is
                    // registered with the reader through NoteObject before any field is stored on
                    // it.
                    if (obj == null)
                    {
                        proto.EquipCastInfo local_2 = new proto.EquipCastInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    num1 = reader.ReadUInt32();
                    obj.cast_id = num1;
                    // Setting the flag keeps the value visible to Write. Without it a value read
                    // from the wire would be dropped on the next write. If field 1 appears twice,
                    // the last value wins.
                    obj.cast_idSpecified = true;
                    continue;
                }
                if (fieldnumber == 2)
                {
                    if (obj == null)
                    {
                        proto.EquipCastInfo local_2 = new proto.EquipCastInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    // The current lock_equip, possibly null, is passed to the nested Read. A
                    // second field 2 in the same input is therefore merged into the object built
                    // from the first one rather than replacing it.
                    proto.EquipItemInfo local_0 = obj.lock_equip;
                    ProtoBuf.SubItemToken token_lock_equip = ProtoBuf.ProtoReader.StartSubItem(reader);
                    proto.EquipItemInfo local_1 = Read(local_0, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token_lock_equip, reader);
                    proto.EquipItemInfo lock_equip = local_1;
                    // The nested Read always returns an object, but only a non-null result
                    // replaces the field, so an existing lock_equip is never cleared here.
                    if (lock_equip != null)
                    {
                        obj.lock_equip = lock_equip;
                    }
                    continue;
                }
                if (fieldnumber == 3)
                {
                    if (obj == null)
                    {
                        proto.EquipCastInfo local_2 = new proto.EquipCastInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    num1 = reader.ReadUInt32();
                    obj.stage_index = num1;
                    obj.stage_indexSpecified = true;
                    continue;
                }
                // Any other field number is not an error. AppendExtensionData stores the raw field
                // on obj so that the Write above can emit it again.
                if (obj == null)
                {
                    proto.EquipCastInfo local_2 = new proto.EquipCastInfo();
                    ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                    obj = local_2;
                }
                reader.AppendExtensionData(obj);
            }
            // An empty message, for example a zero-length sub-item, still yields a new default
            // instance, so callers never receive null from this method.
            if (obj == null)
            {
                proto.EquipCastInfo local_2 = new proto.EquipCastInfo();
                ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                obj = local_2;
            }
            return obj;
        }

        /// <summary>
        /// Writes an EquipDamageAttr as field 1, a varint. EDA_UNKNOW maps to 0, EDA_PHISIC to 1
        /// and EDA_MAGIC to 2.
        /// </summary>
        private static void Write(proto.EquipDamageAttr obj, ProtoWriter writer)
        {
            // The header is written before the value is checked, so for an unmapped value the
            // header is already in the output when the exception is raised.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (obj == proto.EquipDamageAttr.EDA_UNKNOW)
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            }
            else
            {
                if (obj == proto.EquipDamageAttr.EDA_PHISIC)
                {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                }
                else
                {
                    if (obj == proto.EquipDamageAttr.EDA_MAGIC)
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    }
                    else
                    {
                        // Any value outside the three named members, such as a value cast from an
                        // integer, is rejected here instead of being written as a raw number.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    }
                }
            }
        }

        /// <summary>
        /// Reads one int32 and maps it back to an EquipDamageAttr using the same table as Write.
        /// The incoming obj argument is not used, so nothing is merged.
        /// </summary>
        private static proto.EquipDamageAttr Read(proto.EquipDamageAttr obj, ProtoReader reader)
        {
            // The result starts as the enum's default value and is replaced only when one of the
            // known integers matches.
            proto.EquipDamageAttr enum_default = default(proto.EquipDamageAttr);
            int value = reader.ReadInt32();
            if (value == 0)
            {
                enum_default = proto.EquipDamageAttr.EDA_UNKNOW;
            }
            else
            {
                if (value == 1)
                {
                    enum_default = proto.EquipDamageAttr.EDA_PHISIC;
                }
                else
                {
                    if (value == 2)
                    {
                        enum_default = proto.EquipDamageAttr.EDA_MAGIC;
                    }
                    else
                    {
                        // An integer outside 0 to 2, for example 3 sent by a peer with more
                        // members, is reported through ThrowEnumException along with the enum type
                        // and the value.
                        reader.ThrowEnumException(typeof(proto.EquipDamageAttr), value);
                    }
                }
            }
            return enum_default;
        }

        /// <summary>
        /// Writes an EquipItemInfo with fields 1 to 7, each a varint guarded by its Specified flag,
        /// then the optional field 20 holding a nested HolyExtra, then any stored unknown fields.
        /// Field 1 is unsigned, field 2 a bool, and fields 3 to 7 signed int32.
        /// </summary>
        private static void Write(proto.EquipItemInfo obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.EquipItemInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.EquipItemInfo), obj.GetType());
            }
            if (obj.grid_indexSpecified)
            {
                uint num_grid_index = obj.grid_index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(num_grid_index, writer);
            }
            // WriteBoolean puts 1 for true and 0 for false. With the header 0x10 for field 2, a
            // true remove_flag encodes as the two bytes 10 01.
            if (obj.remove_flagSpecified)
            {
                bool remove_flag = obj.remove_flag;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(remove_flag, writer);
            }
            if (obj.equip_item_idSpecified)
            {
                int num_equip_item_id = obj.equip_item_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                // WriteInt32 encodes a negative value as a sign-extended 64-bit varint, so an
                // equip_item_id of -1 takes ten bytes after the 0x18 header instead of one.
                ProtoBuf.ProtoWriter.WriteInt32(num_equip_item_id, writer);
            }
            if (obj.timeoutSpecified)
            {
                int num_timeout = obj.timeout;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num_timeout, writer);
            }
            if (obj.solid_levelSpecified)
            {
                int num_solid_level = obj.solid_level;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num_solid_level, writer);
            }
            if (obj.refine_levelSpecified)
            {
                int num_refine_level = obj.refine_level;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num_refine_level, writer);
            }
            if (obj.solid_moneySpecified)
            {
                int num_solid_money = obj.solid_money;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num_solid_money, writer);
            }
            // Fields 8 to 19 are never written by this overload. The nested HolyExtra uses field
            // 20.
            proto.EquipItemInfo.HolyExtra holy_extra = obj.holy_extra;
            if (holy_extra != null)
            {
                // Field 20 with wire type String gives (20 << 3) | 2 = 162, which is too large for
                // one varint byte, so the header is written as A2 01.
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                ProtoBuf.SubItemToken token_holy_extra = ProtoBuf.ProtoWriter.StartSubItem(holy_extra, writer);
                Write(holy_extra, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token_holy_extra, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads an EquipItemInfo field by field, merging into obj when it is given and creating it
        /// lazily otherwise. Each scalar branch stores the value and sets its Specified flag. Field
        /// 20 is read as a nested HolyExtra, and any other field is kept as extension data.
        /// </summary>
        private static proto.EquipItemInfo Read(proto.EquipItemInfo obj, ProtoReader reader)
        {
            int fieldnumber;
            while ((fieldnumber = reader.ReadFieldHeader()) > 0)
            {
                // The locals declared inside the loop are scratch holders reused by several
                // branches. They carry no state from one field to the next.
                uint num1;
                if (fieldnumber == 1)
                {
                    if (obj == null)
                    {
                        proto.EquipItemInfo local_2 = new proto.EquipItemInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    num1 = reader.ReadUInt32();
                    obj.grid_index = num1;
                    obj.grid_indexSpecified = true;
                    continue;
                }
                bool flag1;
                if (fieldnumber == 2)
                {
                    if (obj == null)
                    {
                        proto.EquipItemInfo local_2 = new proto.EquipItemInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    // ReadBoolean turns the varint into a bool, so 01 gives true and 00 gives
                    // false.
                    flag1 = reader.ReadBoolean();
                    obj.remove_flag = flag1;
                    obj.remove_flagSpecified = true;
                    continue;
                }
                int num2;
                if (fieldnumber == 3)
                {
                    if (obj == null)
                    {
                        proto.EquipItemInfo local_2 = new proto.EquipItemInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    // Fields 3 to 7 are all read as signed int32, matching the WriteInt32 calls in
                    // the Write overload above.
                    num2 = reader.ReadInt32();
                    obj.equip_item_id = num2;
                    obj.equip_item_idSpecified = true;
                    continue;
                }
                if (fieldnumber == 4)
                {
                    if (obj == null)
                    {
                        proto.EquipItemInfo local_2 = new proto.EquipItemInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    num2 = reader.ReadInt32();
                    obj.timeout = num2;
                    obj.timeoutSpecified = true;
                    continue;
                }
                if (fieldnumber == 5)
                {
                    if (obj == null)
                    {
                        proto.EquipItemInfo local_2 = new proto.EquipItemInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    num2 = reader.ReadInt32();
                    obj.solid_level = num2;
                    obj.solid_levelSpecified = true;
                    continue;
                }
                if (fieldnumber == 6)
                {
                    if (obj == null)
                    {
                        proto.EquipItemInfo local_2 = new proto.EquipItemInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    num2 = reader.ReadInt32();
                    obj.refine_level = num2;
                    obj.refine_levelSpecified = true;
                    continue;
                }
                if (fieldnumber == 7)
                {
                    if (obj == null)
                    {
                        proto.EquipItemInfo local_2 = new proto.EquipItemInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    num2 = reader.ReadInt32();
                    obj.solid_money = num2;
                    obj.solid_moneySpecified = true;
                    continue;
                }
                if (fieldnumber == 20)
                {
                    if (obj == null)
                    {
                        proto.EquipItemInfo local_2 = new proto.EquipItemInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    // As with lock_equip, the existing holy_extra is passed into the nested Read,
                    // so a repeated field 20 merges into it rather than starting over.
                    proto.EquipItemInfo.HolyExtra local_0 = obj.holy_extra;
                    ProtoBuf.SubItemToken token_holy_extra = ProtoBuf.ProtoReader.StartSubItem(reader);
                    proto.EquipItemInfo.HolyExtra local_1 = Read(local_0, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token_holy_extra, reader);
                    proto.EquipItemInfo.HolyExtra holy_extra = local_1;
                    if (holy_extra != null)
                    {
                        obj.holy_extra = holy_extra;
                    }
                    continue;
                }
                // Field numbers not handled above, including 8 to 19, are kept on obj through
                // AppendExtensionData.
                if (obj == null)
                {
                    proto.EquipItemInfo local_2 = new proto.EquipItemInfo();
                    ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                    obj = local_2;
                }
                reader.AppendExtensionData(obj);
            }
            // A message with no fields still returns a new, empty EquipItemInfo.
            if (obj == null)
            {
                proto.EquipItemInfo local_2 = new proto.EquipItemInfo();
                ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                obj = local_2;
            }
            return obj;
        }

        /// <summary>
        /// Writes a HolyExtra as repeated field 1, one length-delimited SlotData per list element,
        /// followed by the optional varint field 2 and then any stored unknown fields.
        /// </summary>
        private static void Write(proto.EquipItemInfo.HolyExtra obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.EquipItemInfo.HolyExtra))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.EquipItemInfo.HolyExtra), obj.GetType());
            }
            List<proto.EquipItemInfo.HolyExtra.SlotData> slots = obj.slots;
            // A null list and an empty list both produce no field 1 at all, so the reader cannot
            // tell them apart.
            if (slots != null)
            {
                List<proto.EquipItemInfo.HolyExtra.SlotData> local_2 = slots;
                foreach (proto.EquipItemInfo.HolyExtra.SlotData slotdata in local_2)
                {
                    // Each element gets its own header and sub-item. Three slots therefore produce
                    // three separate field 1 entries, each starting with the tag byte 0x0A.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoBuf.SubItemToken token_slotdata = ProtoBuf.ProtoWriter.StartSubItem(slotdata, writer);
                    // Each element is passed to the SlotData Write, which calls GetType on it, so
                    // the list must not contain null entries.
                    Write(slotdata, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token_slotdata, writer);
                }
            }
            if (obj.factor_random_indexSpecified)
            {
                int num_factor_random_index = obj.factor_random_index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num_factor_random_index, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a HolyExtra, creating it lazily. Runs of field 1 are read into a list of SlotData,
        /// field 2 sets factor_random_index, and other fields are kept as extension data.
        /// </summary>
        private static proto.EquipItemInfo.HolyExtra Read(proto.EquipItemInfo.HolyExtra obj, ProtoReader reader)
        {
            int fieldnumber;
            while ((fieldnumber = reader.ReadFieldHeader()) > 0)
            {
                List<proto.EquipItemInfo.HolyExtra.SlotData> list;
                int num1;
                if (fieldnumber == 1)
                {
                    if (obj == null)
                    {
                        proto.EquipItemInfo.HolyExtra local_2 = new proto.EquipItemInfo.HolyExtra();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    list = obj.slots;
                    if (list == null)
                    {
                        list = new List<proto.EquipItemInfo.HolyExtra.SlotData>();
                    }
                    // num1 first holds the current field number, which is 1 here, so the loop
                    // below continues only while the next header is also field 1.
                    num1 = reader.FieldNumber;
                    // The do-while form handles the first element, whose header was already
                    // consumed by the outer loop, before checking for more.
                    do
                    {
                        List<proto.EquipItemInfo.HolyExtra.SlotData> local_4 = list;
                        ProtoBuf.SubItemToken token_slotdata = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is read from null, so every SlotData in the run is a new
                        // instance and is never merged into an earlier one.
                        proto.EquipItemInfo.HolyExtra.SlotData local_0 = Read((proto.EquipItemInfo.HolyExtra.SlotData)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token_slotdata, reader);
                        // The nested Read never returns null, so each element is added to the list
                        // even when its sub-item is empty.
                        local_4.Add(local_0);
                    }
                    while (reader.TryReadFieldHeader(num1));
                    continue;
                }
                if (fieldnumber == 2)
                {
                    if (obj == null)
                    {
                        proto.EquipItemInfo.HolyExtra local_2 = new proto.EquipItemInfo.HolyExtra();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    // num1 is reused here to hold the int32 value of field 2. The earlier use as a
                    // field number does not matter in this branch.
                    num1 = reader.ReadInt32();
                    obj.factor_random_index = num1;
                    obj.factor_random_indexSpecified = true;
                    continue;
                }
                if (obj == null)
                {
                    proto.EquipItemInfo.HolyExtra local_2 = new proto.EquipItemInfo.HolyExtra();
                    ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                    obj = local_2;
                }
                reader.AppendExtensionData(obj);
            }
            // When no field arrives, a new HolyExtra with default members is returned.
            if (obj == null)
            {
                proto.EquipItemInfo.HolyExtra local_2 = new proto.EquipItemInfo.HolyExtra();
                ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                obj = local_2;
            }
            return obj;
        }

        /// <summary>
        /// Writes a SlotData as optional field 1, a signed int32 varint, followed by any unknown
        /// fields kept from reading.
        /// </summary>
        private static void Write(proto.EquipItemInfo.HolyExtra.SlotData obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.EquipItemInfo.HolyExtra.SlotData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.EquipItemInfo.HolyExtra.SlotData), obj.GetType());
            }
            if (obj.random_idSpecified)
            {
                int num_random_id = obj.random_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num_random_id, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a SlotData. The check is inverted compared to the other Read overloads: any field
        /// number other than 1 is stored as extension data first, and field 1 falls through to set
        /// random_id.
        /// </summary>
        private static proto.EquipItemInfo.HolyExtra.SlotData Read(proto.EquipItemInfo.HolyExtra.SlotData obj, ProtoReader reader)
        {
            int fieldnumber;
            while ((fieldnumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldnumber != 1)
                {
                    if (obj == null)
                    {
                        proto.EquipItemInfo.HolyExtra.SlotData local_2 = new proto.EquipItemInfo.HolyExtra.SlotData();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    reader.AppendExtensionData(obj);
                    // The continue skips the random_id assignment below, so an unknown field never
                    // changes random_id.
                    continue;
                }
                if (obj == null)
                {
                    proto.EquipItemInfo.HolyExtra.SlotData local_2 = new proto.EquipItemInfo.HolyExtra.SlotData();
                    ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                    obj = local_2;
                }
                // If field 1 appears more than once, each occurrence overwrites random_id and the
                // last one is kept.
                int num1 = reader.ReadInt32();
                obj.random_id = num1;
                obj.random_idSpecified = true;
            }
            // An empty sub-item, for example a slot written with random_idSpecified false and no
            // extension data, still comes back as a non-null SlotData.
            if (obj == null)
            {
                proto.EquipItemInfo.HolyExtra.SlotData local_2 = new proto.EquipItemInfo.HolyExtra.SlotData();
                ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                obj = local_2;
            }
            return obj;
        }

        /// <summary>
        /// Writes an EquipItemOperType as field 1. The integers run from -1 for EIO_INLAY up to 6
        /// for EIO_HOLY_EXTRA, each member mapped to one fixed value.
        /// </summary>
        private static void Write(proto.EquipItemOperType obj, ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (obj == proto.EquipItemOperType.EIO_INLAY)
            {
                // EIO_INLAY maps to -1. As a protobuf int32, a negative value is written as a
                // ten-byte varint, so this member costs more bytes on the wire than the others.
                ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
            }
            else
            {
                if (obj == proto.EquipItemOperType.EIO_TEMP_UP)
                {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                }
                else
                {
                    if (obj == proto.EquipItemOperType.EIO_SOLID)
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    }
                    else
                    {
                        if (obj == proto.EquipItemOperType.EIO_UPGRADE)
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        }
                        else
                        {
                            if (obj == proto.EquipItemOperType.EIO_UPSTAR)
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                            }
                            else
                            {
                                if (obj == proto.EquipItemOperType.EIO_BUY)
                                {
                                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                                }
                                else
                                {
                                    if (obj == proto.EquipItemOperType.EIO_HOLY_ATTR)
                                    {
                                        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                                    }
                                    else
                                    {
                                        if (obj == proto.EquipItemOperType.EIO_HOLY_EXTRA)
                                        {
                                            ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                                        }
                                        else
                                        {
                                            // Values outside the eight named members are rejected
                                            // after the field header has already been written.
                                            ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads an int32 and maps it to an EquipItemOperType using the same table as the Write
        /// above. The obj parameter is ignored.
        /// </summary>
        private static proto.EquipItemOperType Read(proto.EquipItemOperType obj, ProtoReader reader)
        {
            proto.EquipItemOperType enum_default = default(proto.EquipItemOperType);
            int value = reader.ReadInt32();
            // The reader sign-extends the ten-byte varint back to -1, which selects EIO_INLAY.
            if (value == -1)
            {
                enum_default = proto.EquipItemOperType.EIO_INLAY;
            }
            else
            {
                if (value == 0)
                {
                    enum_default = proto.EquipItemOperType.EIO_TEMP_UP;
                }
                else
                {
                    if (value == 1)
                    {
                        enum_default = proto.EquipItemOperType.EIO_SOLID;
                    }
                    else
                    {
                        if (value == 2)
                        {
                            enum_default = proto.EquipItemOperType.EIO_UPGRADE;
                        }
                        else
                        {
                            if (value == 3)
                            {
                                enum_default = proto.EquipItemOperType.EIO_UPSTAR;
                            }
                            else
                            {
                                if (value == 4)
                                {
                                    enum_default = proto.EquipItemOperType.EIO_BUY;
                                }
                                else
                                {
                                    if (value == 5)
                                    {
                                        enum_default = proto.EquipItemOperType.EIO_HOLY_ATTR;
                                    }
                                    else
                                    {
                                        if (value == 6)
                                        {
                                            enum_default = proto.EquipItemOperType.EIO_HOLY_EXTRA;
                                        }
                                        else
                                        {
                                            // Integers outside -1 to 6 are reported through
                                            // ThrowEnumException instead of being turned into an
                                            // unnamed enum value.
                                            reader.ThrowEnumException(typeof(proto.EquipItemOperType), value);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return enum_default;
        }

        /// <summary>
        /// Writes an ErrorCode as field 1. WRONGCODE maps to -1, SUCCESS to 0, and the remaining
        /// nine members to 1 through 10 in the order they are tested.
        /// </summary>
        private static void Write(proto.ErrorCode obj, ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (obj == proto.ErrorCode.WRONGCODE)
            {
                // As with EIO_INLAY, -1 is written as a ten-byte sign-extended varint.
                ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
            }
            else
            {
                if (obj == proto.ErrorCode.SUCCESS)
                {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                }
                else
                {
                    if (obj == proto.ErrorCode.NO_LOGIN)
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    }
                    else
                    {
                        if (obj == proto.ErrorCode.DBERR)
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        }
                        else
                        {
                            if (obj == proto.ErrorCode.INTERNAL_SERVERERR)
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                            }
                            else
                            {
                                if (obj == proto.ErrorCode.BAGFULL)
                                {
                                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                                }
                                else
                                {
                                    if (obj == proto.ErrorCode.MONEY_LACK)
                                    {
                                        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                                    }
                                    else
                                    {
                                        if (obj == proto.ErrorCode.ITEM_COUNT_LACK)
                                        {
                                            ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                                        }
                                        else
                                        {
                                            if (obj == proto.ErrorCode.SHOP_OUT_OF_TIME)
                                            {
                                                ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                                            }
                                            else
                                            {
                                                if (obj == proto.ErrorCode.NOT_BUYING_TODAY)
                                                {
                                                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                                                }
                                                else
                                                {
                                                    if (obj == proto.ErrorCode.DEL_ITEM_NOT_MATCH)
                                                    {
                                                        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                                                    }
                                                    else
                                                    {
                                                        if (obj == proto.ErrorCode.PRI_ITEM_FAIL)
                                                        {
                                                            ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                                                        }
                                                        else
                                                        {
                                                            // Any ErrorCode outside these eleven members is
                                                            // rejected once the header is already written.
                                                            ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads an int32 and maps it back to an ErrorCode, for example 4 gives BAGFULL and 0 gives
        /// SUCCESS. The obj parameter is not used.
        /// </summary>
        private static proto.ErrorCode Read(proto.ErrorCode obj, ProtoReader reader)
        {
            proto.ErrorCode enum_default = default(proto.ErrorCode);
            int value = reader.ReadInt32();
            if (value == -1)
            {
                enum_default = proto.ErrorCode.WRONGCODE;
            }
            else
            {
                if (value == 0)
                {
                    enum_default = proto.ErrorCode.SUCCESS;
                }
                else
                {
                    if (value == 1)
                    {
                        enum_default = proto.ErrorCode.NO_LOGIN;
                    }
                    else
                    {
                        if (value == 2)
                        {
                            enum_default = proto.ErrorCode.DBERR;
                        }
                        else
                        {
                            if (value == 3)
                            {
                                enum_default = proto.ErrorCode.INTERNAL_SERVERERR;
                            }
                            else
                            {
                                if (value == 4)
                                {
                                    enum_default = proto.ErrorCode.BAGFULL;
                                }
                                else
                                {
                                    if (value == 5)
                                    {
                                        enum_default = proto.ErrorCode.MONEY_LACK;
                                    }
                                    else
                                    {
                                        if (value == 6)
                                        {
                                            enum_default = proto.ErrorCode.ITEM_COUNT_LACK;
                                        }
                                        else
                                        {
                                            if (value == 7)
                                            {
                                                enum_default = proto.ErrorCode.SHOP_OUT_OF_TIME;
                                            }
                                            else
                                            {
                                                if (value == 8)
                                                {
                                                    enum_default = proto.ErrorCode.NOT_BUYING_TODAY;
                                                }
                                                else
                                                {
                                                    if (value == 9)
                                                    {
                                                        enum_default = proto.ErrorCode.DEL_ITEM_NOT_MATCH;
                                                    }
                                                    else
                                                    {
                                                        if (value == 10)
                                                        {
                                                            enum_default = proto.ErrorCode.PRI_ITEM_FAIL;
                                                        }
                                                        else
                                                        {
                                                            // A code outside -1 to 10 is reported through
                                                            // ThrowEnumException, so a peer sending new error
                                                            // codes cannot be read by this overload.
                                                            reader.ThrowEnumException(typeof(proto.ErrorCode), value);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return enum_default;
        }

        /// <summary>
        /// Writes an ExploreDayTimesLimitedStageInfo as five optional signed int32 varints, fields
        /// 1 to 5, each guarded by its Specified flag, then any unknown fields. map_type is a plain
        /// int here and is not written through the ExploreMapType overload.
        /// </summary>
        private static void Write(proto.ExploreDayTimesLimitedStageInfo obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.ExploreDayTimesLimitedStageInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.ExploreDayTimesLimitedStageInfo), obj.GetType());
            }
            if (obj.section_indexSpecified)
            {
                int num_section_index = obj.section_index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num_section_index, writer);
            }
            if (obj.map_typeSpecified)
            {
                // A map_type of 1 with its flag set encodes as 10 01: the tag for field 2 with
                // wire type Variant, then the value.
                int num_map_type = obj.map_type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num_map_type, writer);
            }
            if (obj.stage_indexSpecified)
            {
                int num_stage_index = obj.stage_index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num_stage_index, writer);
            }
            if (obj.fight_timesSpecified)
            {
                int num_fight_times = obj.fight_times;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num_fight_times, writer);
            }
            if (obj.reset_timesSpecified)
            {
                int num_reset_times = obj.reset_times;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(num_reset_times, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads an ExploreDayTimesLimitedStageInfo, creating it lazily or merging into the given
        /// obj. Every known field is an int32 that overwrites its member and sets its Specified
        /// flag. Other field numbers are kept as extension data.
        /// </summary>
        private static proto.ExploreDayTimesLimitedStageInfo Read(proto.ExploreDayTimesLimitedStageInfo obj, ProtoReader reader)
        {
            int fieldnumber;
            while ((fieldnumber = reader.ReadFieldHeader()) > 0)
            {
                int num1;
                if (fieldnumber == 1)
                {
                    if (obj == null)
                    {
                        proto.ExploreDayTimesLimitedStageInfo local_2 = new proto.ExploreDayTimesLimitedStageInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    num1 = reader.ReadInt32();
                    obj.section_index = num1;
                    obj.section_indexSpecified = true;
                    continue;
                }
                if (fieldnumber == 2)
                {
                    if (obj == null)
                    {
                        proto.ExploreDayTimesLimitedStageInfo local_2 = new proto.ExploreDayTimesLimitedStageInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    num1 = reader.ReadInt32();
                    // map_type is stored as a raw int, so no enum range check applies to it on
                    // this path.
                    obj.map_type = num1;
                    obj.map_typeSpecified = true;
                    continue;
                }
                if (fieldnumber == 3)
                {
                    if (obj == null)
                    {
                        proto.ExploreDayTimesLimitedStageInfo local_2 = new proto.ExploreDayTimesLimitedStageInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    num1 = reader.ReadInt32();
                    obj.stage_index = num1;
                    obj.stage_indexSpecified = true;
                    continue;
                }
                if (fieldnumber == 4)
                {
                    if (obj == null)
                    {
                        proto.ExploreDayTimesLimitedStageInfo local_2 = new proto.ExploreDayTimesLimitedStageInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    num1 = reader.ReadInt32();
                    obj.fight_times = num1;
                    obj.fight_timesSpecified = true;
                    continue;
                }
                if (fieldnumber == 5)
                {
                    if (obj == null)
                    {
                        proto.ExploreDayTimesLimitedStageInfo local_2 = new proto.ExploreDayTimesLimitedStageInfo();
                        ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                        obj = local_2;
                    }
                    num1 = reader.ReadInt32();
                    obj.reset_times = num1;
                    obj.reset_timesSpecified = true;
                    continue;
                }
                if (obj == null)
                {
                    proto.ExploreDayTimesLimitedStageInfo local_2 = new proto.ExploreDayTimesLimitedStageInfo();
                    ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                    obj = local_2;
                }
                reader.AppendExtensionData(obj);
            }
            // An empty message returns a new default instance instead of null.
            if (obj == null)
            {
                proto.ExploreDayTimesLimitedStageInfo local_2 = new proto.ExploreDayTimesLimitedStageInfo();
                ProtoBuf.ProtoReader.NoteObject(local_2, reader);
                obj = local_2;
            }
            return obj;
        }

        /// <summary>
        /// Writes an ExploreDefine as field 1. It has one mapped member, AWARD_Multiple, written as
        /// the integer 20.
        /// </summary>
        private static void Write(proto.ExploreDefine obj, ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (obj == proto.ExploreDefine.AWARD_Multiple)
            {
                // With the header 0x08, AWARD_Multiple encodes as the two bytes 08 14, since 20
                // fits in one varint byte.
                ProtoBuf.ProtoWriter.WriteInt32(20, writer);
            }
            else
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
            }
        }

        /// <summary>
        /// Accepts only the integer 20 and maps it to AWARD_Multiple. The obj argument is ignored.
        /// </summary>
        private static proto.ExploreDefine Read(proto.ExploreDefine obj, ProtoReader reader)
        {
            proto.ExploreDefine enum_default = default(proto.ExploreDefine);
            int value = reader.ReadInt32();
            if (value == 20)
            {
                enum_default = proto.ExploreDefine.AWARD_Multiple;
            }
            else
            {
                // Any other integer, including 0, is reported through ThrowEnumException, so this
                // enum's default value cannot be read from the wire.
                reader.ThrowEnumException(typeof(proto.ExploreDefine), value);
            }
            return enum_default;
        }

        /// <summary>
        /// Writes an ExploreMapAwardType as field 1: MAT_EXPERT as 0, MAT_FIRST as 1 and MAT_BATTLE
        /// as 2. Any other value is rejected.
        /// </summary>
        private static void Write(proto.ExploreMapAwardType obj, ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (obj == proto.ExploreMapAwardType.MAT_EXPERT)
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            }
            else
            {
                if (obj == proto.ExploreMapAwardType.MAT_FIRST)
                {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                }
                else
                {
                    if (obj == proto.ExploreMapAwardType.MAT_BATTLE)
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    }
                    else
                    {
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    }
                }
            }
        }

        /// <summary>
        /// Reverses the ExploreMapAwardType mapping, so 0, 1 and 2 give MAT_EXPERT, MAT_FIRST and
        /// MAT_BATTLE. Any other integer goes to ThrowEnumException.
        /// </summary>
        private static proto.ExploreMapAwardType Read(proto.ExploreMapAwardType obj, ProtoReader reader)
        {
            proto.ExploreMapAwardType enum_default = default(proto.ExploreMapAwardType);
            int value = reader.ReadInt32();
            if (value == 0)
            {
                enum_default = proto.ExploreMapAwardType.MAT_EXPERT;
            }
            else
            {
                if (value == 1)
                {
                    enum_default = proto.ExploreMapAwardType.MAT_FIRST;
                }
                else
                {
                    if (value == 2)
                    {
                        enum_default = proto.ExploreMapAwardType.MAT_BATTLE;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(proto.ExploreMapAwardType), value);
                    }
                }
            }
            return enum_default;
        }

        /// <summary>
        /// Writes an ExploreMapType as field 1: MT_NORMAL as 0, MT_ELITE as 1 and MT_DIFFICULAGR as
        /// 2. As with the other enum writers, the header is emitted before the value is checked.
        /// </summary>
        private static void Write(proto.ExploreMapType obj, ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (obj == proto.ExploreMapType.MT_NORMAL)
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            }
            else
            {
                if (obj == proto.ExploreMapType.MT_ELITE)
                {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                }
                else
                {
                    if (obj == proto.ExploreMapType.MT_DIFFICULAGR)
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    }
                    else
                    {
                        // An ExploreMapType outside the three named members is reported through
                        // ThrowEnumException, with the header for field 1 already in the output.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    }
                }
            }
        }
    }
}
