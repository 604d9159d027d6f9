/*
 * Converts a set of client-to-server game messages to and from the protobuf wire format, with a
 * Write and Read overload per message type inside a partial TypeModel. Each message Write first
 * rejects any runtime type other than the exact declared one. It then emits only the fields whose
 * Specified flag is set, each as a field header followed by its payload, and finally re-emits any
 * unknown data kept on the object. Each message Read loops over field headers until
 * ReadFieldHeader returns zero, creates its target on the first field and registers it with
 * NoteObject, stores each known field and sets its Specified flag, and hands unrecognised field
 * numbers to extension data. Nested messages are framed by StartSubItem and EndSubItem around a
 * call to the matching overload, and enum fields pass through explicit switches, so integers
 * outside the declared members throw rather than flow through.
 */
namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a message with no known fields, so every field header met goes to the default path
        /// of extension data. A non-null value passed in is read into directly rather than
        /// replaced.
        /// </summary>
        private static global::proto.MSG_CS_GoblinStoreRefresh Read(global::proto.MSG_CS_GoblinStoreRefresh value, global::ProtoBuf.ProtoReader source)
        {
            // Holds the field number from the header; here it only drives the loop test, because
            // no field number is treated specially.
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The instance is created only once a field actually arrives. A caller-supplied
                // instance is kept and read into.
                if (value == null)
                {
                    value = new global::proto.MSG_CS_GoblinStoreRefresh();
                    // Registers the new instance with the reader, which keeps track of objects it
                    // creates during this deserialization.
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                // Consumes the current field's payload and keeps it on the message, so unknown
                // fields survive a later write instead of being dropped.
                source.AppendExtensionData(value);
            }
            // Handles empty input. For a zero-length payload, ReadFieldHeader returns 0 at once,
            // the loop never runs, and this block still returns a fresh instance rather than null.
            if (value == null)
            {
                value = new global::proto.MSG_CS_GoblinStoreRefresh();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Writes two nested messages: login_info as field 1 and gs_login_info as field 2, both
        /// length-delimited.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GSLogin value, global::ProtoBuf.ProtoWriter dest)
        {
            // Requires an exact type match. An instance of a derived type makes
            // ThrowUnexpectedSubtype throw, so nothing past this check is written for it.
            if (value.GetType() != typeof(global::proto.MSG_CS_GSLogin))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GSLogin), value.GetType());
            }
            {
                global::proto.LoginInfo tmpValue = value.login_info;
                // A null sub-message is skipped entirely, with no header and no length. A reader
                // then sees field 1 as absent and leaves login_info as it was.
                if (tmpValue != null)
                {
                    // WireType.String is the length-delimited wire type, which protobuf uses for
                    // nested messages as well as for text.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed region, and EndSubItem with the same
                    // token closes it once the nested bytes are known. The order must be header,
                    // start, nested write, end, or the length prefix would not match the content.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmpValue, dest);
                    // Overload resolution on the static type picks the LoginInfo writer, which
                    // writes the nested fields into the open region.
                    Write(tmpValue, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            {
                global::proto.GSLoginInfo tmpValue = value.gs_login_info;
                if (tmpValue != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmpValue, dest);
                    Write(tmpValue, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Unknown fields captured by an earlier Read are appended after all known fields, so a
            // read-then-write round trip keeps them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads login_info (field 1) and gs_login_info (field 2) as nested messages. Any other
        /// field number goes to extension data.
        /// </summary>
        private static global::proto.MSG_CS_GSLogin Read(global::proto.MSG_CS_GSLogin value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GSLogin();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            // Reads the length prefix and limits the reader to that span, so the
                            // nested Read stops at the sub-message's end rather than the outer
                            // message's.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The current login_info is passed in, so the nested Read receives any
                            // existing instance instead of always starting from nothing.
                            global::proto.LoginInfo tmpValue__login_info = value.login_info;
                            tmpValue__login_info = Read(tmpValue__login_info, source);
                            // Must be paired with the token from StartSubItem, so the reader
                            // resumes the outer message exactly after the nested bytes.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            {
                                global::proto.LoginInfo value__ = tmpValue__login_info;
                                // Assigns only a non-null result, so a null from the nested Read
                                // cannot clear a value already present.
                                if (value__ != null) value.login_info = value__;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GSLogin();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Mirrors field 1: the existing gs_login_info is handed to the
                            // GSLoginInfo reader inside its own length-limited span.
                            global::proto.GSLoginInfo tmpValue__gs_login_info = value.gs_login_info;
                            tmpValue__gs_login_info = Read(tmpValue__gs_login_info, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            {
                                global::proto.GSLoginInfo value__ = tmpValue__gs_login_info;
                                if (value__ != null) value.gs_login_info = value__;
                            }
                            break;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GSLogin();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            // Unrecognised field numbers, for example a field 3 added to the
                            // message later, are preserved rather than skipped.
                            source.AppendExtensionData(value);
                            break;
                        }
                }
            }
            // With no fields at all, the result is still a new empty GSLogin, with both nested
            // members left as the constructor sets them.
            if (value == null)
            {
                value = new global::proto.MSG_CS_GSLogin();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Writes two unsigned 64-bit ids as varints: guild_guid as field 1 and inviter_guid as
        /// field 2.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GuildAcceptInviteJoin value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::proto.MSG_CS_GuildAcceptInviteJoin))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildAcceptInviteJoin), value.GetType());
            }
            // Presence is decided by the Specified flag, not the value. A guild_guid of 0 with the
            // flag set still writes field 1, while a nonzero id with the flag clear writes
            // nothing.
            if (value.guild_guidSpecified)
            {
                ulong val = value.guild_guid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Varint encoding sends seven bits per byte. For example, 300 becomes 0xAC 0x02
                // after the header byte 0x08, which encodes field 1 with the varint type.
                global::ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
            }
            if (value.inviter_guidSpecified)
            {
                ulong val = value.inviter_guid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads the two ids back. Setting each Specified flag means a following Write emits
        /// exactly the fields that were present.
        /// </summary>
        private static global::proto.MSG_CS_GuildAcceptInviteJoin Read(global::proto.MSG_CS_GuildAcceptInviteJoin value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildAcceptInviteJoin();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            // If field 1 occurs twice, the second value overwrites the first,
                            // because the assignment is unconditional.
                            ulong val = source.ReadUInt64();
                            value.guild_guid = val;
                            value.guild_guidSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildAcceptInviteJoin();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            // Same as field 1, for inviter_guid and its flag.
                            ulong val = source.ReadUInt64();
                            value.inviter_guid = val;
                            value.inviter_guidSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildAcceptInviteJoin();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            source.AppendExtensionData(value);
                            break;
                        }
                }
            }
            if (value == null)
            {
                value = new global::proto.MSG_CS_GuildAcceptInviteJoin();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// A message with no known fields, so the written bytes consist only of retained extension
        /// data. An instance never read from the wire writes zero bytes.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GuildAddSupply value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::proto.MSG_CS_GuildAddSupply))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildAddSupply), value.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads any fields as extension data only. An empty payload yields a new instance, never
        /// null.
        /// </summary>
        private static global::proto.MSG_CS_GuildAddSupply Read(global::proto.MSG_CS_GuildAddSupply value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new global::proto.MSG_CS_GuildAddSupply();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new global::proto.MSG_CS_GuildAddSupply();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Writes user_guid as an unsigned varint in field 1, when flagged.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GuildApplicantAccept value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::proto.MSG_CS_GuildApplicantAccept))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildApplicantAccept), value.GetType());
            }
            // The flag gates output, so an unset user_guid is absent on the wire, not sent as 0.
            if (value.user_guidSpecified)
            {
                ulong val = value.user_guid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(val, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads user_guid from field 1 and marks it present. Other fields are retained as
        /// extension data.
        /// </summary>
        private static global::proto.MSG_CS_GuildApplicantAccept Read(global::proto.MSG_CS_GuildApplicantAccept value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildApplicantAccept();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            // ReadUInt64 decodes the varint into the full 64-bit range with no
                            // narrowing.
                            ulong val = source.ReadUInt64();
                            value.user_guid = val;
                            value.user_guidSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildApplicantAccept();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            source.AppendExtensionData(value);
                            break;
                        }
                }
            }
            if (value == null)
            {
                value = new global::proto.MSG_CS_GuildApplicantAccept();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// No known fields: only the type check and any stored extension data.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GuildApplicantClear value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::proto.MSG_CS_GuildApplicantClear))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildApplicantClear), value.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Every field header goes to extension data, and an empty payload still produces an
        /// instance.
        /// </summary>
        private static global::proto.MSG_CS_GuildApplicantClear Read(global::proto.MSG_CS_GuildApplicantClear value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new global::proto.MSG_CS_GuildApplicantClear();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new global::proto.MSG_CS_GuildApplicantClear();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Writes guild_id as a signed 32-bit varint in field 1.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GuildApplyJoin value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::proto.MSG_CS_GuildApplyJoin))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildApplyJoin), value.GetType());
            }
            if (value.guild_idSpecified)
            {
                int val = value.guild_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // A negative guild_id is sign-extended to 64 bits before encoding. For example, -1
                // takes ten bytes on the wire, while 1 takes one.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads guild_id from field 1 and marks it present.
        /// </summary>
        private static global::proto.MSG_CS_GuildApplyJoin Read(global::proto.MSG_CS_GuildApplyJoin value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildApplyJoin();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            // ReadInt32 takes the sign-extended varint back to a 32-bit int, so -1
                            // written by the writer reads back as -1.
                            int val = source.ReadInt32();
                            value.guild_id = val;
                            value.guild_idSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildApplyJoin();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            source.AppendExtensionData(value);
                            break;
                        }
                }
            }
            if (value == null)
            {
                value = new global::proto.MSG_CS_GuildApplyJoin();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// No known fields: the output is the retained extension data alone.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GuildApplyList value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::proto.MSG_CS_GuildApplyList))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildApplyList), value.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Same extension-only reading as the other field-less messages.
        /// </summary>
        private static global::proto.MSG_CS_GuildApplyList Read(global::proto.MSG_CS_GuildApplyList value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new global::proto.MSG_CS_GuildApplyList();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new global::proto.MSG_CS_GuildApplyList();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Writes the enum type as field 1 and the text msg as field 2, each gated by its Specified
        /// flag.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GuildBroadCastMsg value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::proto.MSG_CS_GuildBroadCastMsg))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildBroadCastMsg), value.GetType());
            }
            if (value.typeSpecified)
            {
                // The header is written first. The switch then emits the integer of whichever
                // declared member matches.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::proto.MSG_CS_GuildBroadCastMsg.MsgType tmp = value.type;
                switch (tmp)
                {
                    case global::proto.MSG_CS_GuildBroadCastMsg.MsgType.FREE_APPLY:
                        // The cast writes the member's underlying integer, so the wire carries the
                        // number, not the member name.
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.MSG_CS_GuildBroadCastMsg.MsgType.FREE_APPLY, dest);
                        break;
                    case global::proto.MSG_CS_GuildBroadCastMsg.MsgType.NEED_CHECK_APPLY_LIST:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.MSG_CS_GuildBroadCastMsg.MsgType.NEED_CHECK_APPLY_LIST, dest);
                        break;
                    default:
                        // Any numeric value that matches neither declared member, such as an
                        // undefined integer cast to MsgType, makes ThrowEnumException throw
                        // instead of writing a value.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
                        break;
                }
            }
            // Both the flag and a non-null string are needed. If msgSpecified is true but msg is
            // null, nothing is written, and a reader will leave msgSpecified false.
            if (value.msgSpecified)
            {
                {
                    string tmpValue = value.msg;
                    if (tmpValue != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        // Writes a length prefix followed by the string's UTF-8 bytes. An empty
                        // string writes a zero length and is still present.
                        global::ProtoBuf.ProtoWriter.WriteString(tmpValue, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads type and msg, converting the enum through the same two-member mapping the writer
        /// uses.
        /// </summary>
        private static global::proto.MSG_CS_GuildBroadCastMsg Read(global::proto.MSG_CS_GuildBroadCastMsg value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildBroadCastMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            global::proto.MSG_CS_GuildBroadCastMsg.MsgType tmpValue;
                            {
                                // The varint is read as a 32-bit integer and must equal one of the
                                // two declared members.
                                int tmp = source.ReadInt32();
                                switch (tmp)
                                {
                                    case (int)global::proto.MSG_CS_GuildBroadCastMsg.MsgType.FREE_APPLY:
                                        tmpValue = global::proto.MSG_CS_GuildBroadCastMsg.MsgType.FREE_APPLY;
                                        break;
                                    case (int)global::proto.MSG_CS_GuildBroadCastMsg.MsgType.NEED_CHECK_APPLY_LIST:
                                        tmpValue = global::proto.MSG_CS_GuildBroadCastMsg.MsgType.NEED_CHECK_APPLY_LIST;
                                        break;
                                    default:
                                        // An unknown number throws. The default assignment after
                                        // the call only meets C# definite assignment for tmpValue.
                                        source.ThrowEnumException(typeof(global::proto.MSG_CS_GuildBroadCastMsg.MsgType), tmp); tmpValue = default(global::proto.MSG_CS_GuildBroadCastMsg.MsgType); break;
                                }
                            }
                            // Reached only for a recognised member, which is then stored and
                            // marked present.
                            value.type = tmpValue;
                            value.typeSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildBroadCastMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            // A zero-length string arrives as an empty string and is stored.
                            string val = source.ReadString();
                            // A null result leaves any earlier msg in place.
                            if (val != null)
                                value.msg = val;
                            // The flag is set even on the null path, so presence follows the field
                            // header, not the string value.
                            value.msgSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildBroadCastMsg();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            source.AppendExtensionData(value);
                            break;
                        }
                }
            }
            if (value == null)
            {
                value = new global::proto.MSG_CS_GuildBroadCastMsg();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Writes a bare MsgType as field 1 with the same two-member check. Unlike the message
        /// writer, it has no Specified flag or null test to consult.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GuildBroadCastMsg.MsgType value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case global::proto.MSG_CS_GuildBroadCastMsg.MsgType.FREE_APPLY:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.MSG_CS_GuildBroadCastMsg.MsgType.FREE_APPLY, dest);
                    break;
                case global::proto.MSG_CS_GuildBroadCastMsg.MsgType.NEED_CHECK_APPLY_LIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.MSG_CS_GuildBroadCastMsg.MsgType.NEED_CHECK_APPLY_LIST, dest);
                    break;
                default:
                    // An undeclared numeric value throws here too, after the field header has
                    // already been written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// The value parameter is ignored, so the result depends only on the integer read from the
        /// wire.
        /// </summary>
        private static global::proto.MSG_CS_GuildBroadCastMsg.MsgType Read(global::proto.MSG_CS_GuildBroadCastMsg.MsgType value, global::ProtoBuf.ProtoReader source)
        {
            int tmp = source.ReadInt32();
            switch (tmp)
            {
                case (int)global::proto.MSG_CS_GuildBroadCastMsg.MsgType.FREE_APPLY:
                    return global::proto.MSG_CS_GuildBroadCastMsg.MsgType.FREE_APPLY;
                case (int)global::proto.MSG_CS_GuildBroadCastMsg.MsgType.NEED_CHECK_APPLY_LIST:
                    return global::proto.MSG_CS_GuildBroadCastMsg.MsgType.NEED_CHECK_APPLY_LIST;
                default:
                    // Unknown integers throw. The default return only completes every code path.
                    source.ThrowEnumException(typeof(global::proto.MSG_CS_GuildBroadCastMsg.MsgType), tmp);
                    return default(global::proto.MSG_CS_GuildBroadCastMsg.MsgType);
            }
        }
        /// <summary>
        /// Writes the guild-creation request: three strings (fields 1 to 3), an unsigned sign (4),
        /// a join-condition enum (5) and a level limit (6).
        /// </summary>
        private static void Write(global::proto.MSG_CS_GuildCreate value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::proto.MSG_CS_GuildCreate))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildCreate), value.GetType());
            }
            // Each string field follows the same rule: written only if flagged and non-null, as
            // length-delimited UTF-8 under its own field number.
            if (value.guild_nameSpecified)
            {
                {
                    string tmpValue = value.guild_name;
                    if (tmpValue != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(tmpValue, dest);
                    }
                }
            }
            if (value.bulletinSpecified)
            {
                {
                    string tmpValue = value.bulletin;
                    if (tmpValue != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(tmpValue, dest);
                    }
                }
            }
            if (value.declarationSpecified)
            {
                {
                    string tmpValue = value.declaration;
                    if (tmpValue != null)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(tmpValue, dest);
                    }
                }
            }
            if (value.signSpecified)
            {
                // sign is unsigned, so large values such as 4294967295 encode as a five-byte
                // varint without sign extension.
                uint val = value.sign;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
            if (value.join_conditionSpecified)
            {
                // The enum is accepted only as one of its three declared members. Any other value
                // throws after its field-5 header.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::proto.GuildJoinCondition tmp = value.join_condition;
                switch (tmp)
                {
                    case global::proto.GuildJoinCondition.GUILD_JOIN_CONDITION_FIXED:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.GuildJoinCondition.GUILD_JOIN_CONDITION_FIXED, dest);
                        break;
                    case global::proto.GuildJoinCondition.GUILD_JOIN_CONDITION_FREE:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.GuildJoinCondition.GUILD_JOIN_CONDITION_FREE, dest);
                        break;
                    case global::proto.GuildJoinCondition.GUILD_JOIN_CONDITION_LEVEL_LIMIT:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)global::proto.GuildJoinCondition.GUILD_JOIN_CONDITION_LEVEL_LIMIT, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
                        break;
                }
            }
            if (value.join_level_limitSpecified)
            {
                // join_level_limit is a signed int. A negative value would be sign-extended like
                // guild_id above.
                int val = value.join_level_limit;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Extension data comes after field 6, keeping any fields this writer does not know.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads fields 1 to 6 into the matching members, setting each Specified flag. Unknown
        /// numbers become extension data.
        /// </summary>
        private static global::proto.MSG_CS_GuildCreate Read(global::proto.MSG_CS_GuildCreate value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            // For the three string fields, a null string keeps the previous value
                            // but still marks the field present.
                            string val = source.ReadString();
                            if (val != null)
                                value.guild_name = val;
                            value.guild_nameSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            string val = source.ReadString();
                            if (val != null)
                                value.bulletin = val;
                            value.bulletinSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            string val = source.ReadString();
                            if (val != null)
                                value.declaration = val;
                            value.declarationSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            // ReadUInt32 returns the unsigned value directly, matching the
                            // writer's WriteUInt32.
                            uint val = source.ReadUInt32();
                            value.sign = val;
                            value.signSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            global::proto.GuildJoinCondition tmpValue;
                            {
                                // The join condition must decode to one of the three declared
                                // members. Otherwise the reader throws and the message is not
                                // completed.
                                int tmp = source.ReadInt32();
                                switch (tmp)
                                {
                                    case (int)global::proto.GuildJoinCondition.GUILD_JOIN_CONDITION_FIXED:
                                        tmpValue = global::proto.GuildJoinCondition.GUILD_JOIN_CONDITION_FIXED;
                                        break;
                                    case (int)global::proto.GuildJoinCondition.GUILD_JOIN_CONDITION_FREE:
                                        tmpValue = global::proto.GuildJoinCondition.GUILD_JOIN_CONDITION_FREE;
                                        break;
                                    case (int)global::proto.GuildJoinCondition.GUILD_JOIN_CONDITION_LEVEL_LIMIT:
                                        tmpValue = global::proto.GuildJoinCondition.GUILD_JOIN_CONDITION_LEVEL_LIMIT;
                                        break;
                                    default:
                                        source.ThrowEnumException(typeof(global::proto.GuildJoinCondition), tmp); tmpValue = default(global::proto.GuildJoinCondition); break;
                                }
                            }
                            value.join_condition = tmpValue;
                            value.join_conditionSpecified = true;
                            break;
                        }
                    case 6:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            // Read as a signed 32-bit varint, matching WriteInt32 in the writer.
                            int val = source.ReadInt32();
                            value.join_level_limit = val;
                            value.join_level_limitSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildCreate();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            source.AppendExtensionData(value);
                            break;
                        }
                }
            }
            if (value == null)
            {
                value = new global::proto.MSG_CS_GuildCreate();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Writes guild_id as a 32-bit varint (field 1) and guild_guid as a signed 64-bit varint
        /// (field 2).
        /// </summary>
        private static void Write(global::proto.MSG_CS_GuildDetail value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::proto.MSG_CS_GuildDetail))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildDetail), value.GetType());
            }
            if (value.guild_idSpecified)
            {
                int val = value.guild_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            if (value.guild_guidSpecified)
            {
                long val = value.guild_guid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // guild_guid is signed here, unlike the unsigned guid fields above. A negative
                // value encodes as a ten-byte varint.
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads guild_id and guild_guid back with the matching signed readers and marks each
        /// present.
        /// </summary>
        private static global::proto.MSG_CS_GuildDetail Read(global::proto.MSG_CS_GuildDetail value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildDetail();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            int val = source.ReadInt32();
                            value.guild_id = val;
                            value.guild_idSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildDetail();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            // ReadInt64 restores negative values exactly as written by WriteInt64.
                            long val = source.ReadInt64();
                            value.guild_guid = val;
                            value.guild_guidSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (value == null)
                            {
                                value = new global::proto.MSG_CS_GuildDetail();
                                global::ProtoBuf.ProtoReader.NoteObject(value, source);
                            }
                            source.AppendExtensionData(value);
                            break;
                        }
                }
            }
            if (value == null)
            {
                value = new global::proto.MSG_CS_GuildDetail();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// No known fields: only the exact-type check and retained extension data.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GuildExpeditionMap value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::proto.MSG_CS_GuildExpeditionMap))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildExpeditionMap), value.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// All fields go to extension data, and an empty payload yields a new instance.
        /// </summary>
        private static global::proto.MSG_CS_GuildExpeditionMap Read(global::proto.MSG_CS_GuildExpeditionMap value, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new global::proto.MSG_CS_GuildExpeditionMap();
                    global::ProtoBuf.ProtoReader.NoteObject(value, source);
                }
                source.AppendExtensionData(value);
            }
            if (value == null)
            {
                value = new global::proto.MSG_CS_GuildExpeditionMap();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }
        /// <summary>
        /// Writes stage_index as a signed 32-bit varint in field 1, when flagged, followed by any
        /// retained extension data.
        /// </summary>
        private static void Write(global::proto.MSG_CS_GuildExpeditionRankList value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(global::proto.MSG_CS_GuildExpeditionRankList))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.MSG_CS_GuildExpeditionRankList), value.GetType());
            }
            if (value.stage_indexSpecified)
            {
                int val = value.stage_index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // A stage_index of 0 with the flag set is still written. The header byte 0x08 is
                // followed by the single byte 0x00.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
}
