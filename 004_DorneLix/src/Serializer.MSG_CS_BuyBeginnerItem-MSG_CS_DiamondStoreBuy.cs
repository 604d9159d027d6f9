/*
 * Converts a set of message types to and from the protobuf wire format as part of Serializer, a
 * TypeModel. The Write overloads emit each field whose Specified flag is set (string fields must
 * also be non-null), and each nested object that is not null. Each Write then replays stored
 * extension data. The Read overloads loop over field headers until the reader reports zero, create
 * the instance the first time they need it, and send field numbers they do not handle to extension
 * data. Nested messages pass through the overload for their own type inside
 * StartSubItem/EndSubItem tokens. Field numbers and wire types in each Write must mirror its Read.
 */
namespace DorneLix
{
    using global::proto;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;
    
    public sealed partial class Serializer : TypeModel
    {
        /// <summary>
        /// Builds or fills a MSG_CS_BuyBeginnerItem from the reader's current message and merges
        /// into value when the caller passes one. It does not return null: a message with no fields
        /// still yields a new instance with daySpecified left false.
        /// </summary>
        private static MSG_CS_BuyBeginnerItem Read(MSG_CS_BuyBeginnerItem value, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Each positive result is a field number, and its payload must be consumed
            // before the next header is read.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        // The instance is created only when a field arrives and is registered with
                        // the reader through NoteObject. The same guard appears in every branch
                        // because any field may come first.
                        if (value == null)
                        {
                            MSG_CS_BuyBeginnerItem item = new MSG_CS_BuyBeginnerItem();
                            ProtoReader.NoteObject(item, reader);
                            value = item;
                        }
                        // Field 1 is read as a varint int32. Setting daySpecified records that the
                        // field was present, so a received day of 0 is marked present just like
                        // any other value.
                        value.day = reader.ReadInt32();
                        value.daySpecified = true;
                        continue;
                    }
                }
                // Any field number without a case falls out of the switch to here. For example, a
                // header for field 5 leaves day untouched, and AppendExtensionData stores that
                // field's raw data on the instance.
                if (value == null)
                {
                    MSG_CS_BuyBeginnerItem item2 = new MSG_CS_BuyBeginnerItem();
                    ProtoReader.NoteObject(item2, reader);
                    value = item2;
                }
                reader.AppendExtensionData(value);
            }
            // This point is reached with value still null only when the message had no fields at
            // all, such as a zero-length payload. A blank instance is returned instead of null.
            if (value == null)
            {
                MSG_CS_BuyBeginnerItem item3 = new MSG_CS_BuyBeginnerItem();
                ProtoReader.NoteObject(item3, reader);
                value = item3;
            }
            return value;
        }
        
        /// <summary>
        /// Writes only the fields whose Specified flag is set, each as a varint under its field
        /// number, then appends any extension data. Example: issue_seq 7 with only its flag set
        /// produces the tag byte 8 ((1 &lt;&lt; 3) | 0) followed by the byte 7.
        /// </summary>
        private static void Write(MSG_CS_ChangeHostAck value, ProtoWriter writer)
        {
            // The check is on the exact type, so an instance of a derived class is rejected
            // through ThrowUnexpectedSubtype before any bytes are written.
            if (value.GetType() != typeof(MSG_CS_ChangeHostAck))
            {
                ThrowUnexpectedSubtype(typeof(MSG_CS_ChangeHostAck), value.GetType());
            }
            // If the flag is false the field is left out entirely, even when issue_seq holds a
            // non-zero value.
            if (value.issue_seqSpecified)
            {
                int issue_seq = value.issue_seq;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(issue_seq, writer);
            }
            if (value.battlefield_idSpecified)
            {
                int battlefield_id = value.battlefield_id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(battlefield_id, writer);
            }
            // Extension data comes after the known fields. Fields that a Read stored on this
            // instance because it had no case for them are therefore written back out.
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Mirrors the Write above: field 1 fills issue_seq and field 2 fills battlefield_id, and
        /// each sets its Specified flag. Fields may arrive in any order, and if a field number
        /// appears twice the later value overwrites the earlier one.
        /// </summary>
        private static MSG_CS_ChangeHostAck Read(MSG_CS_ChangeHostAck value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            MSG_CS_ChangeHostAck item = new MSG_CS_ChangeHostAck();
                            ProtoReader.NoteObject(item, reader);
                            value = item;
                        }
                        value.issue_seq = reader.ReadInt32();
                        value.issue_seqSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            MSG_CS_ChangeHostAck item2 = new MSG_CS_ChangeHostAck();
                            ProtoReader.NoteObject(item2, reader);
                            value = item2;
                        }
                        // battlefield_id uses the same varint int32 decoding as issue_seq. It must
                        // stay field 2 with WireType.Variant to match the Write.
                        value.battlefield_id = reader.ReadInt32();
                        value.battlefield_idSpecified = true;
                        continue;
                    }
                }
                // Field numbers other than 1 and 2 reach this point and are kept as extension data
                // instead of being dropped.
                if (value == null)
                {
                    MSG_CS_ChangeHostAck item3 = new MSG_CS_ChangeHostAck();
                    ProtoReader.NoteObject(item3, reader);
                    value = item3;
                }
                reader.AppendExtensionData(value);
            }
            // An empty message returns a fresh instance with both Specified flags false.
            if (value == null)
            {
                MSG_CS_ChangeHostAck item4 = new MSG_CS_ChangeHostAck();
                ProtoReader.NoteObject(item4, reader);
                value = item4;
            }
            return value;
        }
        
        /// <summary>
        /// Writes table_id as field 1 and owner_guid as field 2, both as varints. Example: a set
        /// owner_guid begins with the tag byte 16 ((2 &lt;&lt; 3) | 0), followed by the unsigned
        /// value in base-128 groups.
        /// </summary>
        private static void Write(MSG_CS_ChangeScene value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MSG_CS_ChangeScene))
            {
                ThrowUnexpectedSubtype(typeof(MSG_CS_ChangeScene), value.GetType());
            }
            if (value.table_idSpecified)
            {
                int table_id = value.table_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(table_id, writer);
            }
            if (value.owner_guidSpecified)
            {
                // owner_guid is unsigned 64-bit and goes through WriteUInt64, so the matching Read
                // must use ReadUInt64 for values above long.MaxValue to come back unchanged.
                ulong owner_guid = value.owner_guid;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(owner_guid, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads field 1 into table_id and field 2 into owner_guid and sets the matching Specified
        /// flag for each. Other field numbers go to extension data.
        /// </summary>
        private static MSG_CS_ChangeScene Read(MSG_CS_ChangeScene value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            MSG_CS_ChangeScene item = new MSG_CS_ChangeScene();
                            ProtoReader.NoteObject(item, reader);
                            value = item;
                        }
                        value.table_id = reader.ReadInt32();
                        value.table_idSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            MSG_CS_ChangeScene item2 = new MSG_CS_ChangeScene();
                            ProtoReader.NoteObject(item2, reader);
                            value = item2;
                        }
                        // Decoding here must match the WriteUInt64 used when writing. A signed
                        // read would turn a guid with the top bit set into a negative number.
                        value.owner_guid = reader.ReadUInt64();
                        value.owner_guidSpecified = true;
                        continue;
                    }
                }
                if (value == null)
                {
                    MSG_CS_ChangeScene item3 = new MSG_CS_ChangeScene();
                    ProtoReader.NoteObject(item3, reader);
                    value = item3;
                }
                reader.AppendExtensionData(value);
            }
            // With no fields in the payload, the returned instance has table_idSpecified and
            // owner_guidSpecified both false.
            if (value == null)
            {
                MSG_CS_ChangeScene item4 = new MSG_CS_ChangeScene();
                ProtoReader.NoteObject(item4, reader);
                value = item4;
            }
            return value;
        }
        
        /// <summary>
        /// The msg field is a nested ChatMsg sent as a length-delimited field 1. The ChatMsg
        /// overload of Write produces its body between StartSubItem and EndSubItem. A null msg
        /// writes nothing for field 1.
        /// </summary>
        private static void Write(MSG_CS_Chat value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MSG_CS_Chat))
            {
                ThrowUnexpectedSubtype(typeof(MSG_CS_Chat), value.GetType());
            }
            if (value.msg != null)
            {
                ChatMsg msg = value.msg;
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // The token from StartSubItem must go back to EndSubItem after the nested
                    // Write, so the sub-message is closed in the same nesting order it was opened.
                    SubItemToken token = ProtoWriter.StartSubItem(msg, writer);
                    Write(msg, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads field 1 as a nested ChatMsg and leaves every other field number to extension data.
        /// </summary>
        private static MSG_CS_Chat Read(MSG_CS_Chat value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            MSG_CS_Chat item = new MSG_CS_Chat();
                            ProtoReader.NoteObject(item, reader);
                            value = item;
                        }
                        ChatMsg msg = value.msg;
                        // StartSubItem confines the reader to the sub-message's bytes. The nested
                        // Read's header loop therefore stops at the end of the ChatMsg instead of
                        // consuming the remaining fields of MSG_CS_Chat.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The current msg is passed to the nested Read as its starting instance,
                        // and the nested bytes are applied to it.
                        ChatMsg msg2 = Read(msg, reader);
                        ProtoReader.EndSubItem(token, reader);
                        ChatMsg msg3 = msg2;
                        // msg is replaced only by a non-null result, so a null result leaves the
                        // existing value in place.
                        if (msg3 != null)
                        {
                            value.msg = msg3;
                        }
                        continue;
                    }
                }
                if (value == null)
                {
                    MSG_CS_Chat item2 = new MSG_CS_Chat();
                    ProtoReader.NoteObject(item2, reader);
                    value = item2;
                }
                reader.AppendExtensionData(value);
            }
            // A MSG_CS_Chat with no fields comes back as a new instance whose msg is whatever the
            // constructor assigns.
            if (value == null)
            {
                MSG_CS_Chat item3 = new MSG_CS_Chat();
                ProtoReader.NoteObject(item3, reader);
                value = item3;
            }
            return value;
        }
        
        /// <summary>
        /// Each ChatSeq in seqlist is written as a separate field-1 entry with its own header and
        /// length prefix. A list of three items therefore yields three consecutive field-1 records.
        /// A null list writes none, and so does an empty list.
        /// </summary>
        private static void Write(MSG_CS_ChatCacheList value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MSG_CS_ChatCacheList))
            {
                ThrowUnexpectedSubtype(typeof(MSG_CS_ChatCacheList), value.GetType());
            }
            if (value.seqlist != null)
            {
                List<ChatSeq> seqlist = value.seqlist;
                foreach (ChatSeq obj2 in seqlist)
                {
                    // The header is repeated for every element because the entries are written
                    // unpacked. Each element is a length-delimited sub-message, so packed encoding
                    // does not apply.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(obj2, writer);
                    Write(obj2, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads runs of field-1 entries as ChatSeq sub-messages. Any other field number goes to
        /// extension data.
        /// </summary>
        private static MSG_CS_ChatCacheList Read(MSG_CS_ChatCacheList value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            MSG_CS_ChatCacheList item = new MSG_CS_ChatCacheList();
                            ProtoReader.NoteObject(item, reader);
                            value = item;
                        }
                        List<ChatSeq> seqlist = value.seqlist;
                        if (seqlist == null)
                        {
                            seqlist = new List<ChatSeq>();
                        }
                        // The current field number is saved so that TryReadFieldHeader below can
                        // check whether the next header repeats it.
                        int fieldNumber = reader.FieldNumber;
                        // Each pass reads one ChatSeq, and the loop continues only while the next
                        // header carries the same field number. A header with any other number is
                        // left for the outer loop. Example: headers 1, 1, 1, 4 read three ChatSeq
                        // entries here, and field 4 then goes to extension data.
                        do
                        {
                            List<ChatSeq> list = seqlist;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Each entry starts from null, so every pass creates a separate
                            // ChatSeq instead of merging into the previous one.
                            ChatSeq item2 = Read((ChatSeq)null, reader);
                            // Closing the sub-item before adding the entry returns the reader to
                            // the outer message's bounds for the TryReadFieldHeader check.
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(item2);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                if (value == null)
                {
                    MSG_CS_ChatCacheList item3 = new MSG_CS_ChatCacheList();
                    ProtoReader.NoteObject(item3, reader);
                    value = item3;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                MSG_CS_ChatCacheList item4 = new MSG_CS_ChatCacheList();
                ProtoReader.NoteObject(item4, reader);
                value = item4;
            }
            return value;
        }
        
        /// <summary>
        /// data is a nested SystemDialogButtonData written as a length-delimited field 1 through
        /// its own Write overload. A null data writes only the extension data.
        /// </summary>
        private static void Write(MSG_CS_ClientQuickBuy value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MSG_CS_ClientQuickBuy))
            {
                ThrowUnexpectedSubtype(typeof(MSG_CS_ClientQuickBuy), value.GetType());
            }
            if (value.data != null)
            {
                SystemDialogButtonData data = value.data;
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(data, writer);
                    Write(data, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads field 1 as a nested SystemDialogButtonData and stores every other field number as
        /// extension data.
        /// </summary>
        private static MSG_CS_ClientQuickBuy Read(MSG_CS_ClientQuickBuy value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            MSG_CS_ClientQuickBuy item = new MSG_CS_ClientQuickBuy();
                            ProtoReader.NoteObject(item, reader);
                            value = item;
                        }
                        SystemDialogButtonData data = value.data;
                        // The sub-item bounds stop the nested Read at the end of field 1's bytes,
                        // so later fields of MSG_CS_ClientQuickBuy are still read by this loop.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The existing data is handed to the nested Read as its starting instance,
                        // and value.data is replaced only when the result is non-null.
                        SystemDialogButtonData data2 = Read(data, reader);
                        ProtoReader.EndSubItem(token, reader);
                        SystemDialogButtonData data3 = data2;
                        if (data3 != null)
                        {
                            value.data = data3;
                        }
                        continue;
                    }
                }
                if (value == null)
                {
                    MSG_CS_ClientQuickBuy item2 = new MSG_CS_ClientQuickBuy();
                    ProtoReader.NoteObject(item2, reader);
                    value = item2;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                MSG_CS_ClientQuickBuy item3 = new MSG_CS_ClientQuickBuy();
                ProtoReader.NoteObject(item3, reader);
                value = item3;
            }
            return value;
        }
        
        /// <summary>
        /// Writes name as a length-delimited string in field 1, and gender and vocation as varints
        /// in fields 2 and 3. Both enums pass through explicit switch tables instead of a numeric
        /// cast.
        /// </summary>
        private static void Write(MSG_CS_CreateChar value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MSG_CS_CreateChar))
            {
                ThrowUnexpectedSubtype(typeof(MSG_CS_CreateChar), value.GetType());
            }
            // Both conditions must hold: nameSpecified set with a null name writes nothing for
            // field 1.
            if (value.nameSpecified && (value.name != null))
            {
                string name = value.name;
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(name, writer);
                }
            }
            if (value.genderSpecified)
            {
                RoleGender gender = value.gender;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // Each RoleGender member maps to a fixed wire number from -1 to 3, independent of
                // the enum's declared numeric values. Any other value, for example one made by
                // casting an arbitrary int, reaches ThrowEnumException.
                switch (gender)
                {
                    case RoleGender.RD_GENDER_NONE:
                        // A negative int32 is sign-extended to 64 bits in protobuf varint
                        // encoding. The -1 for RD_GENDER_NONE therefore takes ten bytes, while 0
                        // to 3 take one byte each.
                        ProtoWriter.WriteInt32(-1, writer);
                        break;
                    
                    case RoleGender.RD_GENDER_DEFAULT:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    
                    case RoleGender.RD_GENDER_MALE:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    
                    case RoleGender.RD_GENDER_FEMALE:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    
                    case RoleGender.RD_GENDER_MAX:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    
                    default:
                        // The gender field's header is written before the switch, so this
                        // exception is raised partway through writing field 2.
                        ProtoWriter.ThrowEnumException(writer, gender);
                        break;
                }
            }
            if (value.vocationSpecified)
            {
                // Vocation uses the same explicit mapping as gender: VOC_HORSE is -1 and the rest
                // run 0 through 7. Writer and reader tables must stay in step.
                RoleVocation vocation = value.vocation;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                // Example: VOC_KNIGHT goes out as 5 and RV_MAGE as 7, each after the field-3 tag
                // byte 24 ((3 << 3) | 0).
                switch (vocation)
                {
                    case RoleVocation.VOC_HORSE:
                        ProtoWriter.WriteInt32(-1, writer);
                        break;
                    
                    case RoleVocation.VOC_WARRIOR:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    
                    case RoleVocation.VOC_MAGE:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    
                    case RoleVocation.VOC_ARCHER:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    
                    case RoleVocation.VOC_MONK:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    
                    case RoleVocation.VOC_FIGHTER:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    
                    case RoleVocation.VOC_KNIGHT:
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    
                    case RoleVocation.VOC_HORSEMAN:
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    
                    case RoleVocation.RV_MAGE:
                        ProtoWriter.WriteInt32(7, writer);
                        break;
                    
                    default:
                        // Any RoleVocation value not listed above stops the write here.
                        ProtoWriter.ThrowEnumException(writer, vocation);
                        break;
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads name from field 1, then decodes gender from field 2 and vocation from field 3
        /// through reverse switch tables. Each sets its Specified flag only after a successful
        /// decode.
        /// </summary>
        private static MSG_CS_CreateChar Read(MSG_CS_CreateChar value, ProtoReader reader)
        {
            // The locals are declared outside the loop and need a starting value. Every path
            // through the inner switches that does not throw assigns them before they are copied
            // into value.
            RoleGender gender = default(RoleGender);
            RoleVocation vocation = default(RoleVocation);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                string str;
                int raw;
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            MSG_CS_CreateChar item = new MSG_CS_CreateChar();
                            ProtoReader.NoteObject(item, reader);
                            value = item;
                        }
                        // Field 1 is a length-delimited UTF-8 string. The null check keeps any
                        // existing name when ReadString yields null.
                        str = reader.ReadString();
                        if (str != null)
                        {
                            value.name = str;
                        }
                        value.nameSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            MSG_CS_CreateChar item2 = new MSG_CS_CreateChar();
                            ProtoReader.NoteObject(item2, reader);
                            value = item2;
                        }
                        raw = reader.ReadInt32();
                        // This reverses the Write table. Example: raw 2 becomes RD_GENDER_FEMALE,
                        // while raw 4 or -2 reaches ThrowEnumException, which ends the read before
                        // genderSpecified is set.
                        switch (raw)
                        {
                            case -1:
                                gender = RoleGender.RD_GENDER_NONE;
                                break;
                            
                            case 0:
                                gender = RoleGender.RD_GENDER_DEFAULT;
                                break;
                            
                            case 1:
                                gender = RoleGender.RD_GENDER_MALE;
                                break;
                            
                            case 2:
                                gender = RoleGender.RD_GENDER_FEMALE;
                                break;
                            
                            case 3:
                                gender = RoleGender.RD_GENDER_MAX;
                                break;
                            
                            default:
                                reader.ThrowEnumException(typeof(RoleGender), raw);
                                break;
                        }
                        // gender is copied to the instance only after the switch, so the value
                        // stored is always one of the five mapped members.
                        value.gender = gender;
                        value.genderSpecified = true;
                        continue;
                    }
                    case 3:
                    {
                        if (value == null)
                        {
                            MSG_CS_CreateChar item3 = new MSG_CS_CreateChar();
                            ProtoReader.NoteObject(item3, reader);
                            value = item3;
                        }
                        // Values outside -1 to 7 throw, so a client that sends a newer vocation
                        // number fails the whole message instead of storing the field as extension
                        // data.
                        raw = reader.ReadInt32();
                        // Example: raw -1 becomes VOC_HORSE, raw 5 becomes VOC_KNIGHT and raw 7
                        // becomes RV_MAGE. These pairings must match the Write table exactly, or a
                        // written vocation comes back as a different one.
                        switch (raw)
                        {
                            case -1:
                                vocation = RoleVocation.VOC_HORSE;
                                break;
                            
                            case 0:
                                vocation = RoleVocation.VOC_WARRIOR;
                                break;
                            
                            case 1:
                                vocation = RoleVocation.VOC_MAGE;
                                break;
                            
                            case 2:
                                vocation = RoleVocation.VOC_ARCHER;
                                break;
                            
                            case 3:
                                vocation = RoleVocation.VOC_MONK;
                                break;
                            
                            case 4:
                                vocation = RoleVocation.VOC_FIGHTER;
                                break;
                            
                            case 5:
                                vocation = RoleVocation.VOC_KNIGHT;
                                break;
                            
                            case 6:
                                vocation = RoleVocation.VOC_HORSEMAN;
                                break;
                            
                            case 7:
                                vocation = RoleVocation.RV_MAGE;
                                break;
                            
                            default:
                                reader.ThrowEnumException(typeof(RoleVocation), raw);
                                break;
                        }
                        // As with gender, vocationSpecified is set only after the raw number has
                        // mapped to a member.
                        value.vocation = vocation;
                        value.vocationSpecified = true;
                        continue;
                    }
                }
                // Only field numbers other than 1, 2 and 3 reach this point. An out-of-range enum
                // value in field 2 or 3 does not, because it throws inside its case instead.
                if (value == null)
                {
                    MSG_CS_CreateChar item4 = new MSG_CS_CreateChar();
                    ProtoReader.NoteObject(item4, reader);
                    value = item4;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                MSG_CS_CreateChar item5 = new MSG_CS_CreateChar();
                ProtoReader.NoteObject(item5, reader);
                value = item5;
            }
            return value;
        }
        
        /// <summary>
        /// Writes award_index as a varint in field 1 when award_indexSpecified is set, followed by
        /// any extension data.
        /// </summary>
        private static void Write(MSG_CS_DesertIslandAward value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MSG_CS_DesertIslandAward))
            {
                ThrowUnexpectedSubtype(typeof(MSG_CS_DesertIslandAward), value.GetType());
            }
            if (value.award_indexSpecified)
            {
                int award_index = value.award_index;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(award_index, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Field 1 fills award_index and sets its flag. Every other field number goes to extension
        /// data.
        /// </summary>
        private static MSG_CS_DesertIslandAward Read(MSG_CS_DesertIslandAward value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            MSG_CS_DesertIslandAward item = new MSG_CS_DesertIslandAward();
                            ProtoReader.NoteObject(item, reader);
                            value = item;
                        }
                        value.award_index = reader.ReadInt32();
                        value.award_indexSpecified = true;
                        continue;
                    }
                }
                if (value == null)
                {
                    MSG_CS_DesertIslandAward item2 = new MSG_CS_DesertIslandAward();
                    ProtoReader.NoteObject(item2, reader);
                    value = item2;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                MSG_CS_DesertIslandAward item3 = new MSG_CS_DesertIslandAward();
                ProtoReader.NoteObject(item3, reader);
                value = item3;
            }
            return value;
        }
        
        /// <summary>
        /// lineup_info is a nested LineUpInfo written as a length-delimited field 1 through its own
        /// Write overload. A null lineup_info writes nothing for that field.
        /// </summary>
        private static void Write(MSG_CS_DesertIslandChallenge value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MSG_CS_DesertIslandChallenge))
            {
                ThrowUnexpectedSubtype(typeof(MSG_CS_DesertIslandChallenge), value.GetType());
            }
            if (value.lineup_info != null)
            {
                LineUpInfo lineup_info = value.lineup_info;
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(lineup_info, writer);
                    Write(lineup_info, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads field 1 as a nested LineUpInfo and keeps other field numbers as extension data.
        /// </summary>
        private static MSG_CS_DesertIslandChallenge Read(MSG_CS_DesertIslandChallenge value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            MSG_CS_DesertIslandChallenge item = new MSG_CS_DesertIslandChallenge();
                            ProtoReader.NoteObject(item, reader);
                            value = item;
                        }
                        LineUpInfo lineup_info = value.lineup_info;
                        // Bounding the nested Read to the sub-item keeps LineUpInfo's header loop
                        // from consuming fields that belong to MSG_CS_DesertIslandChallenge.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The current lineup_info is passed in as the nested Read's starting
                        // instance, and it is replaced only when the result is non-null.
                        LineUpInfo info2 = Read(lineup_info, reader);
                        ProtoReader.EndSubItem(token, reader);
                        LineUpInfo info3 = info2;
                        if (info3 != null)
                        {
                            value.lineup_info = info3;
                        }
                        continue;
                    }
                }
                if (value == null)
                {
                    MSG_CS_DesertIslandChallenge item2 = new MSG_CS_DesertIslandChallenge();
                    ProtoReader.NoteObject(item2, reader);
                    value = item2;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                MSG_CS_DesertIslandChallenge item3 = new MSG_CS_DesertIslandChallenge();
                ProtoReader.NoteObject(item3, reader);
                value = item3;
            }
            return value;
        }
        
        /// <summary>
        /// is_reset is sent as a varint in field 1 when is_resetSpecified is set. Example: true
        /// encodes as the tag byte 8 followed by 1, and false as 8 followed by 0.
        /// </summary>
        private static void Write(MSG_CS_DesertIslandReset value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MSG_CS_DesertIslandReset))
            {
                ThrowUnexpectedSubtype(typeof(MSG_CS_DesertIslandReset), value.GetType());
            }
            if (value.is_resetSpecified)
            {
                bool is_reset = value.is_reset;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(is_reset, writer);
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Field 1 is decoded as a boolean into is_reset and marks it specified. Other field
        /// numbers go to extension data.
        /// </summary>
        private static MSG_CS_DesertIslandReset Read(MSG_CS_DesertIslandReset value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            MSG_CS_DesertIslandReset item = new MSG_CS_DesertIslandReset();
                            ProtoReader.NoteObject(item, reader);
                            value = item;
                        }
                        // ReadBoolean reads the varint written by WriteBoolean. The field must
                        // stay WireType.Variant on both sides.
                        value.is_reset = reader.ReadBoolean();
                        value.is_resetSpecified = true;
                        continue;
                    }
                }
                if (value == null)
                {
                    MSG_CS_DesertIslandReset item2 = new MSG_CS_DesertIslandReset();
                    ProtoReader.NoteObject(item2, reader);
                    value = item2;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                MSG_CS_DesertIslandReset item3 = new MSG_CS_DesertIslandReset();
                ProtoReader.NoteObject(item3, reader);
                value = item3;
            }
            return value;
        }
        
        /// <summary>
        /// The type has no fields of its own. The body contains only whatever extension data the
        /// instance carries, so an instance without any produces an empty message.
        /// </summary>
        private static void Write(MSG_CS_DiamondRefresh value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MSG_CS_DiamondRefresh))
            {
                ThrowUnexpectedSubtype(typeof(MSG_CS_DiamondRefresh), value.GetType());
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// With no known fields there is no switch, and every header read here is stored as
        /// extension data. A zero-length payload returns a new, empty instance.
        /// </summary>
        private static MSG_CS_DiamondRefresh Read(MSG_CS_DiamondRefresh value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    MSG_CS_DiamondRefresh item = new MSG_CS_DiamondRefresh();
                    ProtoReader.NoteObject(item, reader);
                    value = item;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                MSG_CS_DiamondRefresh item2 = new MSG_CS_DiamondRefresh();
                ProtoReader.NoteObject(item2, reader);
                value = item2;
            }
            return value;
        }
        
        /// <summary>
        /// Writes id as a varint in field 1 and recepit and cp_order_id as length-delimited strings
        /// in fields 2 and 3. Each string is written only when its Specified flag is set and it is
        /// non-null.
        /// </summary>
        private static void Write(MSG_CS_DiamondStoreBuy value, ProtoWriter writer)
        {
            if (value.GetType() != typeof(MSG_CS_DiamondStoreBuy))
            {
                ThrowUnexpectedSubtype(typeof(MSG_CS_DiamondStoreBuy), value.GetType());
            }
            if (value.idSpecified)
            {
                int id = value.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(id, writer);
            }
            // A string field needs both checks, because a set flag with a null string produces no
            // field-2 record.
            if (value.recepitSpecified && (value.recepit != null))
            {
                string recepit = value.recepit;
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(recepit, writer);
                }
            }
            // cp_order_id follows the same rule as recepit, under field number 3.
            if (value.cp_order_idSpecified && (value.cp_order_id != null))
            {
                string cp_order_id = value.cp_order_id;
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(cp_order_id, writer);
                }
            }
            ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Fields 1 to 3 fill id, recepit and cp_order_id and set their flags. Other field numbers
        /// are kept as extension data, and an empty message yields a fresh instance.
        /// </summary>
        private static MSG_CS_DiamondStoreBuy Read(MSG_CS_DiamondStoreBuy value, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (value == null)
                        {
                            MSG_CS_DiamondStoreBuy item = new MSG_CS_DiamondStoreBuy();
                            ProtoReader.NoteObject(item, reader);
                            value = item;
                        }
                        value.id = reader.ReadInt32();
                        value.idSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (value == null)
                        {
                            MSG_CS_DiamondStoreBuy item2 = new MSG_CS_DiamondStoreBuy();
                            ProtoReader.NoteObject(item2, reader);
                            value = item2;
                        }
                        // Field 2 is read as a length-delimited string, and recepit is replaced
                        // only by a non-null result.
                        string str = reader.ReadString();
                        if (str != null)
                        {
                            value.recepit = str;
                        }
                        value.recepitSpecified = true;
                        continue;
                    }
                    case 3:
                    {
                        if (value == null)
                        {
                            MSG_CS_DiamondStoreBuy item3 = new MSG_CS_DiamondStoreBuy();
                            ProtoReader.NoteObject(item3, reader);
                            value = item3;
                        }
                        // Field 3 uses the same string handling as field 2 and stores into
                        // cp_order_id.
                        string str2 = reader.ReadString();
                        if (str2 != null)
                        {
                            value.cp_order_id = str2;
                        }
                        value.cp_order_idSpecified = true;
                        continue;
                    }
                }
                if (value == null)
                {
                    MSG_CS_DiamondStoreBuy item4 = new MSG_CS_DiamondStoreBuy();
                    ProtoReader.NoteObject(item4, reader);
                    value = item4;
                }
                reader.AppendExtensionData(value);
            }
            if (value == null)
            {
                MSG_CS_DiamondStoreBuy item5 = new MSG_CS_DiamondStoreBuy();
                ProtoReader.NoteObject(item5, reader);
                value = item5;
            }
            return value;
        }
    }
}
