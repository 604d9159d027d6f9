/*
 * Serializes and deserializes a set of server-to-client team messages in the protobuf wire format.
 * Each message type has one static Read and one static Write overload, and C# picks between them
 * by the argument's static type. Each Write first rejects subclasses, then emits the known fields
 * in ascending field-number order. It writes optional scalars only when their Specified flag is
 * set and writes nested messages as length-prefixed sub-items that recurse into the matching Write
 * overload. Each Read pulls field headers until the reader reports zero, creates and registers the
 * target object on the first field, routes unrecognized fields into the object's extension data,
 * and never returns null. Because Write re-emits that extension data last, unknown fields survive
 * a read-then-write round trip.
 */
namespace DorneLix
{
    public sealed partial class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a message that declares no fields, so every header the reader yields, whatever its
        /// number, is stored as extension data. Passing null asks for a new instance; passing an
        /// existing object appends the fields to it.
        /// </summary>
        private static proto.MSG_SC_TeamDismiss Read(proto.MSG_SC_TeamDismiss obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            proto.MSG_SC_TeamDismiss local2;
            // ReadFieldHeader returns zero at the end of the current message or sub-item, which is
            // what ends the loop.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                // The instance is created only when the first field arrives, so a caller-supplied
                // object is filled in place rather than replaced.
                if (obj == null)
                {
                    local2 = new proto.MSG_SC_TeamDismiss();
                    // NoteObject registers the new instance with the reader as soon as it exists,
                    // before any of its content is consumed.
                    ProtoBuf.ProtoReader.NoteObject(local2, reader);
                    obj = local2;
                }
                // AppendExtensionData consumes the current field's payload and keeps it on obj.
                // Without this call the payload would stay unread and the next header read would
                // start in the middle of it.
                reader.AppendExtensionData(obj);
            }
            // An empty payload produces no headers at all, so this fallback makes the method
            // return an empty message instead of null.
            if (obj == null)
            {
                local2 = new proto.MSG_SC_TeamDismiss();
                ProtoBuf.ProtoReader.NoteObject(local2, reader);
                obj = local2;
            }
            return obj;
        }

        /// <summary>
        /// Writes field 1 as a bool only when real_timeSpecified is set, then field 2 as one varint
        /// entry per element of invite_users, and finally any retained unknown fields.
        /// </summary>
        private static void Write(proto.MSG_SC_TeamGetInviteList obj,
                                  ProtoBuf.ProtoWriter writer)
        {
            // Only the exact runtime type is accepted. A derived instance would carry members this
            // overload does not know, so ThrowUnexpectedSubtype raises instead of writing a
            // partial message.
            if (obj.GetType() != typeof(proto.MSG_SC_TeamGetInviteList))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(proto.MSG_SC_TeamGetInviteList), obj.GetType());
            }
            // Presence is decided by the Specified flag, not by the bool value. With real_time
            // false and the flag set, the field is still written as header 0x08 followed by value
            // 0; with the flag cleared, the field is omitted entirely.
            if (obj.real_timeSpecified)
            {
                bool val = obj.real_time;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            // A null list and an empty list both write zero bytes for field 2, so a reader cannot
            // tell the two apart.
            System.Collections.Generic.List<ulong> list = obj.invite_users;
            if (list != null)
            {
                System.Collections.Generic.List<ulong> list2 = list;
                // Each element gets its own header, which is the unpacked repeated layout. For
                // invite_users = [5, 7] the output is 0x10 0x05 0x10 0x07, where 0x10 is field 2
                // with the varint wire type.
                foreach (ulong num in list2)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt64(num, writer);
                }
            }
            // Appending extension data last puts any unknown fields captured by Read after the
            // known ones, so they round-trip even though this code does not interpret them.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads field 1 into real_time and field 2 into invite_users, accepting both the packed
        /// and the unpacked layout for the list. Any other field number goes to extension data.
        /// </summary>
        private static proto.MSG_SC_TeamGetInviteList Read(proto.MSG_SC_TeamGetInviteList obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            proto.MSG_SC_TeamGetInviteList local2;
            // The switch dispatches on the field number alone; the wire type only matters inside
            // the field-2 case.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            local2 = new proto.MSG_SC_TeamGetInviteList();
                            ProtoBuf.ProtoReader.NoteObject(local2, reader);
                            obj = local2;
                        }
                        // Setting real_timeSpecified next to the value lets Write reproduce field
                        // 1 later, even when the decoded bool is false.
                        bool flag = reader.ReadBoolean();
                        obj.real_time = flag;
                        obj.real_timeSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            local2 = new proto.MSG_SC_TeamGetInviteList();
                            ProtoBuf.ProtoReader.NoteObject(local2, reader);
                            obj = local2;
                        }
                        // The object's existing list is used when there is one; otherwise a local
                        // list is created to receive the values decoded in this pass.
                        System.Collections.Generic.List<ulong> invite_users = obj.invite_users;
                        if (invite_users == null)
                        {
                            invite_users = new System.Collections.Generic.List<ulong>();
                        }
                        // A String wire type here means the sender packed the values into one
                        // length-delimited block. Any other wire type is treated as the unpacked
                        // layout that Write produces.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            // In the unpacked case the current value is read first.
                            // TryReadFieldHeader then consumes the next header only if it carries
                            // the same field number. A consecutive run of field-2 entries is
                            // therefore drained in one pass, and a different header is left for
                            // the outer loop.
                            int field = reader.FieldNumber;
                            do
                            {
                                invite_users.Add(reader.ReadUInt64());
                            }
                            while (reader.TryReadFieldHeader(field));
                        }
                        else
                        {
                            // In the packed case, StartSubItem limits the reader to the block's
                            // length, and HasSubValue stays true until those bytes are used up.
                            // EndSubItem then restores the outer scope. For the bytes 0x12 0x02
                            // 0x05 0x07, the length is 2 and the values 5 and 7 are added.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                invite_users.Add(reader.ReadUInt64());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    }
                    // Unrecognized field numbers still create the object, so a message made only
                    // of unknown fields comes back non-null, carrying them as extension data.
                    default:
                        if (obj == null)
                        {
                            local2 = new proto.MSG_SC_TeamGetInviteList();
                            ProtoBuf.ProtoReader.NoteObject(local2, reader);
                            obj = local2;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // obj can still be null here only when no header was read, which means this message's
            // payload was empty.
            if (obj == null)
            {
                local2 = new proto.MSG_SC_TeamGetInviteList();
                ProtoBuf.ProtoReader.NoteObject(local2, reader);
                obj = local2;
            }
            return obj;
        }

        /// <summary>
        /// Writes each element of teams as a separate length-prefixed field 1, whose body comes
        /// from the TeamInfo overload of Write, then the retained unknown fields.
        /// </summary>
        private static void Write(proto.MSG_SC_TeamGroupSync obj,
                                  ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_SC_TeamGroupSync))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(proto.MSG_SC_TeamGroupSync), obj.GetType());
            }
            System.Collections.Generic.List<proto.MSG_SC_TeamGroupSync.TeamInfo> list = obj.teams;
            if (list != null)
            {
                System.Collections.Generic.List<proto.MSG_SC_TeamGroupSync.TeamInfo> list2 = list;
                // Every element writes header 1 with the length-delimited wire type, so n teams
                // produce n separate field-1 entries, never a single combined block.
                foreach (proto.MSG_SC_TeamGroupSync.TeamInfo local in list2)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // The token returned by StartSubItem must be handed to the matching EndSubItem
                    // after the nested Write, so the body's length is recorded around exactly the
                    // bytes that Write produced.
                    ProtoBuf.SubItemToken token =
                        ProtoBuf.ProtoWriter.StartSubItem(local, writer);
                    Write(local, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields captured on the outer message are written after all the teams
            // entries.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads repeated field 1 into teams as nested TeamInfo messages. Any other field number is
        /// kept as extension data.
        /// </summary>
        private static proto.MSG_SC_TeamGroupSync Read(proto.MSG_SC_TeamGroupSync obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            proto.MSG_SC_TeamGroupSync local3;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                // Field 1 is the only known field, so a single test takes the place of the switch
                // used in the multi-field readers.
                if (fieldNumber == 1)
                {
                    if (obj == null)
                    {
                        local3 = new proto.MSG_SC_TeamGroupSync();
                        ProtoBuf.ProtoReader.NoteObject(local3, reader);
                        obj = local3;
                    }
                    System.Collections.Generic.List<proto.MSG_SC_TeamGroupSync.TeamInfo> teams = obj.teams;
                    if (teams == null)
                    {
                        teams = new System.Collections.Generic.List<proto.MSG_SC_TeamGroupSync.TeamInfo>();
                    }
                    // The field number is remembered so that the do-while below keeps reading only
                    // while the next header repeats it. For three consecutive field-1 entries, the
                    // inner loop runs three times before control returns to the outer loop.
                    int field = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<proto.MSG_SC_TeamGroupSync.TeamInfo> local7 = teams;
                        // Each element is a length-delimited sub-message. StartSubItem limits the
                        // reader to that element's bytes, so the nested Read's header loop stops
                        // at the element's end rather than at the end of the outer message.
                        ProtoBuf.SubItemToken token =
                            ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read allocate a new TeamInfo for every
                        // element, so no two list entries share an instance.
                        proto.MSG_SC_TeamGroupSync.TeamInfo local8 =
                            Read((proto.MSG_SC_TeamGroupSync.TeamInfo)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        local7.Add(local8);
                    }
                    while (reader.TryReadFieldHeader(field));
                    // continue skips the extension-data path below, which handles only field
                    // numbers other than 1.
                    continue;
                }
                if (obj == null)
                {
                    local3 = new proto.MSG_SC_TeamGroupSync();
                    ProtoBuf.ProtoReader.NoteObject(local3, reader);
                    obj = local3;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                local3 = new proto.MSG_SC_TeamGroupSync();
                ProtoBuf.ProtoReader.NoteObject(local3, reader);
                obj = local3;
            }
            return obj;
        }

        /// <summary>
        /// Writes members as repeated length-prefixed field 1, each body produced by the
        /// TeamMemberInfo overload of Write, followed by the retained unknown fields.
        /// </summary>
        private static void Write(proto.MSG_SC_TeamGroupSync.TeamInfo obj,
                                  ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_SC_TeamGroupSync.TeamInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.MSG_SC_TeamGroupSync.TeamInfo), obj.GetType());
            }
            System.Collections.Generic.List<proto.TeamMemberInfo> list = obj.members;
            if (list != null)
            {
                System.Collections.Generic.List<proto.TeamMemberInfo> list2 = list;
                foreach (proto.TeamMemberInfo local in list2)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(local, writer);
                    Write(local, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirrors the group reader one level down. Consecutive field-1 entries are read as
        /// TeamMemberInfo sub-messages into members, and other fields become extension data.
        /// </summary>
        private static proto.MSG_SC_TeamGroupSync.TeamInfo Read(proto.MSG_SC_TeamGroupSync.TeamInfo obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            proto.MSG_SC_TeamGroupSync.TeamInfo local3;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (obj == null)
                    {
                        local3 = new proto.MSG_SC_TeamGroupSync.TeamInfo();
                        ProtoBuf.ProtoReader.NoteObject(local3, reader);
                        obj = local3;
                    }
                    System.Collections.Generic.List<proto.TeamMemberInfo> members = obj.members;
                    if (members == null)
                    {
                        members = new System.Collections.Generic.List<proto.TeamMemberInfo>();
                    }
                    // As in the group reader, the remembered number confines the do-while to a
                    // consecutive run of field-1 entries.
                    int field = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<proto.TeamMemberInfo> local7 = members;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The cast selects the TeamMemberInfo overload of Read, since a bare null
                        // argument would be ambiguous among the many Read overloads of this class.
                        proto.TeamMemberInfo local8 = Read((proto.TeamMemberInfo)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        local7.Add(local8);
                    }
                    while (reader.TryReadFieldHeader(field));
                    continue;
                }
                if (obj == null)
                {
                    local3 = new proto.MSG_SC_TeamGroupSync.TeamInfo();
                    ProtoBuf.ProtoReader.NoteObject(local3, reader);
                    obj = local3;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                local3 = new proto.MSG_SC_TeamGroupSync.TeamInfo();
                ProtoBuf.ProtoReader.NoteObject(local3, reader);
                obj = local3;
            }
            return obj;
        }

        /// <summary>
        /// Writes version as field 1 when versionSpecified is set, info as field 2 when it is
        /// non-null, and match_state as field 3 when match_stateSpecified is set, then the retained
        /// unknown fields.
        /// </summary>
        private static void Write(proto.MSG_SC_TeamInfo obj,
                                  ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_SC_TeamInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(proto.MSG_SC_TeamInfo), obj.GetType());
            }
            // version is an unsigned varint. A value of 300 is written as 0xAC 0x02 after the
            // header byte 0x08.
            if (obj.versionSpecified)
            {
                uint val = obj.version;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(val, writer);
            }
            // Nested messages have no Specified flag; their presence is simply a non-null
            // reference.
            proto.TeamInfo info = obj.info;
            if (info != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token =
                    ProtoBuf.ProtoWriter.StartSubItem(info, writer);
                Write(info, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // The enum is never written from its underlying value. Each known member is mapped
            // explicitly to a wire number, so the wire format does not follow the enum's C#
            // numbering.
            if (obj.match_stateSpecified)
            {
                proto.AutoMatchState match_state = obj.match_state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                // MSS_CLOSE through MSS_POSTPONE map to 0 through 3 in declaration order. For
                // example, MSS_OPEN is written as 0x18 0x02, where 0x18 is field 3 with the varint
                // wire type.
                switch (match_state)
                {
                case proto.AutoMatchState.MSS_CLOSE:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case proto.AutoMatchState.MSS_OPENING:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case proto.AutoMatchState.MSS_OPEN:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case proto.AutoMatchState.MSS_POSTPONE:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                // Any value outside the four named members, such as one produced by casting an
                // arbitrary int, goes to ThrowEnumException instead of being written.
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, match_state);
                    break;
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads version, info and match_state by field number, filling obj when one is supplied.
        /// Field numbers other than 1 to 3 fall through to extension data.
        /// </summary>
        private static proto.MSG_SC_TeamInfo Read(proto.MSG_SC_TeamInfo obj, ProtoBuf.ProtoReader reader)
        {
            // state lives outside the loop and is reassigned by each field-3 entry before it is
            // stored, so when the field repeats, the last value wins.
            proto.AutoMatchState state = default(proto.AutoMatchState);
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            proto.MSG_SC_TeamInfo local2 = new proto.MSG_SC_TeamInfo();
                            ProtoBuf.ProtoReader.NoteObject(local2, reader);
                            obj = local2;
                        }
                        uint num = reader.ReadUInt32();
                        obj.version = num;
                        obj.versionSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            proto.MSG_SC_TeamInfo local3 = new proto.MSG_SC_TeamInfo();
                            ProtoBuf.ProtoReader.NoteObject(local3, reader);
                            obj = local3;
                        }
                        // The current info is handed to the nested Read as its target, and
                        // whatever that call returns becomes the candidate new value.
                        proto.TeamInfo info = obj.info;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.TeamInfo info2 = Read(info, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        info = info2;
                        // obj.info is replaced only by a non-null result, so a null return leaves
                        // the previous value in place.
                        if (info != null)
                        {
                            obj.info = info;
                        }
                        continue;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            proto.MSG_SC_TeamInfo local = new proto.MSG_SC_TeamInfo();
                            ProtoBuf.ProtoReader.NoteObject(local, reader);
                            obj = local;
                        }
                        // The wire integer is translated back through the same fixed table that
                        // Write uses: 0 is MSS_CLOSE, 1 MSS_OPENING, 2 MSS_OPEN and 3
                        // MSS_POSTPONE.
                        int value = reader.ReadInt32();
                        switch (value)
                        {
                            case 0:
                                state = proto.AutoMatchState.MSS_CLOSE;
                                break;

                            case 1:
                                state = proto.AutoMatchState.MSS_OPENING;
                                break;

                            case 2:
                                state = proto.AutoMatchState.MSS_OPEN;
                                break;

                            case 3:
                                state = proto.AutoMatchState.MSS_POSTPONE;
                                break;

                            // An unlisted number such as 4 goes to ThrowEnumException, and neither
                            // match_state nor match_stateSpecified is assigned for it.
                            default:
                                reader.ThrowEnumException(typeof(proto.AutoMatchState), value);
                                break;
                        }
                        obj.match_state = state;
                        obj.match_stateSpecified = true;
                        continue;
                    }
                }
                // Field numbers with no case in the switch fall out of it to this point.
                if (obj == null)
                {
                    proto.MSG_SC_TeamInfo local4 = new proto.MSG_SC_TeamInfo();
                    ProtoBuf.ProtoReader.NoteObject(local4, reader);
                    obj = local4;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                proto.MSG_SC_TeamInfo local5 = new proto.MSG_SC_TeamInfo();
                ProtoBuf.ProtoReader.NoteObject(local5, reader);
                obj = local5;
            }
            return obj;
        }

        /// <summary>
        /// Writes ret, user_name, team_id, team_password, team_guid and team_custom as fields 1 to
        /// 6 in that order, each one optional, then the retained unknown fields.
        /// </summary>
        private static void Write(proto.MSG_SC_TeamInvite obj,
                                  ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_SC_TeamInvite))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(proto.MSG_SC_TeamInvite), obj.GetType());
            }
            // ret is serialized through a fixed ErrorCode table rather than through the enum's own
            // numeric values.
            if (obj.retSpecified)
            {
                proto.ErrorCode ret = obj.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                proto.ErrorCode code2 = ret;
                // The nested tests form a lookup: Code_None is -1, Code_Success 0, Code_NoChange
                // 1, Code_Error 2, Code_Busy 3, Code_Middle 4, Code_Empty 5, Code_Full 6,
                // Code_Overload 7, Code_MemberFull 8, Code_Unknown 9 and Code_ExistName 10. The
                // test order differs from the number order. Code_Busy, for example, passes five
                // inequality tests before its branch writes 3.
                if (code2 != proto.ErrorCode.Code_None)
                {
                    if (code2 != proto.ErrorCode.Code_Unknown)
                    {
                        if (code2 != proto.ErrorCode.Code_Success)
                        {
                            if (code2 != proto.ErrorCode.Code_Error)
                            {
                                if (code2 != proto.ErrorCode.Code_NoChange)
                                {
                                    if (code2 != proto.ErrorCode.Code_Busy)
                                    {
                                        if (code2 != proto.ErrorCode.Code_Middle)
                                        {
                                            if (code2 != proto.ErrorCode.Code_Empty)
                                            {
                                                if (code2 != proto.ErrorCode.Code_Full)
                                                {
                                                    if (code2 != proto.ErrorCode.Code_Overload)
                                                    {
                                                        if (code2 != proto.ErrorCode.Code_MemberFull)
                                                        {
                                                            if (code2 != proto.ErrorCode.Code_ExistName)
                                                            {
                                                                // An ErrorCode outside these twelve members reaches
                                                                // ThrowEnumException instead of a write.
                                                                ProtoBuf.ProtoWriter.ThrowEnumException(writer, code2);
                                                            }
                                                            else
                                                            {
                                                                ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                                                    }
                                                }
                                                else
                                                {
                                                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                                                }
                                            }
                                            else
                                            {
                                                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                                            }
                                        }
                                        else
                                        {
                                            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                                        }
                                    }
                                    else
                                    {
                                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                                    }
                                }
                                else
                                {
                                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                                }
                            }
                            else
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                            }
                        }
                        else
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        }
                    }
                    else
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    }
                }
                else
                {
                    // Code_None is the only negative mapping. WriteInt32 encodes a negative int32
                    // as a ten-byte varint, so -1 takes ten bytes after the header, where every
                    // other code here takes one.
                    ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                }
            }
            // A string field needs both its Specified flag and a non-null value. With the flag set
            // but user_name null, field 2 is left out.
            if (obj.user_nameSpecified)
            {
                string user_name = obj.user_name;
                if (user_name != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(user_name, writer);
                }
            }
            if (obj.team_idSpecified)
            {
                int team_id = obj.team_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(team_id, writer);
            }
            // team_password follows the same two-condition rule as user_name.
            if (obj.team_passwordSpecified)
            {
                string team_password = obj.team_password;
                if (team_password != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(team_password, writer);
                }
            }
            if (obj.team_guidSpecified)
            {
                ulong team_guid = obj.team_guid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(team_guid, writer);
            }
            // Unlike the scalars, team_custom has no Specified flag and is written whenever it is
            // non-null.
            proto.TeamCustomInfo team_custom = obj.team_custom;
            if (team_custom != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token =
                    ProtoBuf.ProtoWriter.StartSubItem(team_custom, writer);
                Write(team_custom, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Retained unknown fields follow field 6.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads fields 1 to 6 of the invite message, translating ret through the ErrorCode table
        /// and handing any existing team_custom to its nested reader. Other field numbers are
        /// stored as extension data.
        /// </summary>
        private static proto.MSG_SC_TeamInvite Read(proto.MSG_SC_TeamInvite obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // code is shared across iterations, but every non-throwing branch of the field-1
            // switch assigns it before it is stored, so its default value never reaches obj.ret.
            proto.ErrorCode code = default(proto.ErrorCode);
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                int num2;
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            proto.MSG_SC_TeamInvite local2 = new proto.MSG_SC_TeamInvite();
                            ProtoBuf.ProtoReader.NoteObject(local2, reader);
                            obj = local2;
                        }
                        // This table inverts the one in Write. For example, wire value 9 becomes
                        // Code_Unknown and -1 becomes Code_None; values outside -1 to 10 go to
                        // ThrowEnumException.
                        num2 = reader.ReadInt32();
                        switch (num2)
                        {
                            case -1:
                                code = proto.ErrorCode.Code_None;
                                break;

                            case 0:
                                code = proto.ErrorCode.Code_Success;
                                break;

                            case 1:
                                code = proto.ErrorCode.Code_NoChange;
                                break;

                            case 2:
                                code = proto.ErrorCode.Code_Error;
                                break;

                            case 3:
                                code = proto.ErrorCode.Code_Busy;
                                break;

                            case 4:
                                code = proto.ErrorCode.Code_Middle;
                                break;

                            case 5:
                                code = proto.ErrorCode.Code_Empty;
                                break;

                            case 6:
                                code = proto.ErrorCode.Code_Full;
                                break;

                            case 7:
                                code = proto.ErrorCode.Code_Overload;
                                break;

                            case 8:
                                code = proto.ErrorCode.Code_MemberFull;
                                break;

                            case 9:
                                code = proto.ErrorCode.Code_Unknown;
                                break;

                            case 10:
                                code = proto.ErrorCode.Code_ExistName;
                                break;

                            default:
                                reader.ThrowEnumException(typeof(proto.ErrorCode), num2);
                                break;
                        }
                        obj.ret = code;
                        obj.retSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        string str;
                        if (obj == null)
                        {
                            proto.MSG_SC_TeamInvite local3 = new proto.MSG_SC_TeamInvite();
                            ProtoBuf.ProtoReader.NoteObject(local3, reader);
                            obj = local3;
                        }
                        str = reader.ReadString();
                        if (str != null)
                        {
                            obj.user_name = str;
                        }
                        // The Specified flag is set even when ReadString yields null; in that case
                        // user_name keeps its earlier value.
                        obj.user_nameSpecified = true;
                        continue;
                    }
                    case 3:
                    {
                        int num;
                        if (obj == null)
                        {
                            proto.MSG_SC_TeamInvite local4 = new proto.MSG_SC_TeamInvite();
                            ProtoBuf.ProtoReader.NoteObject(local4, reader);
                            obj = local4;
                        }
                        num = reader.ReadInt32();
                        obj.team_id = num;
                        obj.team_idSpecified = true;
                        continue;
                    }
                    case 4:
                    {
                        string str2;
                        if (obj == null)
                        {
                            proto.MSG_SC_TeamInvite local5 = new proto.MSG_SC_TeamInvite();
                            ProtoBuf.ProtoReader.NoteObject(local5, reader);
                            obj = local5;
                        }
                        str2 = reader.ReadString();
                        if (str2 != null)
                        {
                            obj.team_password = str2;
                        }
                        // As with user_name, team_passwordSpecified is set whether or not a
                        // non-null string was stored.
                        obj.team_passwordSpecified = true;
                        continue;
                    }
                    case 5:
                    {
                        ulong num3;
                        if (obj == null)
                        {
                            proto.MSG_SC_TeamInvite local6 = new proto.MSG_SC_TeamInvite();
                            ProtoBuf.ProtoReader.NoteObject(local6, reader);
                            obj = local6;
                        }
                        num3 = reader.ReadUInt64();
                        obj.team_guid = num3;
                        obj.team_guidSpecified = true;
                        continue;
                    }
                    case 6:
                    {
                        proto.TeamCustomInfo team_custom;
                        if (obj == null)
                        {
                            proto.MSG_SC_TeamInvite local7 = new proto.MSG_SC_TeamInvite();
                            ProtoBuf.ProtoReader.NoteObject(local7, reader);
                            obj = local7;
                        }
                        // The current team_custom is given to the nested Read as its target. Only
                        // a non-null result is stored back, so an earlier value survives a null
                        // return.
                        team_custom = obj.team_custom;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        proto.TeamCustomInfo info = Read(team_custom, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        team_custom = info;
                        if (team_custom != null)
                        {
                            obj.team_custom = team_custom;
                        }
                        continue;
                    }
                }
                // Field numbers other than 1 to 6 arrive here, because the switch has no default.
                if (obj == null)
                {
                    proto.MSG_SC_TeamInvite local8 = new proto.MSG_SC_TeamInvite();
                    ProtoBuf.ProtoReader.NoteObject(local8, reader);
                    obj = local8;
                }
                reader.AppendExtensionData(obj);
            }
            // obj can still be null only for an empty payload, since any header creates it.
            if (obj == null)
            {
                proto.MSG_SC_TeamInvite local9 = new proto.MSG_SC_TeamInvite();
                ProtoBuf.ProtoReader.NoteObject(local9, reader);
                obj = local9;
            }
            return obj;
        }

        /// <summary>
        /// Writes only ret as field 1, using the same ErrorCode table as the invite message, then
        /// the retained unknown fields.
        /// </summary>
        private static void Write(proto.MSG_SC_TeamKickMember obj,
                                  ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_SC_TeamKickMember))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(proto.MSG_SC_TeamKickMember), obj.GetType());
            }
            if (obj.retSpecified)
            {
                proto.ErrorCode ret = obj.ret;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                proto.ErrorCode code2 = ret;
                // Same mapping as the invite writer. Code_Error, for instance, passes three
                // inequality tests and then writes 2; an unlisted value reaches
                // ThrowEnumException.
                if (code2 != proto.ErrorCode.Code_None)
                {
                    if (code2 != proto.ErrorCode.Code_Unknown)
                    {
                        if (code2 != proto.ErrorCode.Code_Success)
                        {
                            if (code2 != proto.ErrorCode.Code_Error)
                            {
                                if (code2 != proto.ErrorCode.Code_NoChange)
                                {
                                    if (code2 != proto.ErrorCode.Code_Busy)
                                    {
                                        if (code2 != proto.ErrorCode.Code_Middle)
                                        {
                                            if (code2 != proto.ErrorCode.Code_Empty)
                                            {
                                                if (code2 != proto.ErrorCode.Code_Full)
                                                {
                                                    if (code2 != proto.ErrorCode.Code_Overload)
                                                    {
                                                        if (code2 != proto.ErrorCode.Code_MemberFull)
                                                        {
                                                            if (code2 != proto.ErrorCode.Code_ExistName)
                                                            {
                                                                ProtoBuf.ProtoWriter.ThrowEnumException(writer, code2);
                                                            }
                                                            else
                                                            {
                                                                ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                                                    }
                                                }
                                                else
                                                {
                                                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                                                }
                                            }
                                            else
                                            {
                                                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                                            }
                                        }
                                        else
                                        {
                                            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                                        }
                                    }
                                    else
                                    {
                                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                                    }
                                }
                                else
                                {
                                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                                }
                            }
                            else
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                            }
                        }
                        else
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        }
                    }
                    else
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    }
                }
                else
                {
                    ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the single known field, ret, through the ErrorCode table. Every other field number
        /// becomes extension data.
        /// </summary>
        private static proto.MSG_SC_TeamKickMember Read(proto.MSG_SC_TeamKickMember obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            proto.ErrorCode code = default(proto.ErrorCode);
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                int num2;
                // A repeated field 1 overwrites ret, so the last occurrence on the wire is the one
                // kept.
                if (fieldNumber == 1)
                {
                    if (obj == null)
                    {
                        proto.MSG_SC_TeamKickMember local2 = new proto.MSG_SC_TeamKickMember();
                        ProtoBuf.ProtoReader.NoteObject(local2, reader);
                        obj = local2;
                    }
                    num2 = reader.ReadInt32();
                    switch (num2)
                    {
                        case -1:
                            code = proto.ErrorCode.Code_None;
                            break;

                        case 0:
                            code = proto.ErrorCode.Code_Success;
                            break;

                        case 1:
                            code = proto.ErrorCode.Code_NoChange;
                            break;

                        case 2:
                            code = proto.ErrorCode.Code_Error;
                            break;

                        case 3:
                            code = proto.ErrorCode.Code_Busy;
                            break;

                        case 4:
                            code = proto.ErrorCode.Code_Middle;
                            break;

                        case 5:
                            code = proto.ErrorCode.Code_Empty;
                            break;

                        case 6:
                            code = proto.ErrorCode.Code_Full;
                            break;

                        case 7:
                            code = proto.ErrorCode.Code_Overload;
                            break;

                        case 8:
                            code = proto.ErrorCode.Code_MemberFull;
                            break;

                        case 9:
                            code = proto.ErrorCode.Code_Unknown;
                            break;

                        case 10:
                            code = proto.ErrorCode.Code_ExistName;
                            break;

                        default:
                            reader.ThrowEnumException(typeof(proto.ErrorCode), num2);
                            break;
                    }
                    obj.ret = code;
                    obj.retSpecified = true;
                    continue;
                }
                if (obj == null)
                {
                    proto.MSG_SC_TeamKickMember local3 = new proto.MSG_SC_TeamKickMember();
                    ProtoBuf.ProtoReader.NoteObject(local3, reader);
                    obj = local3;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                proto.MSG_SC_TeamKickMember local4 = new proto.MSG_SC_TeamKickMember();
                ProtoBuf.ProtoReader.NoteObject(local4, reader);
                obj = local4;
            }
            return obj;
        }

        /// <summary>
        /// Writes custom as field 1, each team_list entry as its own length-prefixed field 2, and
        /// refresh_only as field 3 when refresh_onlySpecified is set, then the retained unknown
        /// fields.
        /// </summary>
        private static void Write(proto.MSG_SC_TeamList obj,
                                  ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(proto.MSG_SC_TeamList))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(proto.MSG_SC_TeamList), obj.GetType());
            }
            // custom is omitted when null. When present, it comes before every team_list entry,
            // keeping the fields in ascending number order.
            proto.TeamCustomInfo custom = obj.custom;
            if (custom != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token =
                    ProtoBuf.ProtoWriter.StartSubItem(custom, writer);
                Write(custom, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            System.Collections.Generic.List<proto.TeamInfo> team_list = obj.team_list;
            if (team_list != null)
            {
                System.Collections.Generic.List<proto.TeamInfo> list = team_list;
                // For two teams the output holds two field-2 entries, each with its own length
                // prefix, rather than one combined block.
                foreach (proto.TeamInfo local in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token2 =
                        ProtoBuf.ProtoWriter.StartSubItem(local, writer);
                    Write(local, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
                }
            }
            // refresh_only false is still written when its flag is set, as 0x18 0x00.
            if (obj.refresh_onlySpecified)
            {
                bool refresh_only = obj.refresh_only;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(refresh_only, writer);
            }
            // Extension data comes last, after refresh_only.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
